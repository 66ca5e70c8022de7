/*
 * Declares PlayerMax on the shared Player_all class, a static player count of 104.
 */
using UnityEngine;

public partial class Player_all : MonoBehaviour 
{
	public static int PlayerMax=104;
}

using UnityEngine;

public class UnityAdsExample : MonoBehaviour 
{
	public static bool on;
	public static int ID;
	public static bool ToTap;
}

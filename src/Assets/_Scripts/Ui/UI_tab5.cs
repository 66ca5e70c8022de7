using UnityEngine;

public class UI_tab5 : MonoBehaviour {

	public static bool ReTurn;
	public static bool Get_on;

	public static int SeizePower_NpcID_1;
	public static int SeizePower_NpcID_2;
	public static int SeizePower_NpcID_3;
	public static int SeizePower_NpcID_4;
	public static int SeizePower_NpcID_5;

	public static int NpcTroopsMax_1;
	public static int NpcTroopsMax_2;
	public static int NpcTroopsMax_3;
	public static int NpcTroopsMax_4;
	public static int NpcTroopsMax_5;
}

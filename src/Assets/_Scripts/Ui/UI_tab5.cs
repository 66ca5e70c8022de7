/*
 * Num chooses what OnClick does. The UI_tab5 with Num 0 polls the static flags ReTurn and Get_on
 * once per frame and clears each one before acting on it. ReTurnNpc fills the static NPC IDs and
 * troop maxima for the war that case 2 starts.
 */
using UnityEngine;

public class UI_tab5 : MonoBehaviour {

	public int Num;//0面板,1确认夺权,2夺权战,3确认解甲归田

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

	void Update () {
		if (ReTurn) {
			ReTurn = false;
			ReTurnNpc ();
		}
		//提升SeizePower_value
		if (Get_on) {
			Get_on = false;
			// This happens only while Game.SeizePower_on is 1, and the value stops at 100: a raise
			// at 99 gives 100, and later raises do nothing.
			if (Game.SeizePower_on == 1 && Game.SeizePower_value < 100) {
				Game.SeizePower_value += 1;
				PlayerPrefs.SetInt ("SeizePower_value", Game.SeizePower_value);
				Game.GameReTurn ();
			}
		}
	}

	//君王夺权战的敌军
	static void ReTurnNpc () {
		SeizePower_NpcID_1 = PlayerPrefs.GetInt ("SeizePower_NpcID_1", 10002);
		SeizePower_NpcID_2 = PlayerPrefs.GetInt ("SeizePower_NpcID_2", 10003);
		SeizePower_NpcID_3 = PlayerPrefs.GetInt ("SeizePower_NpcID_3", 10004);
		SeizePower_NpcID_4 = PlayerPrefs.GetInt ("SeizePower_NpcID_4", 10005);
		SeizePower_NpcID_5 = PlayerPrefs.GetInt ("SeizePower_NpcID_5", 10002);
		int v = Game.SeizePower_value;
		// Both divisions are integer divisions. For example, PopulationMax 4000 and TroopsAllMax
		// 2000 give 100 + 100 = 200; with v = 0, a draw of 1000 from Range(800, 1500) makes
		// NpcTroopsMax_1 = 200. Each point of v raises both bounds.
		int Troops = (Game.Resources_PopulationMax / 40) + (Game.Resources_TroopsAllMax / 20);
		NpcTroopsMax_1 = (int)(Troops * Random.Range ((800 + (v * 10)), (1500 + (v * 20))) / 1000f);
		NpcTroopsMax_2 = (int)(Troops * Random.Range ((500 + (v * 10)), (1200 + (v * 20))) / 1000f);
		NpcTroopsMax_3 = (int)(Troops * Random.Range ((500 + (v * 10)), (1200 + (v * 20))) / 1000f);
		NpcTroopsMax_4 = (int)(Troops * Random.Range ((300 + (v * 10)), (800 + (v * 20))) / 1000f);
		NpcTroopsMax_5 = (int)(Troops * Random.Range ((300 + (v * 10)), (800 + (v * 20))) / 1000f);
	}

	void OnClick () {
		switch (Num) {
		case 1://确认夺权
			Game.SeizePower_on = 1;
			PlayerPrefs.SetInt ("SeizePower_on", 1);
			UI_all.CloseUI (18);
			break;
		case 2://开始君王夺权战
			// The five troop counts must add up to more than zero; otherwise a red tip opens in
			// dialog 10000 and no war starts.
			if (Player_Arms.Arms_Troops_1 + Player_Arms.Arms_Troops_2 + Player_Arms.Arms_Troops_3 + Player_Arms.Arms_Troops_4 + Player_Arms.Arms_Troops_5 > 0) {
				ReTurnNpc ();
				UI_all.fire_View_ID = 10002;
				Fire_War.ReTurn = true;
				UI_all.Panel_Scene_ID = 2;
				UI_all.CloseUI (5);
			} else {
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_Red + "缺少出战兵力";
			}
			break;
		case 3://确认解甲归田，放弃所有臣民
			Game.Resources_Population = 0;
			Game.Resources_TroopsAll = 0;
			UI_all.CloseUI (20);
			UI_all.CloseUI (5);
			break;
		}
	}
}

/*
 * Fills the mission detail panel each LateUpdate while UI_all.Panel_fire_View_on is set. It reads
 * the level picked in UI_fire_list through UI_all.fire_View_ID, lists enemy troop slots from
 * Npc_Arms, shows the action-point cost of the difficulty that UI_fire_view_button stores in
 * Fire_War.Lv_temp, and shows or hides six reward rows from Fire_War. Nothing is cached between
 * frames; each label is rebuilt from the shared static state.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_fire_view : MonoBehaviour
{

	public UILabel label_name;
	public UILabel label_tip;
	public UILabel label_PLtip;

	public GameObject item_obj1;
	public GameObject item_obj2;
	public GameObject item_obj3;
	public GameObject item_obj4;
	public GameObject item_obj5;
	public GameObject item_obj6;
	public static bool Fire_on = false;
	public UILabel label_items1;
	public UILabel label_items2;
	public UILabel label_items3;
	public UILabel label_items4;
	public UILabel label_items5;
	public UILabel label_items6;


	
	/// <summary>
	/// Per-slot enemy lines, rebuilt each frame and joined into Npc_Arms_tipAll.
	/// </summary>
	string Npc_Arms_tipAll;
	string Npc_Arms_tip1;
	string Npc_Arms_tip2;
	string Npc_Arms_tip3;
	string Npc_Arms_tip4;
	string Npc_Arms_tip5;
	
	
	void LateUpdate () {

		if(UI_all.Panel_fire_View_on){
			// A slot whose Arms_UseID is 0 contributes an empty string, so unused slots drop out
			// of the list; a filled one becomes a yellow name, a blue troop count and a newline.
			if(Npc_Arms.Arms_UseID_1 != 0){Npc_Arms_tip1 = Game.Color_Yellow + Npc_Arms.Arms_UseName_1 + Game.Color_Blue + " 兵力（" + Npc_Arms.Arms_TroopsMax_1 + "）\n";}
			if(Npc_Arms.Arms_UseID_1 == 0){Npc_Arms_tip1 = string.Empty;}
			if(Npc_Arms.Arms_UseID_2 != 0){Npc_Arms_tip2 = Game.Color_Yellow + Npc_Arms.Arms_UseName_2 + Game.Color_Blue + " 兵力（" + Npc_Arms.Arms_TroopsMax_2 + "）\n";}
			if(Npc_Arms.Arms_UseID_2 == 0){Npc_Arms_tip2 = string.Empty;}
			if(Npc_Arms.Arms_UseID_3 != 0){Npc_Arms_tip3 = Game.Color_Yellow + Npc_Arms.Arms_UseName_3 + Game.Color_Blue + " 兵力（" + Npc_Arms.Arms_TroopsMax_3 + "）\n";}
			if(Npc_Arms.Arms_UseID_3 == 0){Npc_Arms_tip3 = string.Empty;}
			if(Npc_Arms.Arms_UseID_4 != 0){Npc_Arms_tip4 = Game.Color_Yellow + Npc_Arms.Arms_UseName_4 + Game.Color_Blue + " 兵力（" + Npc_Arms.Arms_TroopsMax_4 + "）\n";}
			if(Npc_Arms.Arms_UseID_4 == 0){Npc_Arms_tip4 = string.Empty;}
			if(Npc_Arms.Arms_UseID_5 != 0){Npc_Arms_tip5 = Game.Color_Yellow + Npc_Arms.Arms_UseName_5 + Game.Color_Blue + " 兵力（" + Npc_Arms.Arms_TroopsMax_5 + "）\n";}
			if(Npc_Arms.Arms_UseID_5 == 0){Npc_Arms_tip5 = string.Empty;}
			
			Npc_Arms_tipAll = Npc_Arms_tip1 + Npc_Arms_tip2 + Npc_Arms_tip3 + Npc_Arms_tip4 + Npc_Arms_tip5;


			// Name and lore text come from PlayerPrefs keys suffixed with the viewed level id; a
			// missing key shows only the colour prefix.
			label_name.text = Game.Color_White + PlayerPrefs.GetString("Level_Name_" + UI_all.fire_View_ID, string.Empty);
			label_tip.text = Game.Color_White + "敌方阵营：\n" + Npc_Arms_tipAll + Game.Color_White + "\n\n历史相关：\n" + Game.Color_Grey + PlayerPrefs.GetString("Level_Tip_" + UI_all.fire_View_ID, string.Empty);


			// Lv_temp is compared exactly against -0.5, 0 and 0.5, the literals
			// UI_fire_view_button stores, mapping to costs 3, 4 and 5; the cost turns red when
			// Game.War_PL is below it, e.g. War_PL 4 on the 0.5 difficulty. Any other value leaves
			// the label as it was.
			if(Fire_War.Lv_temp == -0.5f){
				if(Game.War_PL >= 3){label_PLtip.text = Game.Color_Blue + "消耗行动值：3";}
				if(Game.War_PL < 3){label_PLtip.text = Game.Color_Red + "消耗行动值：3";}
			}
			if(Fire_War.Lv_temp == 0){
				if(Game.War_PL >= 4){label_PLtip.text = Game.Color_Blue + "消耗行动值：4";}
				if(Game.War_PL < 4){label_PLtip.text = Game.Color_Red + "消耗行动值：4";}
			}
			if(Fire_War.Lv_temp == 0.5f){
				if(Game.War_PL >= 5){label_PLtip.text = Game.Color_Blue + "消耗行动值：5";}
				if(Game.War_PL < 5){label_PLtip.text = Game.Color_Red + "消耗行动值：5";}
			}


			// A reward row is shown with name and amount when its name is non-empty, otherwise
			// hidden with a "-" label; all six rows follow this pattern.
			if(Fire_War.War_victory_ItemsName_1 != string.Empty){
				item_obj1.SetActive(true);
				label_items1.text = Fire_War.War_victory_ItemsName_1 + " " + Fire_War.War_victory_ItemsTemp_1;
			}else if(Fire_War.War_victory_ItemsName_1 == string.Empty){
				item_obj1.SetActive(false);
				label_items1.text = "-";
			}

			if(Fire_War.War_victory_ItemsName_2 != string.Empty){
				item_obj2.SetActive(true);
				label_items2.text = Fire_War.War_victory_ItemsName_2 + " " + Fire_War.War_victory_ItemsTemp_2;
			}else if(Fire_War.War_victory_ItemsName_2 == string.Empty){
				item_obj2.SetActive(false);
				label_items2.text = "-";
			}

			if(Fire_War.War_victory_ItemsName_3 != string.Empty){
				item_obj3.SetActive(true);
				label_items3.text = Fire_War.War_victory_ItemsName_3 + " " + Fire_War.War_victory_ItemsTemp_3;
			}else if(Fire_War.War_victory_ItemsName_3 == string.Empty){
				item_obj3.SetActive(false);
				label_items3.text = "-";
			}

			if(Fire_War.War_victory_ItemsName_4 != string.Empty){
				item_obj4.SetActive(true);
				label_items4.text = Fire_War.War_victory_ItemsName_4 + " " + Fire_War.War_victory_ItemsTemp_4;
			}else if(Fire_War.War_victory_ItemsName_4 == string.Empty){
				item_obj4.SetActive(false);
				label_items4.text = "-";
			}

			if(Fire_War.War_victory_ItemsName_5 != string.Empty){
				item_obj5.SetActive(true);
				label_items5.text = Fire_War.War_victory_ItemsName_5 + " " + Fire_War.War_victory_ItemsTemp_5;
			}else if(Fire_War.War_victory_ItemsName_5 == string.Empty){
				item_obj5.SetActive(false);
				label_items5.text = "-";
			}

			if(Fire_War.War_victory_ItemsName_6 != string.Empty){
				item_obj6.SetActive(true);
				label_items6.text = Fire_War.War_victory_ItemsName_6 + " " + Fire_War.War_victory_ItemsTemp_6;
			}else if(Fire_War.War_victory_ItemsName_6 == string.Empty){
				item_obj6.SetActive(false);
				label_items6.text = "-";
			}


		}
		
	}	
	

}

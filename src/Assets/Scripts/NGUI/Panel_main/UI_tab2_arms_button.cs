/*
 * Shows and buys per-character equipment upgrades for four slots chosen by Num: attack, defence,
 * speed, and one that raises all three. While UI_all.Panel_tab2_arms_on is true, LateUpdate reads
 * the level for character UI_tab2.Tab_Num from PlayerPrefs, shows a bonus of 5% per level and
 * caches the next level's two prices. OnClick spends those cached prices from Game's resources,
 * saves the raised level and sets Player_Arms.ReTurn. Levels stop at 100.
 */
using UnityEngine;

public class UI_tab2_arms_button : MonoBehaviour {

	/// <summary>
	/// 1 is attack, 2 defence, 3 speed and 4 all; any other value leaves the labels untouched, and
	/// clicks do nothing.
	/// </summary>
	public int
		Num;

	public UILabel
		label_name,
		label_value,
		label_tipA,
		label_tipB;

	/// <summary>
	/// Cached by LateUpdate for OnClick: price_A is the material cost and price_B the silver cost
	/// of the next level.
	/// </summary>
	private int
		Lv,
		price_A,
		price_B;

	private void LateUpdate()
	{
		if (UI_all.Panel_tab2_arms_on == true) {
			switch (Num) {
			case 1:
				
				Lv = PlayerPrefs.GetInt ("Equipment_Atk_Lv_" + UI_tab2.Tab_Num, 0);
				
				label_name.text = Game.Color_White + "Lv." + Lv.ToString () + " 兵器";
				
				// The bonus is 5% per level, so Lv 4 shows 20%.
				label_value.text = Game.Color_Orange + "攻击提升 " + ((float)Lv * 0.05f * 100).ToString () + "%";
				
				// Cost rises linearly: Lv 0 costs 150 iron and 50 silver, and Lv 4 costs 1350 and
				// 450. At level 100 or above, dashes replace the prices.
				if (Lv < 100) {
					price_A = Lv * 300 + 150;
					price_B = Lv * 100 + 50;
					
					label_tipA.text = Game.Color_Blue + price_A.ToString () + " 铁";
					label_tipB.text = Game.Color_Yellow + price_B.ToString () + " 银两";
				} else {
					label_tipA.text = "-";
					label_tipB.text = "-";
				}
				
				break;
				
			case 2:
				
				Lv = PlayerPrefs.GetInt ("Equipment_Def_Lv_" + UI_tab2.Tab_Num, 0);
				
				label_name.text = Game.Color_White + "Lv." + Lv.ToString () + " 护甲";
				
				label_value.text = Game.Color_Orange + "防御提升 " + ((float)Lv * 0.05f * 100).ToString () + "%";
				
				if (Lv < 100) {
					price_A = Lv * 300 + 150;
					price_B = Lv * 100 + 50;
					
					label_tipA.text = Game.Color_Blue + price_A.ToString () + " 铁";
					label_tipB.text = Game.Color_Yellow + price_B.ToString () + " 银两";
				} else {
					label_tipA.text = "-";
					label_tipB.text = "-";
				}
				break;
				
			case 3:
				
				Lv = PlayerPrefs.GetInt ("Equipment_Speed_Lv_" + UI_tab2.Tab_Num, 0);
				
				label_name.text = Game.Color_White + "Lv." + Lv.ToString () + " 鞋";
				
				label_value.text = Game.Color_Orange + "速度提升 " + ((float)Lv * 0.05f * 100).ToString () + "%";
				
				if (Lv < 100) {
					price_A = Lv * 300 + 150;
					price_B = Lv * 100 + 50;
					
					label_tipA.text = Game.Color_Blue + price_A.ToString () + " 皮";
					label_tipB.text = Game.Color_Yellow + price_B.ToString () + " 银两";
				} else {
					label_tipA.text = "-";
					label_tipB.text = "-";
				}
				break;
			case 4:
				
				Lv = PlayerPrefs.GetInt ("Equipment_All_Lv_" + UI_tab2.Tab_Num, 0);
				
				label_name.text = Game.Color_White + "Lv." + Lv.ToString () + " 头盔";
				
				label_value.text = Game.Color_Orange + "攻击防御速度均提升 " + ((float)Lv * 0.05f * 100).ToString () + "%";
				
				if (Lv < 100) {
					price_A = Lv * 300 + 150;
					price_B = Lv * 100 + 50;
					
					label_tipA.text = Game.Color_Blue + price_A.ToString () + " 布";
					label_tipB.text = Game.Color_Yellow + price_B.ToString () + " 银两";
				} else {
					label_tipA.text = "-";
					label_tipB.text = "-";
				}
				break;
			}
		}
	}
	
	private void OnClick()
	{
		switch(Num)
		{
			
		case 1:
			// Uses Lv and the prices from the last LateUpdate, which only refreshes them while the
			// panel flag is on.
			if (Lv < 100) {
				if (Game.Resources_Iron >= price_A && Game.Gold >= price_B) {
					Game.Resources_Iron -= price_A;
					Game.Gold -= price_B;
					
					// Raising the cached Lv keeps it in step with the saved value until the next
					// LateUpdate reads it again.
					Lv += 1;
					
					PlayerPrefs.SetInt ("Equipment_Atk_Lv_" + UI_tab2.Tab_Num, Lv);
					
					// Set after every successful upgrade, so Player_Arms can notice that a level
					// changed.
					Player_Arms.ReTurn = true;
				} else {
					UI_all.OpenUI (10000);
					UI_all.tip_text = Game.Color_Red+"条件不足";
				}
			} else {
				UI_all.OpenUI (10000);
				UI_all.tip_text= Game.Color_Red+"无法提升";
			}
			break;
			
		case 2:
			
			if (Lv < 100) {
				if (Game.Resources_Iron >= price_A && Game.Gold >= price_B) {
					Game.Resources_Iron -= price_A;
					Game.Gold -= price_B;
					
					Lv += 1;
					
					PlayerPrefs.SetInt ("Equipment_Def_Lv_" + UI_tab2.Tab_Num, Lv);
					
					Player_Arms.ReTurn = true;
				} else {
					UI_all.OpenUI (10000);
					UI_all.tip_text = Game.Color_Red+"条件不足";
				}
			} else {
				UI_all.OpenUI (10000);
				UI_all.tip_text= Game.Color_Red+"无法提升";
			}
			break;
			
		case 3:
			
			if (Lv < 100) {
				// Speed upgrades spend skin instead of iron, and case 4 spends cloth; silver is
				// taken in every case.
				if (Game.Resources_Skin >= price_A && Game.Gold >= price_B) {
					Game.Resources_Skin -= price_A;
					Game.Gold -= price_B;
					
					Lv += 1;
					
					PlayerPrefs.SetInt ("Equipment_Speed_Lv_" + UI_tab2.Tab_Num, Lv);
					
					Player_Arms.ReTurn = true;
				} else {
					UI_all.OpenUI (10000);
					UI_all.tip_text = Game.Color_Red+"条件不足";
				}
			} else {
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_Red+"无法提升";
			}
			break;
			
		case 4:
			
			if (Lv < 100) {
				if (Game.Resources_Cloth >= price_A && Game.Gold >= price_B) {
					Game.Resources_Cloth -= price_A;
					Game.Gold -= price_B;
					
					Lv += 1;
					
					PlayerPrefs.SetInt ("Equipment_All_Lv_" + UI_tab2.Tab_Num, Lv);
					
					Player_Arms.ReTurn = true;
				} else {
					UI_all.OpenUI (10000);
					UI_all.tip_text = Game.Color_Red+"条件不足";
				}
			} else {
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_Red+"无法提升";
			}
			break;
		}
	}
}

/*
 * Drives the formation panel with five formations, chosen by Tab_Num 1–5. While the tab-2 panel is
 * open, LateUpdate does four things in order. It rebuilds the selection list when that sub-panel
 * is open and ReTurn is raised. It recomputes how many troops each formation may hold. It
 * highlights the selected formation and sets the five portrait icons. It fills the stat labels for
 * the selected formation. Data comes from Player_Arms static fields and from PlayerPrefs keys
 * built from character IDs. The selection list follows the same flag-string scheme as the tab-1
 * list, using its own string UI_tab2_select_on.
 */
using UnityEngine;

public class UI_tab2 : MonoBehaviour {

	public static bool ReTurn;
	/// <summary>
	/// Any value written here is forced into 1–5 on the next LateUpdate before it selects labels.
	/// </summary>
	public static int Tab_Num;


	public UISprite iconUse_1;
	public UISprite iconUse_2;
	public UISprite iconUse_3;
	public UISprite iconUse_4;
	public UISprite iconUse_5;
	
	public GameObject select_top1;
	public GameObject select_top2;
	public GameObject select_top3;
	public GameObject select_top4;
	public GameObject select_top5;

	
	public UILabel label_name;
	
	public UILabel label_wuli;
	public UILabel label_zhihui;
	public UILabel label_tongshuai;
	public UILabel label_bingzhong;
	public UILabel label_skill;
	
	public UILabel label_bingli;
	public UILabel label_gongji;
	public UILabel label_fangyu;
	public UILabel label_sudu;
	
	//TroopsSet
	public UILabel label_setNum;
	
	//TroopsSurplus and label
	public UILabel label_shengyubingli;

	
	//列表
	public static GameObject UI_tab2_select_Grid_Tag;
	public GameObject UI_tab2_select_Grid_Tag_obj;
	public static GameObject UI_tab2_select_button;
	public GameObject UI_tab2_select_button_obj;
	public UIScrollView UI_tab2_select_ScrollView_obj;
	public static UIScrollView UI_tab2_select_ScrollView;
	
	public UILabel label_tip;
	
	//检测兵力u没控制在设定范围之内
	public static int TroopsSurplus_Max_1;
	public static int TroopsSurplus_Max_2;
	public static int TroopsSurplus_Max_3;
	public static int TroopsSurplus_Max_4;
	public static int TroopsSurplus_Max_5;

	
	void Start () 
	{
		//列表
		UI_tab2_select_Grid_Tag = UI_tab2_select_Grid_Tag_obj;
		UI_tab2_select_button = UI_tab2_select_button_obj;
		UI_tab2_select_ScrollView = UI_tab2_select_ScrollView_obj;
	}
	
	//重新对已有名字进行填写
	//根据数量显示名字
	void ReTurnApcList()
	{
		// Walks slots 1–12 and adds a button for each non-zero "Apc_ID_n". AddApcList skips slots
		// whose flag is already set.
		if(PlayerPrefs.GetInt("Apc_ID_1", 0) != 0){AddApcList(1);}
		if(PlayerPrefs.GetInt("Apc_ID_2", 0) != 0){AddApcList(2);}
		if(PlayerPrefs.GetInt("Apc_ID_3", 0) != 0){AddApcList(3);}
		if(PlayerPrefs.GetInt("Apc_ID_4", 0) != 0){AddApcList(4);}
		if(PlayerPrefs.GetInt("Apc_ID_5", 0) != 0){AddApcList(5);}
		if(PlayerPrefs.GetInt("Apc_ID_6", 0) != 0){AddApcList(6);}
		if(PlayerPrefs.GetInt("Apc_ID_7", 0) != 0){AddApcList(7);}
		if(PlayerPrefs.GetInt("Apc_ID_8", 0) != 0){AddApcList(8);}
		if(PlayerPrefs.GetInt("Apc_ID_9", 0) != 0){AddApcList(9);}
		if(PlayerPrefs.GetInt("Apc_ID_10", 0) != 0){AddApcList(10);}
		if(PlayerPrefs.GetInt("Apc_ID_11", 0) != 0){AddApcList(11);}
		if(PlayerPrefs.GetInt("Apc_ID_12", 0) != 0){AddApcList(12);}
	}
		 
	/// <summary>
	/// Uses the same layout as the tab-1 flags: character n is '1' once slot n has a button.
	/// AddApcList must receive Num 0–12.
	/// </summary>
	public static string UI_tab2_select_on = "0000000000000";
	public static void AddApcList(int Num)
	{
		if(UI_tab2_select_on.Substring(Num,1) == "0")
		{
			UI_tab2_select_on = UI_tab2_select_on.Remove(Num, 1);
			UI_tab2_select_on = UI_tab2_select_on.Insert(Num, "1");
		
			// The number goes on the template before cloning, so each clone keeps its own slot.
			UI_tab2_select_button.GetComponent<UI_tab2_select_button>().Num = Num;
			NGUITools.AddChild(UI_tab2_select_Grid_Tag, UI_tab2_select_button);
			
			UI_tab2_select_ScrollView.ResetPosition();
		
			//刷新Grid为自动动态排序
			UI_tab2_select_Grid_Tag.GetComponent<UIGrid>().enabled = true;
		}
	}

	/// <summary>
	/// These hold the coloured bonus suffixes appended to the stat labels. ReTurnView rewrites them
	/// each frame before the labels are filled.
	/// </summary>
	int wuli_temp;
	string wuli_temp_tip;
	int zhihui_temp;
	string zhihui_temp_tip;
	int tongshuai_temp;
	string tongshuai_temp_tip;
	//界面刷新
	void ReTurnView()
	{
		//Player
		wuli_temp = PlayerPrefs.GetInt("Apc_Power_all_"+Tab_Num, 0);
		zhihui_temp = PlayerPrefs.GetInt("Apc_Wisdom_all_"+Tab_Num, 0);
		// Exactly one of the three sign branches runs, so the suffix is rewritten each time. For
		// example, -5 gives red " -5", 7 gives green " +7", and 0 gives an empty string.
		if(wuli_temp < 0)
		{
			wuli_temp_tip = Game.Color_Red + " -"+Mathf.Abs(wuli_temp);
		};
		if(wuli_temp > 0)
		{
			wuli_temp_tip = Game.Color_Green + " +"+Mathf.Abs(wuli_temp);
		};
		if(wuli_temp == 0)
		{
			wuli_temp_tip = string.Empty;
		};
		
		if(zhihui_temp < 0)
		{
			zhihui_temp_tip = Game.Color_Red + " -"+Mathf.Abs(zhihui_temp);
		};
		if(zhihui_temp > 0)
		{
			zhihui_temp_tip = Game.Color_Green + " +"+Mathf.Abs(zhihui_temp);
		};
		if(zhihui_temp == 0)
		{
			zhihui_temp_tip = string.Empty;
		};
		
		if(tongshuai_temp < 0)
		{
			tongshuai_temp_tip = Game.Color_Red + " -"+Mathf.Abs(tongshuai_temp);
		};
		if(tongshuai_temp > 0)
		{
			tongshuai_temp_tip = Game.Color_Green + " +"+Mathf.Abs(tongshuai_temp);
		};
		if(tongshuai_temp == 0)
		{
			tongshuai_temp_tip = string.Empty;
		};
	}
	
	void LateUpdate () 
	{	
		//列表
		if(UI_all.Panel_tab2_on)
		{
			if(UI_all.Panel_tab2_select_on)
			{
				if(ReTurn)
				{
					ReTurn = false;
					ReTurnApcList();
					//出现空位
					if(UI_tab2_select_on != "0000000000000")
					{
						// The tip is updated only on a rebuild, so it keeps its text until ReTurn
						// is raised again.
						label_tip.text = string.Empty;
					}
					else
					{
						label_tip.text = Game.Color_Grey + "还没有招募到的将领";
					}
				}
			}
			
			//兵力不会超上限
			TroopsSurplus_Max_1 = Mathf.Clamp((Game.Resources_TroopsAll - (Player_Arms.Arms_Troops_2 + Player_Arms.Arms_Troops_3 + Player_Arms.Arms_Troops_4 + Player_Arms.Arms_Troops_5)), 0, 999999999);
			// Example: total 1000 with formations 2–5 holding 100, 200, 0 and 300 gives Max_1 =
			// 400. If the other four hold more than the total, the Clamp lowers the value to 0.
			TroopsSurplus_Max_2 = Mathf.Clamp((Game.Resources_TroopsAll - (Player_Arms.Arms_Troops_1 + Player_Arms.Arms_Troops_3 + Player_Arms.Arms_Troops_4 + Player_Arms.Arms_Troops_5)), 0, 999999999);
			TroopsSurplus_Max_3 = Mathf.Clamp((Game.Resources_TroopsAll - (Player_Arms.Arms_Troops_1 + Player_Arms.Arms_Troops_2 + Player_Arms.Arms_Troops_4 + Player_Arms.Arms_Troops_5)), 0, 999999999);
			TroopsSurplus_Max_4 = Mathf.Clamp((Game.Resources_TroopsAll - (Player_Arms.Arms_Troops_1 + Player_Arms.Arms_Troops_2 + Player_Arms.Arms_Troops_3 + Player_Arms.Arms_Troops_5)), 0, 999999999);
			TroopsSurplus_Max_5 = Mathf.Clamp((Game.Resources_TroopsAll - (Player_Arms.Arms_Troops_1 + Player_Arms.Arms_Troops_2 + Player_Arms.Arms_Troops_3 + Player_Arms.Arms_Troops_4)), 0, 999999999);
			
			//编队数限制
			Tab_Num = Mathf.Clamp(Tab_Num, 1, 5);
			// The clamp maps 0 to 1 and 7 to 5. The paired checks below then leave exactly one of
			// the five highlights active.
			if(Tab_Num == 1)
			{
				select_top1.SetActive(true);
			}
			if(Tab_Num != 1)
			{
				select_top1.SetActive(false);
			}
			
			if(Tab_Num == 2)
			{
				select_top2.SetActive(true);
			}
			if(Tab_Num != 2)
			{
				select_top2.SetActive(false);
			}
			
			if(Tab_Num == 3)
			{
				select_top3.SetActive(true);
			}
			if(Tab_Num != 3)
			{
				select_top3.SetActive(false);
			}
			
			if(Tab_Num == 4)
			{
				select_top4.SetActive(true);
			}
			if(Tab_Num != 4)
			{
				select_top4.SetActive(false);
			}
			
			if(Tab_Num == 5)
			{
				select_top5.SetActive(true);
			}
			if(Tab_Num != 5)
			{
				select_top5.SetActive(false);
			}
			
			// An assigned ID shows "iconPlayer_<ID>"; an empty position (ID 0) shows
			// "iconPlayer_add".
			if(Player_Arms.Arms_UseID_1 != 0){iconUse_1.spriteName = "iconPlayer_"+Player_Arms.Arms_UseID_1;}
			if(Player_Arms.Arms_UseID_1 == 0){iconUse_1.spriteName = "iconPlayer_add";}
			
			if(Player_Arms.Arms_UseID_2 != 0){iconUse_2.spriteName = "iconPlayer_"+Player_Arms.Arms_UseID_2;}
			if(Player_Arms.Arms_UseID_2 == 0){iconUse_2.spriteName = "iconPlayer_add";}
			
			if(Player_Arms.Arms_UseID_3 != 0){iconUse_3.spriteName = "iconPlayer_"+Player_Arms.Arms_UseID_3;}
			if(Player_Arms.Arms_UseID_3 == 0){iconUse_3.spriteName = "iconPlayer_add";}
			
			if(Player_Arms.Arms_UseID_4 != 0){iconUse_4.spriteName = "iconPlayer_"+Player_Arms.Arms_UseID_4;}
			if(Player_Arms.Arms_UseID_4 == 0){iconUse_4.spriteName = "iconPlayer_add";}
			
			if(Player_Arms.Arms_UseID_5 != 0){iconUse_5.spriteName = "iconPlayer_"+Player_Arms.Arms_UseID_5;}
			if(Player_Arms.Arms_UseID_5 == 0){iconUse_5.spriteName = "iconPlayer_add";}
			
			//剩余兵力
			label_shengyubingli.text = Game.Resources_TroopsSurplus.ToString();
			//临时加成
			ReTurnView();
			// Formation 1 reads its ID and name from Player_Arms fields. Formations 2–5 read the
			// ID from PlayerPrefs "Arms_UseID_n" and the name from "Name_<ID>". Each branch falls
			// back to dashes when the ID is 0.
			switch(Tab_Num)
			{
			case 1:
				//主将
				if(Player_Arms.Arms_UseID_1 != 0)
				{
					if(PlayerPrefs.GetInt("Rebel_on", 0) == 0)
					{
						label_name.text = "[主将] "+Player_Arms.Arms_UseName_1;
					}
					else
					{
						label_name.text = "[主将] "+Player_Arms.Arms_UseName_1;
					}
					
					// Base stats come from "Power_/Wisdom_/Command_<ID>", followed by the coloured
					// suffix from ReTurnView.
					label_wuli.text = PlayerPrefs.GetInt("Power_"+Player_Arms.Arms_UseID_1, 0).ToString()+wuli_temp_tip;
					label_zhihui.text = PlayerPrefs.GetInt("Wisdom_"+Player_Arms.Arms_UseID_1, 0).ToString()+zhihui_temp_tip;
					label_tongshuai.text = PlayerPrefs.GetInt("Command_"+Player_Arms.Arms_UseID_1, 0).ToString()+tongshuai_temp_tip;
					// Two-step lookups: "Arms_<ID>" and "Skill_<ID>" give indices that select the
					// display names. A missing name shows "-".
					label_bingzhong.text = PlayerPrefs.GetString("Arms_Name_"+PlayerPrefs.GetInt("Arms_"+Player_Arms.Arms_UseID_1, 0), "-");
					label_skill.text = PlayerPrefs.GetString("Skill_Name_"+PlayerPrefs.GetInt("Skill_"+Player_Arms.Arms_UseID_1, 0), "-");

					// The troop label shows the current count in blue and the cap in white, for
					// example "250/400".
					label_bingli.text = Game.Color_Blue+Player_Arms.Arms_Troops_1+Game.Color_White+"/"+Player_Arms.Arms_TroopsMax_1;
					label_gongji.text = Player_Arms.Arms_Atk_1.ToString();
					label_fangyu.text = Player_Arms.Arms_Def_1.ToString();
					label_sudu.text = Player_Arms.Arms_Speed_1.ToString("0.00");
					label_setNum.text = Player_Arms.Arms_Troops_1.ToString();
				}
				else
				{
					// With no character assigned, every stat label shows a dash.
					label_name.text = "---";

					label_wuli.text = "-";
					label_zhihui.text = "-";
					label_tongshuai.text = "-";
					label_bingzhong.text = "-";
					label_skill.text = "-";
					
					label_bingli.text = "-";
					label_gongji.text = "-";
					label_fangyu.text = "-";
					label_sudu.text = "-";
					label_setNum.text = "-";
				}
				break;
			default:
				// The same PlayerPrefs ID is read again for each label. This branch is taken only
				// when that ID is non-zero.
				if(PlayerPrefs.GetInt("Arms_UseID_"+Tab_Num, 0) != 0)
				{
					label_name.text = PlayerPrefs.GetString("Name_"+PlayerPrefs.GetInt("Arms_UseID_"+Tab_Num, 0), "---");

					label_wuli.text = PlayerPrefs.GetInt("Power_"+PlayerPrefs.GetInt("Arms_UseID_"+Tab_Num, 0), 0).ToString()+wuli_temp_tip;
					label_zhihui.text = PlayerPrefs.GetInt("Wisdom_"+PlayerPrefs.GetInt("Arms_UseID_"+Tab_Num, 0), 0).ToString()+zhihui_temp_tip;
					label_tongshuai.text = PlayerPrefs.GetInt("Command_"+PlayerPrefs.GetInt("Arms_UseID_"+Tab_Num, 0), 0).ToString()+tongshuai_temp_tip;
					// Example: "Arms_UseID_3" = 8 and "Arms_8" = 2 produce the key "Arms_Name_2".
					label_bingzhong.text = PlayerPrefs.GetString("Arms_Name_"+PlayerPrefs.GetInt("Arms_"+PlayerPrefs.GetInt("Arms_UseID_"+Tab_Num, 0), 0), "-");
					label_skill.text = PlayerPrefs.GetString("Skill_Name_"+PlayerPrefs.GetInt("Skill_"+PlayerPrefs.GetInt("Arms_UseID_"+Tab_Num, 0), 0), "-");

					// After the clamp, only 2–5 can reach this switch, and each case reads that
					// formation's Player_Arms fields.
					switch(Tab_Num)
					{
					case 2:
						label_bingli.text = Game.Color_Blue+Player_Arms.Arms_Troops_2+Game.Color_White+"/"+Player_Arms.Arms_TroopsMax_2;
						label_gongji.text = Player_Arms.Arms_Atk_2.ToString();
						label_fangyu.text = Player_Arms.Arms_Def_2.ToString();
						label_sudu.text = Player_Arms.Arms_Speed_2.ToString("0.00");
						label_setNum.text = Player_Arms.Arms_Troops_2.ToString();
						break;
					case 3:
						label_bingli.text = Game.Color_Blue+Player_Arms.Arms_Troops_3+Game.Color_White+"/"+Player_Arms.Arms_TroopsMax_3;
						label_gongji.text = Player_Arms.Arms_Atk_3.ToString();
						label_fangyu.text = Player_Arms.Arms_Def_3.ToString();
						label_sudu.text = Player_Arms.Arms_Speed_3.ToString("0.00");
						label_setNum.text = Player_Arms.Arms_Troops_3.ToString();
						break;
					case 4:
						label_bingli.text = Game.Color_Blue+Player_Arms.Arms_Troops_4+Game.Color_White+"/"+Player_Arms.Arms_TroopsMax_4;
						label_gongji.text = Player_Arms.Arms_Atk_4.ToString();
						label_fangyu.text = Player_Arms.Arms_Def_4.ToString();
						label_sudu.text = Player_Arms.Arms_Speed_4.ToString("0.00");
						label_setNum.text = Player_Arms.Arms_Troops_4.ToString();
						break;
					case 5:
						label_bingli.text = Game.Color_Blue+Player_Arms.Arms_Troops_5+Game.Color_White+"/"+Player_Arms.Arms_TroopsMax_5;
						label_gongji.text = Player_Arms.Arms_Atk_5.ToString();
						label_fangyu.text = Player_Arms.Arms_Def_5.ToString();
						label_sudu.text = Player_Arms.Arms_Speed_5.ToString("0.00");
						label_setNum.text = Player_Arms.Arms_Troops_5.ToString();
						break;
					}
				}
				else
				{
					// Same dash placeholders as formation 1 when the position is empty.
					label_name.text = "---";

					label_wuli.text = "-";
					label_zhihui.text = "-";
					label_tongshuai.text = "-";
					label_bingzhong.text = "-";
					label_skill.text = "-";
					
					label_bingli.text = "-";
					label_gongji.text = "-";
					label_fangyu.text = "-";
					label_sudu.text = "-";
					label_setNum.text = "-";
				}
				break;
			}
		}
	}
}

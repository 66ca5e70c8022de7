/*
 * Acts as a central switchboard for the UI panels, scene views and battle squads. Other code calls
 * the static OpenUI and CloseUI with a numeric ID. These methods only change static flags and some
 * game values, then call Game.GameReTurn. The GameObjects are switched on or off in LateUpdate,
 * and only on a frame when the static ReTurn flag is true. That block reads Panel_Scene_ID to pick
 * the city, fire or battle view, and then turns every panel on or off from its flag. LateUpdate
 * also runs speed-up purchases and spawns the win and lose objects on every frame.
 */
using UnityEngine;

public class UI_all : MonoBehaviour
{
////////////////////////////////////参数
	//Tag名称
	public static string Panel_dk_ApcArmsUse_TagName = "";
	public static string Panel_dk_ApcArmsUse_SaveUseTagName = "";
	public static string Panel_dk_ApcArmsDelete_SaveUseTag = "";
	public static string Panel_dk_ApcArmsDelete_SaveTag = "";
	/// <summary>
	/// Key prefix for the delete-confirmation label: the item name is read from PlayerPrefs under
	/// this value plus "_name". CloseUI(23) clears it.
	/// </summary>
	public static string Panel_dk_ApcArmsDelete_TagName = "";

	/// <summary>
	/// Chooses the speed-up mode in LateUpdate. A non-empty value names both a PlayerPrefs key and
	/// a Game building field, so a building is sped up. An empty value means recruiting is sped up
	/// instead.
	/// </summary>
	public static string SpeedUp_Tag_name = "";

	/// <summary>
	/// Sets scene 0 and raises ReTurn, so the first LateUpdate shows the city view and applies
	/// every panel flag.
	/// </summary>
	void Start ()//游戏开始时，执行一次
	{
		Panel_Scene_ID = 0;
		ReTurn = true;
		// Read with a default of 1. The battle view reads the same key from PlayerPrefs directly,
		// not from this field.
		Save_timeScale = PlayerPrefs.GetInt("Save_timeScale",1);//加载游戏速度
	}
////////////////////////////////////监听设定
	public static bool ReTurn = false;
////////////////////////////////////Panel界面数量与关闭开启
	public static int Panel_Scene_ID = 0;

	public UIPanel Panel_Scene;
	public UIPanel Panel_Fire;
	/// <summary>
	/// Shown in the fire view only when the saved level of the current Use_ID is 64 or more.
	/// </summary>
	public GameObject Fire_lan_65;
	public UIPanel Panel_War;
	public GameObject BGM_obj1;
	public GameObject BGM_obj2;

	/// <summary>
	/// fire_obj1 to fire_obj5 are the player squads, matched to Arms_Troops_1..5 and
	/// Fire.Player_on_1..5. fire_obj11 to fire_obj15 are the NPC squads, matched to
	/// Fire.Npc_on_1..5. Each one needs a Fire_Obj component, or GetComponent returns null and the
	/// refresh throws.
	/// </summary>
	public GameObject fire_obj1;
	public GameObject fire_obj2;
	public GameObject fire_obj3;
	public GameObject fire_obj4;
	public GameObject fire_obj5;
	public GameObject fire_obj11;
	public GameObject fire_obj12;
	public GameObject fire_obj13;
	public GameObject fire_obj14;
	public GameObject fire_obj15;
	public GameObject UI_button_speed;

	/// <summary>
	/// Maps a panel ID to a change of state. Most IDs only set a panel flag. IDs 0, 8 and 15 also
	/// check troops, PL or the encounter type, and may change the scene. Unknown IDs change
	/// nothing, but they still reach the final Game.GameReTurn.
	/// </summary>
	public static void OpenUI(int ID) //激活
	{
		switch (ID)
		{
		case 0:
			// A timer at or below zero means an encounter is due. Otherwise the player goes to the
			// fire view, scene 1.
			if (Game.Intrusion_timer <= 0)//开始遭遇战
			{
				// At least one of the five troop counts must make the sum positive. If all are
				// zero, a red tip is shown instead of the battle.
				if (Player_Arms.Arms_Troops_1  +
				    Player_Arms.Arms_Troops_2  +
				    Player_Arms.Arms_Troops_3  +
				    Player_Arms.Arms_Troops_4  +
				    Player_Arms.Arms_Troops_5   > 0)
				{
					Panel_Scene_ID = 2;//开启遭遇战

					// fire_View_ID becomes 10001 only when the saved flag and Game.SeizePower_on
					// are both non-zero, and 10000 otherwise. Case 15 checks both IDs to block
					// retreat.
					if (PlayerPrefs.GetInt("SeizePower_Or_Intrusion",0) == 0
					||  Game.SeizePower_on == 0 )
					{
						fire_View_ID = 10000;
					}else//攻城遭遇战
					{
						fire_View_ID = 10001;
					}
					Fire_War.ReTurn = true;//开始遭遇战

				}else
				{
					Panel_tip_on = true;
					tip_text = Game.Color_Red + "缺少出战兵力";
				}
			}else//回归城市场景0
			{
				// Each warehouse holding 30 or more items calls OpenUI(10000) and appends one line
				// to tip_text. So with two full warehouses, one tip shows two lines. Appending
				// keeps any text not yet cleared by LateUpdate.
				Panel_Scene_ID = 1;

				if (PlayerPrefs.GetInt("UI_tab2_ApcArms_TabNumMax_1",0) >= 30)
				{
					OpenUI(10000);
					tip_text += Game.Color_Red + "\n兵器仓库已满";
				}
				if (PlayerPrefs.GetInt("UI_tab2_ApcArms_TabNumMax_2",0) >= 30)
				{
					OpenUI(10000);
					tip_text += Game.Color_Red + "\n兵符仓库已满";
				}
				if (PlayerPrefs.GetInt("UI_tab2_ApcArms_TabNumMax_3",0) >= 30)
				{
					OpenUI(10000);
					tip_text += Game.Color_Red + "\n灵珠仓库已满";
				}
				if (PlayerPrefs.GetInt("UI_tab2_ApcArms_TabNumMax_4",0) >= 30)
				{
					OpenUI(10000);
					tip_text += Game.Color_Red + "\n阵法仓库已满";
				}
			}
			break;
		
		case 1:
			Panel_tab1_on = true;
			UI_tab1.ReTurn = true;//刷新：名字，等级，头像

			break;
		
		case 2:
			Panel_tab2_on = true;
			
			break;
		
		case 3:
			Panel_tab3_on = true;
			
			break;
		
		case 4:
			Panel_tab4_on = true;
			
			break;
		
		case 5:
			Panel_tab5_on = true;
			
			break;

		case 6:
			Panel_Resources_on = true;
			
			break;
		
		case 7:
			Panel_fire_View_on = true;
			
			break;
		
		case 8://出兵送死
			// The campaign is unlocked when the saved level of the current hero is at least
			// fire_View_ID-1. For example, fire_View_ID 5 needs level 4.
			if (PlayerPrefs.GetInt("Level_" + PlayerPrefs.GetInt("Use_ID",0), 0) >= fire_View_ID-1)
			{
				//扣除pl
				int PL_Need = 0;
				// The PL cost comes from an exact float match on Lv_temp: -0.5 costs 3, 0 costs 4,
				// 0.5 costs 5. Any other value leaves PL_Need at 0.
				if (Fire_War.Lv_temp == -0.5f) {PL_Need = 3;}
				if (Fire_War.Lv_temp ==    0f) {PL_Need = 4;}
				if (Fire_War.Lv_temp ==  0.5f) {PL_Need = 5;}

				if (Player_Arms.Arms_Troops_1  +
				    Player_Arms.Arms_Troops_2  +
				    Player_Arms.Arms_Troops_3  +
				    Player_Arms.Arms_Troops_4  +
				    Player_Arms.Arms_Troops_5   > 0)
				{

					// On success the view switches to battle, the encounter popup closes, and the
					// lower War_PL is saved to PlayerPrefs at once.
					if (Game.War_PL >= PL_Need)//PL足够执行遭遇战
					{
						Panel_Scene_ID = 2;
						Panel_fire_View_on = false;

						Game.War_PL -= PL_Need;
						PlayerPrefs.SetInt("War_PL",Game.War_PL);
					}else//警告！PL不足
					{
						Panel_PL_tip_on = true;
					}

				}else
				{
					Panel_tip_on = true;
					tip_text = Game.Color_Red + "缺少出战兵力";
				}
			}else
			{
				Panel_tip_on = true;
				tip_text = Game.Color_Red + "必须先完成上一个战役";
			}
			
			break;

		case 9:
			Panel_tab2_select_on = true;
			UI_tab2.ReTurn = true;//刷新：名字，等级，头像
			
			break;

		case 10:
			Panel_tab2_levy_on = true;
			
			break;

		case 11:
			Panel_PlayerView_on = true;
			
			break;

		case 12:
			Panel_PlayerView_recruit_on = true;
			
			break;
		
		case 13:
			Panel_SpeedUp_on = true;
			
			break;

		case 14:
			Panel_dk_ApcDelete_on = true;
			
			break;
		
		case 15://撤退
				// Retreat is refused only during the two defensive encounter IDs that OpenUI(0)
				// sets. An allowed retreat returns to scene 0 and calls Game.GameReTurn here, and
				// again at the end of this method.
				if (fire_View_ID != 10000 && fire_View_ID != 10001)
				{
					Panel_Scene_ID = 0;
					OpenUI(10000);
					// Set after OpenUI(10000) has already run. This works because the label is
					// only copied from tip_text on the next LateUpdate refresh.
					tip_text = Game.Color_Red + "成功撤退";

					Game.GameReTurn();
				}else
				{
					OpenUI(10000);
					tip_text = Game.Color_Red + "防守遭遇战时无法撤退" +
						"\n\n" +
						"并且失败时会" + "损失一定的资源";
				}

			break;
		
		case 16:
			Panel_tab2_arms_on = true;
			
			break;
		
		case 17:
			Panel_PL_tip_on = true;
			
			break;
		
		case 18:
			Panel_SeizePowerTip_on = true;
			
			break;
		
		case 19:
			Panel_dk_ApcLvup_on = true;
			
			break;
			
		case 20:
			Panel_dk_ReStart_on = true;
			
			break;

		case 21:
			Panel_tab2_ApcArms_on = true;
			
			break;
			
		case 22:
			Panel_dk_ApcArmsUse_on = true;
			
			break;
			
		case 23:
			Panel_dk_ApcArmsDelete_on = true;
			
			break;
		
		case 10000:
			Panel_tip_on = true;
			
			break;
		
		case 10001:
			Panel_DeadTip_on = true;
			
			break;
			
		default:
			 break;
		}
		
		// Runs after every ID, including the recursive OpenUI(10000) calls made above.
		Game.GameReTurn();
	}

	/// <summary>
	/// Mirror of OpenUI that clears flags. IDs 8 and 15 have no close case, and unknown IDs only
	/// reach Game.GameReTurn.
	/// </summary>
	public static void CloseUI(int ID) //关闭
	{
		switch (ID)
		{
		case 0:
			Panel_Scene_ID = 0;
			
			break;
		
		case 1:
			Panel_tab1_on = false;
			
			break;
		
		case 2:
			Panel_tab2_on = false;
			
			break;
		
		case 3:
			Panel_tab3_on = false;
			
			break;
		
		case 4:
			Panel_tab4_on = false;
			
			break;
		
		case 5:
			Panel_tab5_on = false;
			
			break;

		case 6:
			Panel_Resources_on = false;
			// Resets the Set_Num value held by UI_Resources whenever the resources panel closes.
			UI_Resources.Set_Num = 0;//重置

			break;
		
		case 7:
			Panel_fire_View_on = false;
			
			break;
		
		case 9:
			Panel_tab2_select_on = false;
			
			break;

		case 10:
			Panel_tab2_levy_on = false;
			
			break;

		case 11:
			Panel_PlayerView_on = false;
			
			break;

		case 12:
			Panel_PlayerView_recruit_on = false;
			
			break;

		case 13:
			Panel_SpeedUp_on = false;
			
			break;

		case 14:
			Panel_dk_ApcDelete_on = false;
			
			break;

		case 16:
			Panel_tab2_arms_on = false;
			
			break;

		case 17:
			Panel_PL_tip_on = false;
			
			break;

		case 18:
			Panel_SeizePowerTip_on = false;
			
			break;
		
		case 19:
			Panel_dk_ApcLvup_on = false;
			
			break;
			
		case 20:
			Panel_dk_ReStart_on = false;
			
			break;

		case 21:
			Panel_tab2_ApcArms_on = false;
			
			break;
			
		case 22:
			Panel_dk_ApcArmsUse_on = false;
			Panel_dk_ApcArmsUse_TagName = "";
			
			break;
			
		case 23:
			Panel_dk_ApcArmsDelete_on = false;
			Panel_dk_ApcArmsDelete_TagName = "";
			
			break;
		
		case 10000:
			Panel_tip_on = false;
			
			//失败咯,回归事件1
			if (Panel_Scene_ID == 2)
			{
				// LateUpdate treats Fire.Player_on as five characters, one per squad, and writes
				// '1' at the position of any squad with no troops. So "11111" means every position
				// is marked. When the tip is closed during battle in that state, the view returns
				// to scene 0.
				if (Fire.Player_on == "11111" || Fire.Npc_on == "11111")
				{
					Panel_Scene_ID = 0;
				}
			}
			
			break;
			
		case 10001:
			Panel_DeadTip_on = false;
			
			break;
		}
		
		Game.GameReTurn();
	}




	//lateUpdate    屏幕刷新之后延迟刷新执行
	//Update        屏幕刷新逻辑更新，用于接收并执行函数
	void LateUpdate () //屏幕刷新之后再执行
	{
		//UI_Scene_ID 监听
		if (ReTurn)//将控制方式改为输入ID控制
		{ReTurn = false;
			// Only scenes 0, 1 and 2 have views. Any other value leaves the scene objects as they
			// are, but the panel flags below are still applied.
			switch (Panel_Scene_ID)
			{
			case 0://场景
				// The city and fire views run at normal speed and hide the speed button. The
				// battle view restores the saved speed.
				Time.timeScale = 1;//节省电池
				UI_button_speed.SetActive(false);
				
				// On return to the city, every squad object is flagged to reset itself, whether it
				// is active or not.
				fire_obj1.GetComponent<Fire_Obj>().ReTurn_on = true;
				fire_obj2.GetComponent<Fire_Obj>().ReTurn_on = true;
				fire_obj3.GetComponent<Fire_Obj>().ReTurn_on = true;
				fire_obj4.GetComponent<Fire_Obj>().ReTurn_on = true;
				fire_obj5.GetComponent<Fire_Obj>().ReTurn_on = true;
				fire_obj11.GetComponent<Fire_Obj>().ReTurn_on = true;
				fire_obj12.GetComponent<Fire_Obj>().ReTurn_on = true;
				fire_obj13.GetComponent<Fire_Obj>().ReTurn_on = true;
				fire_obj14.GetComponent<Fire_Obj>().ReTurn_on = true;
				fire_obj15.GetComponent<Fire_Obj>().ReTurn_on = true;
				
				Panel_Scene.gameObject.SetActive(true);//开启基本场景
				Panel_Fire.gameObject.SetActive(false);
				Panel_War.gameObject.SetActive(false);
				BGM_obj1.SetActive(true);
				BGM_obj2.SetActive(false);

				break;
			
			case 1://火场景
				Time.timeScale = 1;//节省电池
				UI_button_speed.SetActive(false);

				Panel_Scene.gameObject.SetActive(false);
				
				Panel_Fire.gameObject.SetActive(true);//开启火场景
				Panel_War.gameObject.SetActive(false);
				BGM_obj1.SetActive(true);
				BGM_obj2.SetActive(false);

				//ui_0_0_1
				if (PlayerPrefs.GetInt("Level_" + Player_all.Use_ID, 0) >= 64) {Fire_lan_65.SetActive(true);}else {Fire_lan_65.SetActive(false);}
				
				break;
			
			case 2://场景战斗
				// Read from PlayerPrefs with a default of 1, so an unsaved speed plays at normal
				// rate.
				Time.timeScale = PlayerPrefs.GetInt("Save_timeScale",1);
				UI_button_speed.SetActive(true);
				
				Panel_Scene.gameObject.SetActive(false);
				
				Panel_Fire.gameObject.SetActive(false);
				Panel_War.gameObject.SetActive(true);
				BGM_obj1.SetActive(false);
				BGM_obj2.SetActive(true);

				//开启遭遇战士兵，游戏开始后，开启后随动画播放
				if (Fire.Player_on != "11111" && Fire.Npc_on != "11111")
				{
					// Activation comes first, and the troop check after it can undo it. So a squad
					// whose flag is true but whose troop count is zero ends up hidden and marked.
					if (Fire.Player_on_1 == true)
					{
						fire_obj1.gameObject.SetActive(true);

						fire_obj1.GetComponent<Fire_Obj>().ReTurn_on = true;//recave
					}
					if (Player_Arms.Arms_Troops_1 <= 0)//没有军队在此
					{
						fire_obj1.gameObject.SetActive(false);

						//等于遇敌了，但没有派兵
						Fire.Player_on_1 = false;
						// Remove plus Insert replace the character at index 0 with '1'. For
						// example, "00000" with no troops in slot 3 becomes "00100". The string
						// needs at least five characters, or Remove throws.
						Fire.Player_on = Fire.Player_on.Remove(0,1);//先去掉
						Fire.Player_on = Fire.Player_on.Insert(0,"1");//插入
					}
					if (Fire.Player_on_2 == true)
					{
						fire_obj2.gameObject.SetActive(true);

						fire_obj2.GetComponent<Fire_Obj>().ReTurn_on = true;//recave
					}
					if (Player_Arms.Arms_Troops_2 <= 0)//没有军队在此
					{
						fire_obj2.gameObject.SetActive(false);

						Fire.Player_on_2 = false;
						Fire.Player_on = Fire.Player_on.Remove(1,1);
						Fire.Player_on = Fire.Player_on.Insert(1,"1");
					}
					if (Fire.Player_on_3 == true)
					{
						fire_obj3.gameObject.SetActive(true);
						
						fire_obj3.GetComponent<Fire_Obj>().ReTurn_on = true;//recave
					}
					if (Player_Arms.Arms_Troops_3 <= 0)//没有军队在此
					{
						fire_obj3.gameObject.SetActive(false);

						Fire.Player_on_3 = false;
						Fire.Player_on = Fire.Player_on.Remove(2,1);
						Fire.Player_on = Fire.Player_on.Insert(2,"1");
					}
					if (Fire.Player_on_4 == true)
					{
						fire_obj4.gameObject.SetActive(true);
						
						fire_obj4.GetComponent<Fire_Obj>().ReTurn_on = true;//recave
					}
					if (Player_Arms.Arms_Troops_4 <= 0)//没有军队在此
					{
						fire_obj4.gameObject.SetActive(false);

						Fire.Player_on_4 = false;
						Fire.Player_on = Fire.Player_on.Remove(3,1);
						Fire.Player_on = Fire.Player_on.Insert(3,"1");
					}
					if (Fire.Player_on_5 == true)
					{
						fire_obj5.gameObject.SetActive(true);
						
						fire_obj5.GetComponent<Fire_Obj>().ReTurn_on = true;//recave
					}
					if (Player_Arms.Arms_Troops_5 <= 0)//没有军队在此
					{
						fire_obj5.gameObject.SetActive(false);

						Fire.Player_on_5 = false;
						Fire.Player_on = Fire.Player_on.Remove(4,1);
						Fire.Player_on = Fire.Player_on.Insert(4,"1");
					}
				}
				
				
				// NPC squads are only switched on here. Nothing in this block hides them.
				if (Fire.Npc_on_1 == true)
				{
					fire_obj11.gameObject.SetActive(true);
					
					fire_obj11.GetComponent<Fire_Obj>().ReTurn_on = true;//recave
				}
				if (Fire.Npc_on_2 == true)
				{
					fire_obj12.gameObject.SetActive(true);
					
					fire_obj12.GetComponent<Fire_Obj>().ReTurn_on = true;//recave
				}
				if (Fire.Npc_on_3 == true)
				{
					fire_obj13.gameObject.SetActive(true);
					
					fire_obj13.GetComponent<Fire_Obj>().ReTurn_on = true;//recave
				}
				if (Fire.Npc_on_4 == true)
				{
					fire_obj14.gameObject.SetActive(true);
					
					fire_obj14.GetComponent<Fire_Obj>().ReTurn_on = true;//recave
				}
				if (Fire.Npc_on_5 == true)
				{
					fire_obj15.gameObject.SetActive(true);
					
					fire_obj15.GetComponent<Fire_Obj>().ReTurn_on = true;//recave
				}

				break;
			}
			
			
			// Each panel follows the same pattern: shown when its flag is true, hidden otherwise.
			// `!flag == true` is read as `flag == false`.
			if (Panel_tab1_on == true)//界面打开
			{
				Panel_tab1.gameObject.SetActive(true);////面板：部队具体
			}
			if (!Panel_tab1_on == true)//界面关闭
			{
				Panel_tab1.gameObject.SetActive(false);////面板：部队具体
				
			}
			
			
			
			
			if (Panel_tab2_on == true)//界面打开
			{
				Panel_tab2.gameObject.SetActive(true);////面板：干预
			}
			if (!Panel_tab2_on == true)//界面关闭
			{
				Panel_tab2.gameObject.SetActive(false);////面板：干预
				// Runs on every refresh while the tab is closed, not just when it first closes.
				UI_tab2_button.ReTurn_on = true;//恢复
			}
			
			
			
			if (Panel_tab3_on == true)//界面打开
			{
				Panel_tab3.gameObject.SetActive(true);////面板：材料转换
				
			}
			if (!Panel_tab3_on == true)//界面关闭
			{
				Panel_tab3.gameObject.SetActive(false);////面板：材料转换
				
			}
			
			
			
			
			if (Panel_tab4_on == true)//界面打开
			{
				Panel_tab4.gameObject.SetActive(true);////面板：技能列表
				
			}
			if (!Panel_tab4_on == true)//界面关闭
			{
				Panel_tab4.gameObject.SetActive(false);////面板：技能列表
				
			}
			
			
			if (Panel_tab5_on == true)//界面打开
			{
				Panel_tab5.gameObject.SetActive(true);////面板：暂停菜单
				
				// Picks one of three pause-menu variants. SeizePower_on 0 shows 5_1. Otherwise a
				// value below 100 shows 5_2, and 100 or more shows 5_3.
				if (Game.SeizePower_on == 0)
				{
					Panel_tab_5_1.gameObject.SetActive(true);////面板：暂停菜单 1
					Panel_tab_5_2.gameObject.SetActive(false);////面板：暂停菜单 2 正常可撤职
					Panel_tab_5_3.gameObject.SetActive(false);////面板：暂停菜单 3 不可撤职
				}else
				if (Game.SeizePower_value < 100)
				{
					Panel_tab_5_1.gameObject.SetActive(false);////面板：暂停菜单 1
					Panel_tab_5_2.gameObject.SetActive(true);////面板：暂停菜单 2 正常可撤职
					Panel_tab_5_3.gameObject.SetActive(false);////面板：暂停菜单 3 不可撤职
				}else
				{
					Panel_tab_5_1.gameObject.SetActive(false);////面板：暂停菜单 1
					Panel_tab_5_2.gameObject.SetActive(false);////面板：暂停菜单 2 正常可撤职
					Panel_tab_5_3.gameObject.SetActive(true);////面板：暂停菜单 3 不可撤职
				}
			}
			if (!Panel_tab5_on == true)//界面关闭
			{
				Panel_tab5.gameObject.SetActive(false);////面板：暂停菜单
			}
			
			
			
			
			if (Panel_tab2_select_on == true)//界面打开
			{
				Panel_tab2_select.gameObject.SetActive(true);////面板：干预选择
				
			}
			if (!Panel_tab2_select_on == true)//界面关闭
			{
				Panel_tab2_select.gameObject.SetActive(false);////面板：干预选择
				
			}
			
			
			
			
			if (Panel_tab2_levy_on == true)//界面打开
			{
				Panel_tab2_levy.gameObject.SetActive(true);////面板：干预征兵
				
			}
			if (!Panel_tab2_levy_on == true)//界面关闭
			{
				Panel_tab2_levy.gameObject.SetActive(false);////面板：干预征兵
				UI_tab2_levy_button.ReTurn_on = true;//恢复
			}
			
			
			
			if (Panel_tab2_arms_on == true)//界面打开
			{
				Panel_tab2_arms.gameObject.SetActive(true);////面板：干预兵器库
				
			}
			if (!Panel_tab2_arms_on == true)//界面关闭
			{
				Panel_tab2_arms.gameObject.SetActive(false);////面板：干预兵器库
				
			}
			
			if (Panel_tab2_ApcArms_on == true)//界面打开
			{
				Panel_tab2_ApcArms.gameObject.SetActive(true);////面板：物品，使用丢弃
				
			}
			if (!Panel_tab2_ApcArms_on == true)//界面关闭
			{
				Panel_tab2_ApcArms.gameObject.SetActive(false);////面板：物品，使用丢弃
				
			}
			
			if (Panel_dk_ApcArmsUse_on == true)//界面打开
			{
				Panel_dk_ApcArmsUse.gameObject.SetActive(true);////下拉：装备

				//更换tagName名字
				switch (UI_tab2_ApcArms.TabNum)
				{
				case 1://兵器
					Panel_dk_ApcArmsUse_TagName_Temp = PlayerPrefs.GetString("UseWeapon_"
					                                                         +        UI_tab2.Tab_Num,"");
					break;
					
				case 2://兵符
					Panel_dk_ApcArmsUse_TagName_Temp = PlayerPrefs.GetString("UseMilitarySeal_"
					                                                         +        UI_tab2.Tab_Num,"");
					break;
					
				case 3://灵珠
					Panel_dk_ApcArmsUse_TagName_Temp = PlayerPrefs.GetString("UseJewellery_"
					                                                         +        UI_tab2.Tab_Num,"");
					break;
					
				case 4://阵法
					Panel_dk_ApcArmsUse_TagName_Temp = PlayerPrefs.GetString("UseArray_"
					                                                         +        UI_tab2.Tab_Num,"");
					break;
				}
				
				if (Panel_dk_ApcArmsUse_TagName_Temp == "")
				{
					// The label shows the item name from key TagName + "_name", a blank line, then
					// the "_tip" text in blue.
					Panel_dk_ApcArmsUse_label.text =  PlayerPrefs.GetString(Panel_dk_ApcArmsUse_TagName + "_name","")
						+	"\n\n" + Game.Color_Blue + PlayerPrefs.GetString(Panel_dk_ApcArmsUse_TagName + "_tip","");
				}
				if (Panel_dk_ApcArmsUse_TagName_Temp != "")
				{
					Panel_dk_ApcArmsUse_label.text =  PlayerPrefs.GetString(Panel_dk_ApcArmsUse_TagName + "_name","")
						+	"\n\n" + Game.Color_Blue + PlayerPrefs.GetString(Panel_dk_ApcArmsUse_TagName + "_tip","");
				}
				
			}
			if (!Panel_dk_ApcArmsUse_on == true)//界面关闭
			{
				Panel_dk_ApcArmsUse.gameObject.SetActive(false);////下拉：装备
				
			}
			
			if (Panel_dk_ApcArmsDelete_on == true)//界面打开
			{
				Panel_dk_ApcArmsDelete.gameObject.SetActive(true);////确认丢弃
				
				// The item name is shown in blue between white text, read from the key
				// Panel_dk_ApcArmsDelete_TagName + "_name".
				Panel_dk_ApcArmsDelete_label.text =  Game.Color_White + "是否扔掉 "
					+    Game.Color_Blue + PlayerPrefs.GetString(Panel_dk_ApcArmsDelete_TagName + "_name","")
						+    Game.Color_White + " ？";
				
								Debug.Log("name:" + Panel_dk_ApcArmsDelete_SaveTag);
				
			}
			if (!Panel_dk_ApcArmsDelete_on == true)//界面关闭
			{
				Panel_dk_ApcArmsDelete.gameObject.SetActive(false);////确认丢弃
				
			}
			
			
			
			
			if (Panel_PlayerView_on == true)//界面打开
			{
				Panel_PlayerView.gameObject.SetActive(true);////面板：玩家信息
				
			}
			if (!Panel_PlayerView_on == true)//界面关闭
			{
				Panel_PlayerView.gameObject.SetActive(false);////面板：玩家信息
				
			}
			
			
			
			
			if (Panel_PlayerView_recruit_on == true)//界面打开
			{
				Panel_PlayerView_recruit.gameObject.SetActive(true);////面板：招贤纳士
				
			}
			if (!Panel_PlayerView_recruit_on == true)//界面关闭
			{
				Panel_PlayerView_recruit.gameObject.SetActive(false);////面板：招贤纳士
				
			}
			
			
			
			
			if (Panel_Resources_on == true)//界面打开
			{
				Panel_Resources.gameObject.SetActive(true);////面板：转换拆建
				
			}
			if (!Panel_Resources_on == true)//界面关闭
			{
				Panel_Resources.gameObject.SetActive(false);////面板：转换拆建
				
			}
			
			
			
			
			
			if (Panel_fire_View_on == true)//界面打开
			{
				Panel_fire_View.gameObject.SetActive(true);////面板：遭遇弹窗
				
			}
			if (!Panel_fire_View_on == true)//界面关闭
			{
				Panel_fire_View.gameObject.SetActive(false);////面板：遭遇弹窗
				
			}
			
			
			
			
			
			
			if (Panel_PL_tip_on == true)//界面打开
			{
				Panel_PL_tip.gameObject.SetActive(true);////面板：军机处提示
				
			}
			if (!Panel_PL_tip_on == true)//界面关闭
			{
				Panel_PL_tip.gameObject.SetActive(false);////面板：军机处提示
				
			}
			
			
			
			
			
			if (Panel_SeizePowerTip_on == true)//界面打开
			{
				Panel_SeizePowerTip.gameObject.SetActive(true);////面板：弹出是否要夺权
				
				label_SeizePowerTip_text.text = Game.Color_White + "是否要夺权？" + "\n"
					+ "一旦开始,将会以自己的国家为敌" + "\n"
					+ "\n"
					+ Game.Color_Yellow
					+ "1.无法再获得俸禄" + "\n"
					+ "2.无法再以功勋提升等级" + "\n"
					+ "3.会增加遭遇战难度" + "\n"
					+ "4.征服国家后，可支配税收，并成为君主，获得最大兵力上限"
					;
				
			}
			if (!Panel_SeizePowerTip_on == true)//界面关闭
			{
				Panel_SeizePowerTip.gameObject.SetActive(false);////面板：弹出是否要夺权
				
			}
			
			
			
			//UI_Panel_tip
			
			if (Panel_tip_on == true)//界面打开
			{
				Panel_tip.gameObject.SetActive(true);////面板：提示文本 表格tab
				
				// The label copies tip_text only on refresh frames. Text changed later shows up
				// only after the next refresh.
				label_tip.text = tip_text;
				
			}
			if (!Panel_tip_on == true)//界面关闭
			{
				Panel_tip.gameObject.SetActive(false);////面板：提示文本 表格tab
				// Clearing on close means the next tip, even one built with +=, starts empty.
				tip_text = "";
				
			}
			
			
			
			
			if (Panel_DeadTip_on == true)//界面打开
			{
				Panel_DeadTip.gameObject.SetActive(true);////面板：提示文本 弹死
				
				// The label copies DeadTip_text, which nothing in this class assigns.
				label_DeadTip.text = DeadTip_text;
				
			}
			if (!Panel_DeadTip_on == true)//界面关闭
			{
				Panel_DeadTip.gameObject.SetActive(false);////面板：提示文本
				
			}
			
			
			
			
			
			if (Panel_SpeedUp_on == true)//界面打开
			{
				Panel_SpeedUp.gameObject.SetActive(true);////面板：加速
				
				// Price = |progress − target| × (Lv + Lv×10) = |diff| × 11 × Lv, truncated to int.
				// For example, progress 3, target 8 and level 2 give 5 × 22 = 110. GetInt with no
				// default returns 0 for a missing key.
				if (SpeedUp_Tag_name != "")//建筑加速掌控
				{
					//价格计算
					SpeedUp_price = (int)(Mathf.Abs(PlayerPrefs.GetInt(SpeedUp_Tag_name) -
				                                            PlayerPrefs.GetInt(SpeedUp_Tag_name + "_Tag")) *
				      (PlayerPrefs.GetInt(SpeedUp_Tag_name + "_Lv") +
				 PlayerPrefs.GetInt(SpeedUp_Tag_name + "_Lv") * 10f));
					
					label_SpeedUp_tip.text = "加速建造或拆卸进度，需花费 " + Game.Color_Yellow
						+ SpeedUp_price + Game.Color_White + " 银两";
					
					//购买加速判断
					if (SpeedUp_Buy && Game.Gold >= SpeedUp_price)
					{
						//关闭加速等待
						SpeedUp_Buy = false;
						
						//扣资源
						Game.Gold -= SpeedUp_price;
						
						// An unknown tag name leaves the Game fields unchanged. The PlayerPrefs
						// progress below is still set to its target.
						switch (SpeedUp_Tag_name)
						{
						case "Build_Dwellings":
							Game.Build_Dwellings = Game.Build_Dwellings_Tag;
							break;
							
						case "Build_Barracks":
							Game.Build_Barracks = Game.Build_Barracks_Tag;
							break;
							
						case "Build_Market":
							Game.Build_Market = Game.Build_Market_Tag;
							break;
							
						case "Build_Spin":
							Game.Build_Spin = Game.Build_Spin_Tag;
							break;
							
						case "Build_Fields":
							Game.Build_Fields = Game.Build_Fields_Tag;
							break;
							
						case "Build_Mine":
							Game.Build_Mine = Game.Build_Mine_Tag;
							break;
							
						case "Build_Smelter":
							Game.Build_Smelter = Game.Build_Smelter_Tag;
							break;
							
						case "Build_Pasture":
							Game.Build_Pasture = Game.Build_Pasture_Tag;
							break;
							
						case "Build_Lumberyard":
							Game.Build_Lumberyard = Game.Build_Lumberyard_Tag;
							break;
						}
						
						//进度设置完成
						PlayerPrefs.SetInt(SpeedUp_Tag_name, PlayerPrefs.GetInt(SpeedUp_Tag_name + "_Tag"));
						
						// Clearing the name makes the recruit block below run in this same frame.
						// It recomputes the price and the label, but SpeedUp_Buy is already false,
						// so no second charge is made.
						SpeedUp_Tag_name = "";
						
						Game.GameReTurn();
						
						// CloseUI and OpenUI only change flags. The speed panel hides and the tip
						// appears on a later refresh.
						CloseUI(13);
						
						OpenUI(10000);
						tip_text = Game.Color_White + "成功加速";
					}
					
					//购买加速资源不足
					if (SpeedUp_Buy && Game.Gold < SpeedUp_price)
					{
						//关闭加速等待
						SpeedUp_Buy = false;
						
						CloseUI(13);
						
						OpenUI(10000);
						tip_text = Game.Color_White + "缺少资金";
					}
				}
				
				if (SpeedUp_Tag_name == "")//加速招募掌控
				{
					//价格计算
					SpeedUp_price = (int)(Game.Recruit_timer / 10);
					
					label_SpeedUp_tip.text = Game.Color_White + "招募中，暂时未寻得任何将领"+ "\n"
						+ "\n"
						+ "加速招募需 花费" + Game.Color_Yellow + SpeedUp_price + Game.Color_White + " 银两";

					//购买加速判断
					if (SpeedUp_Buy && Game.Gold >= SpeedUp_price)
					{
						//关闭加速等待
						SpeedUp_Buy = false;
						
						//扣资源
						Game.Gold -= SpeedUp_price;
						
						// The timer is zeroed and saved, so the finished recruiting also survives
						// a restart.
						Game.Recruit_timer = 0;
						PlayerPrefs.SetFloat("Recruit_timer", Game.Recruit_timer);
						
						SpeedUp_Tag_name = "";
						
						Game.GameReTurn();
						
						CloseUI(13);
						
						
						
						OpenUI(10000);
						tip_text = Game.Color_White + "成功加速";
					}
					
					//购买加速资源不足
					if (SpeedUp_Buy && Game.Gold < SpeedUp_price)
					{
						//关闭加速等待
						SpeedUp_Buy = false;
						
						CloseUI(13);
						
						OpenUI(10000);
						tip_text = Game.Color_White + "缺少资金";
					}
				}
			}
			if (!Panel_SpeedUp_on == true)//界面关闭
			{
				Panel_SpeedUp.gameObject.SetActive(false);////面板：加速
				
				// Resetting the price and label on close keeps stale text from showing when the
				// panel is reopened.
				SpeedUp_price = 0;
				label_SpeedUp_tip.text = "";
			}
			
			
			
			
			
			if (Panel_dk_ApcDelete_on == true)//界面打开
			{
				Panel_dk_ApcDelete.gameObject.SetActive(true);////下拉：辞退
				
				// The hero's name comes through two lookups: first "Apc_ID_" + UI_PlayerView.Num
				// gives the ID, then "Name_" + that ID.
				label_ApcDelete_tip.text = Game.Color_White + "是否决定解雇 " + PlayerPrefs.GetString("Name_" + PlayerPrefs.GetInt("Apc_ID_" + UI_PlayerView.Num)) 
					;
				
				
			}
			if (!Panel_dk_ApcDelete_on == true)//界面关闭
			{
				Panel_dk_ApcDelete.gameObject.SetActive(false);////下拉：辞退
				
			}
			
			
			
			
			
			
			if (Panel_dk_ApcLvup_on == true)//界面打开
			{
				Panel_dk_ApcLvup.gameObject.SetActive(true);////下拉：晋级
				
				//获取等级
				int Lv = PlayerPrefs.GetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_" + UI_PlayerView.Num), 1);
				//获取下个等级
				int Lv_2 = Mathf.Clamp(Lv + 1, 2, 30);
				
				// For example, level 5 shows titles 5 and 6 with UI_PlayerView.LvUp_price. At
				// level 30 or above, only the "cannot promote" line appears.
				if (Lv < 30)
				{
					label_ApcLvup_tip.text = Game.Color_Yellow + "[" + PlayerPrefs.GetString("Title_Vice_" + (Lv)) + "] " + Game.Color_White +
						PlayerPrefs.GetString("Name_" + PlayerPrefs.GetInt("Apc_ID_" + UI_PlayerView.Num)) + " 晋升" + 
							Game.Color_Yellow + " [" + PlayerPrefs.GetString("Title_Vice_" + (Lv_2)) + "]" + "\n" +
							Game.Color_White +
							"需要 " + Game.Color_Yellow + UI_PlayerView.LvUp_price + Game.Color_White + "银两" + "\n"
							+ "\n"
							+ Game.Color_Red + "晋升等级不能超过主将等级"
							;
				}else
				{
					label_ApcLvup_tip.text = Game.Color_Yellow + "无法晋升";
				}
				
			}
			if (!Panel_dk_ApcLvup_on == true)//界面关闭
			{
				Panel_dk_ApcLvup.gameObject.SetActive(false);////下拉：晋级
				
			}
			
			
			
			if (Panel_dk_ReStart_on == true)//界面打开
			{
				// The label text is set before the panel is switched on, in the same refresh.
				label_dk_ReStart_tip.text = Game.Color_Red + "是否决定解甲归田？"
					+ Game.Color_White + "\n\n"
					+ "此举会放弃你的所有臣民" + "\n"
					+ "一切将重新开始"
					;
				
				Panel_dk_ReStart.gameObject.SetActive(true);////下拉：解甲归田
				
			}
			if (!Panel_dk_ReStart_on == true)//界面关闭
			{
				Panel_dk_ReStart.gameObject.SetActive(false);////下拉：解甲归田
				
			}
		}
		
		
		
		
		
		//标签获取
		if (Say_win == true)
		{Say_win = false;
			// Runs outside the ReTurn gate, so the win object is spawned at this object's position
			// on the first frame after Say_win is raised. The flag is cleared first, so there is
			// one spawn per raise.
			Instantiate(Say_win_obj, transform.position, Quaternion.identity);
		}
		
		if (Say_lose == true)
		{Say_lose = false;
			// Same one-shot rule as the win flag, using the lose prefab.
			Instantiate(Say_lose_obj, transform.position, Quaternion.identity);
		}

	}//lateUpdate 屏幕刷新之后延迟刷新执行
	
	
////////////////////////////////////Panel界面数量与关闭开启　结束
	
	
	
////////////////////////////////////参数
	public UIPanel Panel_tab1;
	/// <summary>
	/// Each UIPanel reference is paired with a static flag. OpenUI and CloseUI change only the
	/// flag, and LateUpdate applies it to the panel.
	/// </summary>
	public static bool Panel_tab1_on = false;
	public UIPanel Panel_tab2;
	public static bool Panel_tab2_on = false;
	public UIPanel Panel_tab3;
	public static bool Panel_tab3_on = false;
	public UIPanel Panel_tab4;
	public static bool Panel_tab4_on = false;
	public UIPanel Panel_tab5;
	public static bool Panel_tab5_on = false;
	public UIPanel Panel_tab_5_1;
	public UIPanel Panel_tab_5_2;
	public UIPanel Panel_tab_5_3;

	public UIPanel Panel_tab2_select;
	public static bool Panel_tab2_select_on = false;
	public UIPanel Panel_tab2_levy;
	public static bool Panel_tab2_levy_on = false;
	public UIPanel Panel_tab2_arms;
	public static bool Panel_tab2_arms_on = false;
	public UIPanel Panel_tab2_ApcArms;
	public static bool Panel_tab2_ApcArms_on = false;
	public UIPanel Panel_dk_ApcArmsUse;
	public static bool Panel_dk_ApcArmsUse_on = false;
	public UILabel Panel_dk_ApcArmsUse_label;
	public UIPanel Panel_dk_ApcArmsDelete;
	public static bool Panel_dk_ApcArmsDelete_on = false;
	public UILabel Panel_dk_ApcArmsDelete_label;
	public UIPanel Panel_PlayerView;
	public static bool Panel_PlayerView_on = false;
	public UIPanel Panel_PlayerView_recruit;
	public static bool Panel_PlayerView_recruit_on = false;
	public UIPanel Panel_Resources;
	public static bool Panel_Resources_on = false;
	public static int Resources_ID = 0;
	
	public UIPanel Panel_fire_View;
	public static bool Panel_fire_View_on = false;
	/// <summary>
	/// Set to 10000 or 10001 by OpenUI(0) for encounters. OpenUI(8) also reads it as a level
	/// requirement, one above the level needed.
	/// </summary>
	public static int fire_View_ID = 0;////遭遇战中的显示用的，自定义事件触发
	
	public UIPanel Panel_tip;
	public static bool Panel_tip_on = false;
	public UILabel label_tip;
	/// <summary>
	/// Starts as null. `+=` treats null as empty, so appending works before any assignment.
	/// </summary>
	public static string tip_text;

	public UIPanel Panel_DeadTip;
	public static bool Panel_DeadTip_on = false;
	public UILabel label_DeadTip;
	public static string DeadTip_text;
	
	public UIPanel Panel_PL_tip;
	public static bool Panel_PL_tip_on = false;
	
	public UIPanel Panel_SeizePowerTip;
	public static bool Panel_SeizePowerTip_on = false;
	public UILabel label_SeizePowerTip_text;

	public UIPanel Panel_SpeedUp;
	public static bool Panel_SpeedUp_on = false;
	/// <summary>
	/// Instance field that is recomputed on each refresh while the speed panel is open, and zeroed
	/// when it closes.
	/// </summary>
	int SpeedUp_price;
	public UILabel label_SpeedUp_tip;
	/// <summary>
	/// A request flag. It is read and cleared only during a LateUpdate refresh while the speed
	/// panel is open.
	/// </summary>
	public static bool SpeedUp_Buy = false;

	public UIPanel Panel_dk_ApcDelete;
	public static bool Panel_dk_ApcDelete_on = false;
	public UILabel label_ApcDelete_tip;

	public UIPanel Panel_dk_ApcLvup;
	public static bool Panel_dk_ApcLvup_on = false;
	public UILabel label_ApcLvup_tip;
	
	public UIPanel Panel_dk_ReStart;
	public static bool Panel_dk_ReStart_on = false;
	public UILabel label_dk_ReStart_tip;

	public static bool Say_win = false;
	public GameObject Say_win_obj;
	public static bool Say_lose = false;
	public GameObject Say_lose_obj;
////////////////////////////////////参数　结束///
	
	private string Panel_dk_ApcArmsUse_TagName_Temp = "";
	/// <summary>
	/// Filled in Start from the saved speed. Nothing else in this class reads it.
	/// </summary>
	private int Save_timeScale = 1;
}//结束

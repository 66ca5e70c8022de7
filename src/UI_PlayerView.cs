/*
 * Shows the player held in slot Num and carries out dismiss and promote requests. On each Update
 * while UI_all.Panel_PlayerView_on is true, it reads the slot's player ID from Apc_ID_ plus Num
 * and fills every label from that player's PlayerPrefs entries. It then handles Delete_on and
 * LvUp_on, which are set by the delete and lvup button scripts.
 */
using UnityEngine;

public class UI_PlayerView : MonoBehaviour 
{
	/// <summary>
	/// Slot index. The player ID is looked up again on every frame as Apc_ID_ plus Num, and it is 0
	/// when the slot is empty.
	/// </summary>
	public static int Num=0;
	public UISprite icon;
	public UILabel label_name;
	public UILabel label_tip;
	public UILabel label_wuli;
	public UILabel label_zhihui;
	public UILabel label_zhengzhi;
	public UILabel label_tongshuai;
	public UILabel label_bingli;
	public UILabel label_meili;
	public UILabel label_bizhong;
	public UILabel label_teji;
	
	/// <summary>
	/// Request flag set by the delete button. Like LvUp_on, it is acted on only while the panel is
	/// open and is cleared before the work runs, so each request runs once.
	/// </summary>
	public static bool Delete_on;
	public static bool LvUp_on;
	public static int LvUp_price;
	
	void Update () 
	{
		if(UI_all.Panel_PlayerView_on)
		{
		icon.spriteName="iconPlayer_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0);
		label_name.text="["+PlayerPrefs.GetString("Title_Vice_"+PlayerPrefs.GetInt("Lv_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),1))+"] "+PlayerPrefs.GetString("Name_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),string.Empty);
		label_tip.text=PlayerPrefs.GetString("Tip_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),string.Empty);
		label_wuli.text=PlayerPrefs.GetInt("Power_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),0).ToString();
		label_zhihui.text=PlayerPrefs.GetInt("Wisdom_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),0).ToString();
		label_zhengzhi.text=PlayerPrefs.GetInt("Politics_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),0).ToString();
		label_tongshuai.text=PlayerPrefs.GetInt("Command_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),0).ToString();
		label_bingli.text=PlayerPrefs.GetInt("TroopsMax_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),0).ToString();
		label_meili.text=PlayerPrefs.GetInt("Charm_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),0).ToString();
		label_bizhong.text=PlayerPrefs.GetString("Arms_Name_"+PlayerPrefs.GetInt("Arms_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),0),"-");
		label_teji.text=PlayerPrefs.GetString("Skill_Name_"+PlayerPrefs.GetInt("Skill_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),0),"-");
		
		// The price grows with the current level: level 3 gives 3*500+1000 = 2500. The lvup button
		// compares gold against the value computed on the most recent frame.
		LvUp_price=PlayerPrefs.GetInt("Lv_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),1)*500+1000;
		
		if(Delete_on)
		{
			Delete_on=false;
			// Each of use slots 2 to 5 that points to this player is reset to 0, both in memory
			// and in PlayerPrefs.
			if(Player_Arms.Arms_UseID_2==PlayerPrefs.GetInt("Apc_ID_"+Num,0))
			{
				Player_Arms.Arms_UseID_2=0;
				PlayerPrefs.SetInt("Arms_UseID_2",0);
			}
			if(Player_Arms.Arms_UseID_3==PlayerPrefs.GetInt("Apc_ID_"+Num,0))
			{
				Player_Arms.Arms_UseID_3=0;
				PlayerPrefs.SetInt("Arms_UseID_3",0);
			}
			if(Player_Arms.Arms_UseID_4==PlayerPrefs.GetInt("Apc_ID_"+Num,0))
			{
				Player_Arms.Arms_UseID_4=0;
				PlayerPrefs.SetInt("Arms_UseID_4",0);
			}
			if(Player_Arms.Arms_UseID_5==PlayerPrefs.GetInt("Apc_ID_"+Num,0))
			{
				Player_Arms.Arms_UseID_5=0;
				PlayerPrefs.SetInt("Arms_UseID_5",0);
			}
			
			// The level is reset while Apc_ID_ still holds the player ID. After the next line, the
			// same lookup would return 0 and reset Lv_0 instead.
			PlayerPrefs.SetInt("Lv_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),1);
			
			PlayerPrefs.SetInt("Apc_ID_"+Num,0);
			
			Game.GameReTurn();
			UI_all.CloseUI(11);
			UI_all.CloseUI(14);
			UI_all.OpenUI(10000);
			UI_all.tip_text=Game.Color_Red+"已解雇该将领";
			UI_tab1.UI_tab1_Grid_Tag.GetComponent<UIGrid>().enabled=true;
		}
		
		
		
		if(LvUp_on)
		{
			LvUp_on=false;
			// Gold is not checked here; the lvup button checks it before setting LvUp_on.
			Game.Gold-=LvUp_price;
			int s=PlayerPrefs.GetInt("Lv_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),1)+1;
			PlayerPrefs.SetInt("Lv_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),s);
			UI_all.CloseUI(19);
			UI_all.OpenUI(10000);
			// The tip is built after the new level is saved, so it shows the title for the new
			// level.
			UI_all.tip_text=Game.Color_Yellow+PlayerPrefs.GetString("Name_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),string.Empty)
						   +Game.Color_White+" 晋升为 "+Game.Color_Yellow+PlayerPrefs.GetString("Title_Vice_"+PlayerPrefs.GetInt("Lv_"+PlayerPrefs.GetInt("Apc_ID_"+Num,0),1));
		}
		}
	}
}

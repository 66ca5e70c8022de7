/*
 * Shows the pending recruit candidate's stats each frame and acts on the accept or decline flags
 * that the buttons set. The candidate is the ID stored under Apc_recruit_ID, and every stat is
 * read from a PlayerPrefs key ending in that ID; an ID of zero means there is no candidate.
 * Accepting pays the price, stores the ID in a roster slot and starts a 600-second cooldown, while
 * declining starts a 1200-second one. Both clear the ID and close panel 12.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using System.Text;
using System;
using UnityEngine.Advertisements;

public class UI_PlayerView_recruit : MonoBehaviour {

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

	public static bool RecruitYES_on = false;
	public static bool RecruitNO_on = false;

	private int Recruit_Gold;

	public UILabel label_recruit;
	public UILabel label_recruitNO;

	void Update () {
		#region Information
		if(UI_all.Panel_PlayerView_recruit_on && PlayerPrefs.GetInt("Apc_recruit_ID",0) != 0)
		{
			icon.spriteName = "iconPlayer_"+PlayerPrefs.GetInt("Apc_recruit_ID",0);

			label_name.text = PlayerPrefs.GetString("Name_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),"");
			label_tip.text = PlayerPrefs.GetString("Tip_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),"");
			label_wuli.text = PlayerPrefs.GetInt("Power_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0).ToString();
			label_zhihui.text = PlayerPrefs.GetInt("Wisdom_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0).ToString();
			label_zhengzhi.text = PlayerPrefs.GetInt("Politics_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0).ToString();
			label_tongshuai.text = PlayerPrefs.GetInt("Command_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0).ToString();
			label_bingli.text = PlayerPrefs.GetInt("TroopsMax_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0).ToString();
			label_meili.text = PlayerPrefs.GetInt("Charm_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0).ToString();
			// Arms and skill names take two lookups: first the candidate's arms or skill number,
			// then the name stored for that number, showing "-" when no name is stored.
			label_bizhong.text = PlayerPrefs.GetString("Arms_Name_"+PlayerPrefs.GetInt("Arms_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0),"-");
			label_teji.text = PlayerPrefs.GetString("Skill_Name_"+PlayerPrefs.GetInt("Skill_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0),"-");

			// The price is three times the sum of five stats, leaving out TroopsMax; stats of 50,
			// 60, 40, 70 and 30 sum to 250 and cost 750.
			Recruit_Gold = 3 * (PlayerPrefs.GetInt("Power_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0) + 
			                    PlayerPrefs.GetInt("Wisdom_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0) + 
			                    PlayerPrefs.GetInt("Politics_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0) + 
			                    PlayerPrefs.GetInt("Command_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0) + 
			                    PlayerPrefs.GetInt("Charm_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),0));

			label_recruit.text = Game.Color_Yellow + Recruit_Gold  + " 银两";

			// The timer's seconds are shown as mm:ss, with each part clamped to 0–59, so 125
			// seconds shows as 02:05.
			label_recruitNO.text = Game.Color_Red + Mathf.Clamp((int)(Game.RecruitNO_timer/60%60),0,59).ToString("00") + ":" + Mathf.Clamp((int)(Game.RecruitNO_timer%60),0,59).ToString("00") + Game.Color_Grey + "   后将自动离开";
		#endregion
		#region Recruitment

			//招募是
			if(RecruitYES_on && Game.Gold >= Recruit_Gold)
			{
				Game.Gold -= Recruit_Gold;

				// The search starts past index 0, and the slot is kept within 1..ApcMax.
				int i = Mathf.Clamp(UI_tab1.UI_tab1_on.IndexOf("0",1),1,UI_tab1.ApcMax);//找到第一个空格
				PlayerPrefs.SetInt("Apc_ID_"+i,PlayerPrefs.GetInt("Apc_recruit_ID",0));//将可雇佣的武将放进第一个空格
				
				// Clearing the flag here means the shortfall branch below sees it as false, so
				// each click buys only once.
				RecruitYES_on = false;
				
				//披露信息
				UI_all.OpenUI(10000);
				UI_all.tip_text = Game.Color_White + "成功招募将领" + "\n\n" +
					Game.Color_Yellow + PlayerPrefs.GetString("Name_"+PlayerPrefs.GetInt("Apc_recruit_ID",0),"");
				
				//冷却
				Game.Recruit_timer = 600f;
				PlayerPrefs.SetFloat("Recruit_timer", 600f);
				
				// Zeroing the ID makes the display block skip on later frames until a new
				// candidate is set.
				PlayerPrefs.SetInt("Apc_recruit_ID", 0);
				UI_tab1.ReTurn = true;
				Game.GameReTurn();
				
				UI_all.CloseUI(12);//关闭武将界面

			}
			
			//资金不足
			if(RecruitYES_on && Game.Gold < Recruit_Gold)
			{
				RecruitYES_on = false;
				
				//披露信息
				UI_all.OpenUI(10000);
				UI_all.tip_text = "缺少资金";
				
				UI_all.CloseUI(12);//关闭武将界面
			}
		}
		
		//招募否
		if(RecruitNO_on)
		{
			RecruitNO_on = false;
			
			//披露信息
			UI_all.OpenUI(10000);
			UI_all.tip_text = "你拒绝了该将领，下次招募会需要更多时间";
			
			//冷却
			Game.Recruit_timer = 1200f;//20分钟之后再次刷新
			PlayerPrefs.SetFloat("Recruit_timer", 1200f);
			
			PlayerPrefs.SetInt("Apc_recruit_ID", 0);
			Game.GameReTurn();
			
			UI_all.CloseUI(12);//关闭武将界面
		}
		#endregion
	}
}

/*
 * Checks a promotion click, then either requests the promotion from UI_PlayerView or closes panel
 * 19 and shows a refusal tip.
 */
using UnityEngine;

public class UI_PlayerView_lvup_button : MonoBehaviour 
{
	private bool on;
	
	void LateUpdate()
	{
		if(on)
		{
			on=false;
		}
	}
	void OnClick () 
	{
		// Promotion is allowed only while the shown player's level is below the level of player
		// Player_all.Use_ID; both levels default to 1.
		if(PlayerPrefs.GetInt("Lv_"+PlayerPrefs.GetInt("Apc_ID_"+UI_PlayerView.Num,0),1)<PlayerPrefs.GetInt("Lv_"+Player_all.Use_ID,1))
		{
			if(Game.Gold>=UI_PlayerView.LvUp_price && !on && !UI_PlayerView.LvUp_on)
			{
				UI_PlayerView.LvUp_on=true;
			}
			if(Game.Gold<UI_PlayerView.LvUp_price && !on && !UI_PlayerView.LvUp_on)
			{
				UI_all.CloseUI(19);
				UI_all.OpenUI(10000);
				UI_all.tip_text="条件不足";
			}
		}
		else
		{
			UI_all.CloseUI(19);
			UI_all.OpenUI(10000);
			UI_all.tip_text="已经达到最大官职";
		}
	}
}

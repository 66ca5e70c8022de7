/*
 * Drives one list button per frame while the tab-1 panel is open. Num 0 is the recruit entry: its
 * label and its click target depend on whether all twelve flags are set and whether
 * "Apc_recruit_ID" is non-zero. Any other Num shows its slot's name and icon and opens panel 11
 * for that slot. When its slot becomes empty, the button destroys itself and clears its flag.
 */
using UnityEngine;

public class UI_tab1_button : MonoBehaviour 
{
	public int Num;
	public UILabel label_name;
	public UISprite icon;

	
	
	void Update () 
	{
		if(UI_all.Panel_tab1_on)
		{
			switch(Num)
			{
			case 0:
				if(UI_tab1.UI_tab1_on != "0111111111111")
				{
					if(PlayerPrefs.GetInt("Apc_recruit_ID", 0) == 0)
					{
						label_name.text = Game.Color_White + "招募中";
					}
					else
					{
						label_name.text = Game.Color_Yellow + "接见";
					}	
				}
				else
				{
					label_name.text = Game.Color_Grey + "无法招募";
				}
				break;
			default:
				// Two-step lookup: the slot gives an ID, and the ID selects the name. For example,
				// "Apc_ID_3" = 17 reads "Name_17".
				label_name.text = PlayerPrefs.GetString("Name_"+PlayerPrefs.GetInt("Apc_ID_"+Num, 0), string.Empty);
				icon.spriteName = "iconPlayer_"+PlayerPrefs.GetInt("Apc_ID_"+Num, 0);
				if(PlayerPrefs.GetInt("Apc_ID_"+Num, 0) == 0)
				{
					// Destroy takes effect at the end of the frame, so the flag reset below still
					// runs. A later rebuild can then add the slot again.
					Destroy(gameObject);
					UI_tab1.UI_tab1_on = UI_tab1.UI_tab1_on.Remove(Num, 1);
					UI_tab1.UI_tab1_on = UI_tab1.UI_tab1_on.Insert(Num, "0");
				}
				break;
			}
		}
	}
	
	void OnClick()
	{
		switch(Num)
		{
		case 0:
			if(UI_tab1.UI_tab1_on != "0111111111111")
			{
				if(PlayerPrefs.GetInt("Apc_recruit_ID", 0) == 0)
				{
					UI_all.OpenUI(13);
					UI_all.SpeedUp_Tag_name = string.Empty;
				}
				else
				{
					UI_all.OpenUI(12);
				}	
			}
			else
			{
				UI_all.OpenUI(10000);
				UI_all.tip_text = Game.Color_Red+"将领位置已满，你可以通过解雇将领，空出位置";
			}
			break;
		default:
			UI_all.OpenUI(11);
			UI_PlayerView.Num = Num;
			break;
		}
	}
}

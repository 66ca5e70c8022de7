/*
 * Each instance shows one entry of the selection panel, picked by Num. The entry id is read from
 * PlayerPrefs "Apc_ID_<Num>" and used to look up the name and icon. An entry with id 0 removes
 * itself. Clicking it assigns that id to the slot picked by UI_tab2.Tab_Num (2 to 5) and frees the
 * id from any other of those slots. It then closes panel 9 and flags Player_Arms to refresh.
 */
using UnityEngine;

public class UI_tab2_select_button : MonoBehaviour {
	public int Num;
	public UILabel label_name;
	public UISprite icon;
	void Update () {
	if(UI_all.Panel_tab2_select_on){
		// The name key is built from the entry's id. For id 7 it reads "Name_7", and the icon
		// becomes "iconPlayer_7".
		label_name.text=PlayerPrefs.GetString("Name_"+PlayerPrefs.GetInt("Apc_ID_"+Num),string.Empty);
		icon.spriteName="iconPlayer_"+PlayerPrefs.GetInt("Apc_ID_"+Num);
		// A missing key also reads as 0, so an unset entry destroys itself.
		if(PlayerPrefs.GetInt("Apc_ID_"+Num,0)==0){
			Destroy(this.gameObject);
			// Replaces the one character at index Num in the UI_tab2.UI_tab2_select_on string with
			// "0" (Remove one, then Insert).
			UI_tab2.UI_tab2_select_on=(UI_tab2.UI_tab2_select_on).Remove(Num,1);
			UI_tab2.UI_tab2_select_on=(UI_tab2.UI_tab2_select_on).Insert(Num,"0");
		}
	}
	}


	void OnClick(){
	switch (UI_tab2.Tab_Num){
		case 2:
			// Writes this id to slot 2 and clears slots 3 to 5 if they hold the same id, so an id
			// sits in at most one slot. The troops of slot 2 are reset to 0. The cases below
			// follow the same pattern for their own slot. Slot 1 has no case.
			PlayerPrefs.SetInt ("Arms_UseID_2", (PlayerPrefs.GetInt ("Apc_ID_"+Num, 0)));
			if(PlayerPrefs.GetInt ("Arms_UseID_3")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_3", 0);
			}
			if(PlayerPrefs.GetInt ("Arms_UseID_4")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_4", 0);
			}
			if(PlayerPrefs.GetInt ("Arms_UseID_5")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_5", 0);
			}
			Player_Arms.Arms_Troops_2=0;
			break;
		case 3:
			PlayerPrefs.SetInt ("Arms_UseID_3", (PlayerPrefs.GetInt ("Apc_ID_"+Num, 0)));
			if(PlayerPrefs.GetInt ("Arms_UseID_2")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_2", 0);
			}
			if(PlayerPrefs.GetInt ("Arms_UseID_4")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_4", 0);
			}
			if(PlayerPrefs.GetInt ("Arms_UseID_5")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_5", 0);
			}
			Player_Arms.Arms_Troops_3=0;
			break;
		case 4:
			PlayerPrefs.SetInt ("Arms_UseID_4", (PlayerPrefs.GetInt ("Apc_ID_"+Num, 0)));
			if(PlayerPrefs.GetInt ("Arms_UseID_2")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_2", 0);
			}
			if(PlayerPrefs.GetInt ("Arms_UseID_3")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_3", 0);
			}
			if(PlayerPrefs.GetInt ("Arms_UseID_5")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_5", 0);
			}
			Player_Arms.Arms_Troops_4=0;
			break;
		case 5:
			PlayerPrefs.SetInt ("Arms_UseID_5", (PlayerPrefs.GetInt ("Apc_ID_"+Num, 0)));
			if(PlayerPrefs.GetInt ("Arms_UseID_2")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_2", 0);
			}
			if(PlayerPrefs.GetInt ("Arms_UseID_3")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_3", 0);
			}
			if(PlayerPrefs.GetInt ("Arms_UseID_4")==(PlayerPrefs.GetInt ("Apc_ID_"+Num, 0))){
				PlayerPrefs.SetInt ("Arms_UseID_4", 0);
			}
			Player_Arms.Arms_Troops_5=0;
			break;
		}

		// This runs for any Tab_Num, including values with no case, so the panel always closes on
		// click.
		UI_all.CloseUI(9);
		Player_Arms.ReTurn=true;
	}
}

/*
 * One row of the character list: Start shows the name, level name and icon for its Num, which
 * AddPlayerList set on the template before cloning. Clicking selects that id and opens the details
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UI = UnityEngine.UI;
public class UI_start_PlayerList_button : MonoBehaviour {
	public int Num;
	public UISprite icon;
	public UILabel label_name;
    public UILabel label_level;
    int level;
	// Use this for initialization
	void Start () {
		label_name.text = PlayerPrefs.GetString ("Name_" + Num);
        level = PlayerPrefs.GetInt ("Level_" + Num);
        icon.spriteName = "iconPlayer_" + Num;
        if (icon == null) {
            icon.spriteName = "iconPlayer_0";
        }
        label_level.text = PlayerPrefs.GetString ("Level_Name_" + level, "-");
	}
    void OnClick(){
        UI_start.Panel_PlayerUse_on = true;
        UI_start.PlayerUse_ID = Num;
        Game.GameReTurn ();
    }
}

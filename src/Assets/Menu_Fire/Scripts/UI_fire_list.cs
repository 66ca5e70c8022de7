/*
 * One entry of a level list, keyed by Num: while scene panel 1 is shown it reloads the level's
 * name and three pass icons from PlayerPrefs about once a second, and a click hands Num to the
 * detail view.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_fire_list : MonoBehaviour {

	
	public int Num = 0;
	public UILabel label_name;
	public UISprite icon1;
	public UISprite icon2;
	public UISprite icon3;
	bool ReTurn = false;
	float ReTurnCD = 1;	
	
	void Update () {
		

		if(UI_all.Panel_Scene_ID == 1 && !ReTurn){
			ReTurn = true;
			label_name.text = PlayerPrefs.GetString("Level_Name_" + Num, string.Empty);
			// Each icon tests one character of the pass string: IndexOf("0", i) == i only when
			// character i is '0', which gives Pass1; "100" gives Pass2, Pass1, Pass1.
			if(PlayerPrefs.GetString("Level_Pass_" + Num, "000").IndexOf("0", 0) == 0) icon1.spriteName = "UI_War_Pass1";
			if(PlayerPrefs.GetString("Level_Pass_" + Num, "000").IndexOf("0", 0) != 0) icon1.spriteName = "UI_War_Pass2";
			if(PlayerPrefs.GetString("Level_Pass_" + Num, "000").IndexOf("0", 1) == 1) icon2.spriteName = "UI_War_Pass1";
			if(PlayerPrefs.GetString("Level_Pass_" + Num, "000").IndexOf("0", 1) != 1) icon2.spriteName = "UI_War_Pass2";
			if(PlayerPrefs.GetString("Level_Pass_" + Num, "000").IndexOf("0", 2) == 2) icon3.spriteName = "UI_War_Pass1";
			if(PlayerPrefs.GetString("Level_Pass_" + Num, "000").IndexOf("0", 2) != 2) icon3.spriteName = "UI_War_Pass2";
			
		}

		// ReTurnCD only grows while panel 1 is shown; after a second ReTurn clears and the labels
		// reload on the next frame.
		if(UI_all.Panel_Scene_ID != 1 || (ReTurnCD += Time.deltaTime) >= 1){ReTurn = false;ReTurnCD = 0;}
		
		
		
	}
	void OnClick(){

		
		UI_all.OpenUI(7);
		UI_all.fire_View_ID = Num;
		Fire_War.ReTurn = true;
		
		Npc_Arms.ReTurn = true;
	}





}

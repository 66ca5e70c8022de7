/*
 * A toggle button chosen by Num: 1 flips Game.BGM_on, 2 flips Game.Sound_on, 3 switches
 * Time.timeScale between 1 and 2, each saved to PlayerPrefs; FixedUpdate keeps the icon in step
 * with the current value.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_button : MonoBehaviour
{

	public int Num = 0;
	public UISprite icon;
	/// <summary>
	/// Set by the first toggle in a click so the second if of the same case does not flip the value
	/// straight back; FixedUpdate clears it, so further clicks before that step are ignored.
	/// </summary>
	bool on = false;
	void FixedUpdate(){
		switch(Num)
		{
		case 1:if(Game.BGM_on == 0){icon.spriteName = "UI_button_bgm_on";}else{icon.spriteName = "UI_button_bgm_off";}break;
		case 2:if(Game.Sound_on == 0){icon.spriteName = "UI_button_sound_on";}else{icon.spriteName = "UI_button_sound_off";}break;
		case 3:if(Time.timeScale == 1){icon.spriteName = "UI_button_timeScale_1";}if(Time.timeScale == 2){icon.spriteName = "UI_button_timeScale_2";}break;
		}
		if(on){on = false;}
	}
	void OnClick(){
		switch(Num)
		{
		case 1:
			if(!on&&Game.BGM_on == 0){on = true;Game.BGM_on = 1;PlayerPrefs.SetInt("BGM_on", Game.BGM_on);}
			if(!on&&Game.BGM_on == 1){on = true;Game.BGM_on = 0;PlayerPrefs.SetInt("BGM_on", Game.BGM_on);}
			break;
		case 2:
			if(!on&&Game.Sound_on == 0){on = true;Game.Sound_on = 1;PlayerPrefs.SetInt("Sound_on", Game.Sound_on);}
			if(!on&&Game.Sound_on == 1){on = true;Game.Sound_on = 0;PlayerPrefs.SetInt("Sound_on", Game.Sound_on);}
			break;
		case 3:
			if(!on&&Time.timeScale == 1){on = true;Time.timeScale = 2;PlayerPrefs.SetInt("Save_timeScale", 2);}
			if(!on&&Time.timeScale == 2){on = true;Time.timeScale = 1;PlayerPrefs.SetInt("Save_timeScale", 1);}
			break;
		}
	}




}

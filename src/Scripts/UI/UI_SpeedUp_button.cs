/*
 * Speed-up buy button: buys only while Game.Intrusion_timer is positive, otherwise closes panel 13
 * with a warning.
 */
using UnityEngine;

public class UI_SpeedUp_button : MonoBehaviour {
	public int Num;
	
	void OnClick () {
		switch (Num) {
		case 1:
			if (Game.Intrusion_timer>0) {
				UI_all.SpeedUp_Buy=true;
				Game.GameReTurn();
			}else {
				UI_all.CloseUI(13);
				UI_all.OpenUI(10000);
				UI_all.tip_text=Game.Color_Red+"遭遇袭击，尽快整理兵力迎战";
			}
		break;
		}
	}
}

/*
 * Turns press and click events on one button into changes to UI_tab3's shared static fields,
 * chosen by Num. The leading digits name the row from 1 to 12, and the last digit names the
 * action: 0 queues that row's trade through on_N, 1 lowers num_N and 2 raises it. A click steps
 * the quantity once, and holding a minus or plus button for 0.5 s then steps it again every frame
 * until release. No bounds are applied here, because UI_tab3.Update clamps the values on its next
 * run.
 */
using UnityEngine;

public class UI_tab3_button : MonoBehaviour {

	public int Num;

	private bool pressed = false;
	private float temp;

	void LateUpdate () {
		// The panel check comes first, so temp only accumulates while the tab is open. temp is
		// reset only in OnPress, so once it passes 0.5 every later frame repeats the step.
		if (UI_all.Panel_tab3_on && (temp += Time.deltaTime) >= 0.5f) {
			switch (Num) {
			case 11:
				if (pressed)
					UI_tab3.num_1--;
				break;
			case 12:
				if (pressed)
					UI_tab3.num_1++;
				break;
				
			case 21:
				if (pressed)
					UI_tab3.num_2--;
				break;
			case 22:
				if (pressed)
					UI_tab3.num_2++;
				break;
				
			case 31:
				if (pressed)
					UI_tab3.num_3--;
				break;
			case 32:
				if (pressed)
					UI_tab3.num_3++;
				break;
				
			case 41:
				if (pressed)
					UI_tab3.num_4--;
				break;
			case 42:
				if (pressed)
					UI_tab3.num_4++;
				break;
				
			case 51:
				if (pressed)
					UI_tab3.num_5--;
				break;
			case 52:
				if (pressed)
					UI_tab3.num_5++;
				break;
				
			case 61:
				if (pressed)
					UI_tab3.num_6--;
				break;
			case 62:
				if (pressed)
					UI_tab3.num_6++;
				break;

			case 71:
				if (pressed)
					UI_tab3.num_7--;
				break;
			case 72:
				if (pressed)
					UI_tab3.num_7++;
				break;
				
			case 81:
				if (pressed)
					UI_tab3.num_8--;
				break;
			case 82:
				if (pressed)
					UI_tab3.num_8++;
				break;
				
			case 91:
				if (pressed)
					UI_tab3.num_9--;
				break;
			case 92:
				if (pressed)
					UI_tab3.num_9++;
				break;
				
			case 101:
				if (pressed)
					UI_tab3.num_10--;
				break;
			case 102:
				if (pressed)
					UI_tab3.num_10++;
				break;
				
			case 111:
				if (pressed)
					UI_tab3.num_11--;
				break;
			case 112:
				if (pressed)
					UI_tab3.num_11++;
				break;
				
			case 121:
				if (pressed)
					UI_tab3.num_12--;
				break;
			case 122:
				if (pressed)
					UI_tab3.num_12++;
				break;
		}
		}
	}

	void OnClick () {
		// Codes ending in 0 appear only here, so holding a confirm button never repeats the trade.
		switch (Num) {
		case 10:
			UI_tab3.on_1 = true;
			break;
		case 11:
			UI_tab3.num_1--;
			break;
		case 12:
			UI_tab3.num_1++;
			break;
			
		case 20:
			UI_tab3.on_2 = true;
			break;
		case 21:
			UI_tab3.num_2--;
			break;
		case 22:
			UI_tab3.num_2++;
			break;
			
		case 30:
			UI_tab3.on_3 = true;
			break;
		case 31:
			UI_tab3.num_3--;
			break;
		case 32:
			UI_tab3.num_3++;
			break;
			
		case 40:
			UI_tab3.on_4 = true;
			break;
		case 41:
			UI_tab3.num_4--;
			break;
		case 42:
			UI_tab3.num_4++;
			break;
			
		case 50:
			UI_tab3.on_5 = true;
			break;
		case 51:
			UI_tab3.num_5--;
			break;
		case 52:
			UI_tab3.num_5++;
			break;
			
		case 60:
			UI_tab3.on_6 = true;
			break;
		case 61:
			UI_tab3.num_6--;
			break;
		case 62:
			UI_tab3.num_6++;
			break;
			

		case 70:
			UI_tab3.on_7 = true;
			break;
		case 71:
			UI_tab3.num_7--;
			break;
		case 72:
			UI_tab3.num_7++;
			break;
			
		case 80:
			UI_tab3.on_8 = true;
			break;
		case 81:
			UI_tab3.num_8--;
			break;
		case 82:
			UI_tab3.num_8++;
			break;
			
		case 90:
			UI_tab3.on_9 = true;
			break;
		case 91:
			UI_tab3.num_9--;
			break;
		case 92:
			UI_tab3.num_9++;
			break;
			
		case 100:
			UI_tab3.on_10 = true;
			break;
		case 101:
			UI_tab3.num_10--;
			break;
		case 102:
			UI_tab3.num_10++;
			break;
			
		case 110:
			UI_tab3.on_11 = true;
			break;
		case 111:
			UI_tab3.num_11--;
			break;
		case 112:
			UI_tab3.num_11++;
			break;
			
		case 120:
			UI_tab3.on_12 = true;
			break;
		case 121:
			UI_tab3.num_12--;
			break;
		case 122:
			UI_tab3.num_12++;
			break;
		}
	}

	void OnPress (bool state) {
		// Both press and release restart the hold timer, and pressed gates the repeat in
		// LateUpdate.
		pressed = state;
		temp = 0f;
	}



}

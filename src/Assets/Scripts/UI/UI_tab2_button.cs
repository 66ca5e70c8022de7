/*
 * Lets the minus button, plus button and scrollbar on the second tab panel change the troop count
 * of the selected slot. It also handles that panel's selection buttons. The role of each instance
 * comes from Num. Every frame, a held minus or plus button changes the count picked by
 * UI_tab2.Tab_Num (slots 1 to 5) by an amount that grows with hold time. When neither button is
 * held, the scrollbar instance writes its own value back as a troop count. The static flags are
 * shared by all instances. They tell the scrollbar when to resync and when a button is being held.
 * Player_Arms.ReTurn is raised after each change.
 */
using UnityEngine;

public class UI_tab2_button : MonoBehaviour {
	public int Num;//0选择1-,2+.3armsup,4sliderBar
	/// <summary>
	/// Shared by every instance. Any OnClick sets it, and on its next LateUpdate the scrollbar
	/// instance (Num 4) calls ReTurn once and clears it.
	/// </summary>
	public static bool ReTurn_on=true;
	private bool pressed;
	private float temp;
	public UILabel label_bar;
	public GameObject tip;
	public BoxCollider v3_obj;
	/// <summary>
	/// Set by OnPress on the minus (1) and plus (2) instances. While either is true, the scrollbar
	/// does not turn its value into a troop count, so it cannot undo a held button.
	/// </summary>
	public static bool Num1_on,Num2_on;
	/// <summary>
	/// Highest allowed bar fraction, TroopsSurplus_Max / TroopsMax for the current slot.
	/// </summary>
	private float bar_max;

	/// <summary>
	/// Only the scrollbar instance acts here, and only while the panel is open. It sets the bar to
	/// current troops / max troops for the selected slot.
	/// </summary>
	private void ReTurn(){
		if(UI_all.Panel_tab2_on){
			switch(Num){
				case 4:
					// Any Tab_Num outside 1 to 5 leaves the bar at 0.
					GetComponent<UIScrollBar>().value=0;
					switch(UI_tab2.Tab_Num){
						case 1:
						GetComponent<UIScrollBar>().value=(float)Player_Arms.Arms_Troops_1/(float)Player_Arms.Arms_TroopsMax_1;
						break;
						case 2:
						GetComponent<UIScrollBar>().value=(float)Player_Arms.Arms_Troops_2/(float)Player_Arms.Arms_TroopsMax_2;
						break;
						case 3:
						GetComponent<UIScrollBar>().value=(float)Player_Arms.Arms_Troops_3/(float)Player_Arms.Arms_TroopsMax_3;
						break;
						case 4:
						GetComponent<UIScrollBar>().value=(float)Player_Arms.Arms_Troops_4/(float)Player_Arms.Arms_TroopsMax_4;
						break;
						case 5:
						GetComponent<UIScrollBar>().value=(float)Player_Arms.Arms_Troops_5/(float)Player_Arms.Arms_TroopsMax_5;
						break;
					}
				break;
			}
		}else{
		}
		// Raised even when the panel is closed or this is not the scrollbar.
		Player_Arms.ReTurn=true;
	}
	
	void LateUpdate () {
		if(UI_all.Panel_tab2_on){
			switch(Num){
			case 1:
				// The step is applied every frame, not every second. temp is the hold time, so
				// int(1+temp) is 1 for the first second, 2 after 1 s and 3 after 2 s. The result
				// is clamped to 0..TroopsMax.
				if(pressed){
					temp+=Time.deltaTime;
					switch(UI_tab2.Tab_Num){
						case 1:
						Player_Arms.Arms_Troops_1=Mathf.Clamp((Player_Arms.Arms_Troops_1-((int)(1+(temp)))),0,Player_Arms.Arms_TroopsMax_1);
						break;
						case 2:
						Player_Arms.Arms_Troops_2=Mathf.Clamp((Player_Arms.Arms_Troops_2-((int)(1+(temp)))),0,Player_Arms.Arms_TroopsMax_2);
						break;
						case 3:
						Player_Arms.Arms_Troops_3=Mathf.Clamp((Player_Arms.Arms_Troops_3-((int)(1+(temp)))),0,Player_Arms.Arms_TroopsMax_3);
						break;
						case 4:
						Player_Arms.Arms_Troops_4=Mathf.Clamp((Player_Arms.Arms_Troops_4-((int)(1+(temp)))),0,Player_Arms.Arms_TroopsMax_4);
						break;
						case 5:
						Player_Arms.Arms_Troops_5=Mathf.Clamp((Player_Arms.Arms_Troops_5-((int)(1+(temp)))),0,Player_Arms.Arms_TroopsMax_5);
						break;
					}
					Player_Arms.ReTurn=true;
				}
				break;
			case 2:
				// Adds nothing when there is no surplus. Otherwise the step is capped at
				// Resources_TroopsSurplus, so with a surplus of 1 a 2.5 s hold adds 1, not 3.
				if(pressed&&(Game.Resources_TroopsSurplus>0)){
					temp+=Time.deltaTime;
					switch(UI_tab2.Tab_Num){
						case 1:
						Player_Arms.Arms_Troops_1=Mathf.Clamp((Player_Arms.Arms_Troops_1+(Mathf.Clamp(((int)(1+(temp))),0,Game.Resources_TroopsSurplus))),0,Player_Arms.Arms_TroopsMax_1);
						break;
						case 2:
						Player_Arms.Arms_Troops_2=Mathf.Clamp((Player_Arms.Arms_Troops_2+(Mathf.Clamp(((int)(1+(temp))),0,Game.Resources_TroopsSurplus))),0,Player_Arms.Arms_TroopsMax_2);
						break;
						case 3:
						Player_Arms.Arms_Troops_3=Mathf.Clamp((Player_Arms.Arms_Troops_3+(Mathf.Clamp(((int)(1+(temp))),0,Game.Resources_TroopsSurplus))),0,Player_Arms.Arms_TroopsMax_3);
						break;
						case 4:
						Player_Arms.Arms_Troops_4=Mathf.Clamp((Player_Arms.Arms_Troops_4+(Mathf.Clamp(((int)(1+(temp))),0,Game.Resources_TroopsSurplus))),0,Player_Arms.Arms_TroopsMax_4);
						break;
						case 5:
						Player_Arms.Arms_Troops_5=Mathf.Clamp((Player_Arms.Arms_Troops_5+(Mathf.Clamp(((int)(1+(temp))),0,Game.Resources_TroopsSurplus))),0,Player_Arms.Arms_TroopsMax_5);
						break;
					}
					Player_Arms.ReTurn=true;
				}
				break;
			case 4:
				if(ReTurn_on){
					ReTurn();
					ReTurn_on=false;
				}
				// Shows one decimal, e.g. value 0.256 shows "25.6%". A zero value is written as a
				// fixed "0.0%".
				if((GetComponent<UIScrollBar>().value)>0){
					label_bar.text=(GetComponent<UIScrollBar>().value*100).ToString("0.0")+"%";
				}else{
					label_bar.text="0.0%";
				}
				// Moves the tip so its local x matches the x of the box collider's center.
				tip.transform.localPosition=new Vector3(v3_obj.center.x,0,0);
				if(!Num1_on&&!Num2_on){
					switch(UI_tab2.Tab_Num){
						case 1:
						// Example: TroopsMax 200, TroopsSurplus_Max 50, value 0.6. Troops become
						// int(120) clamped to 50, bar_max is 0.25, and the bar is pulled back to
						// 0.25. The bar cannot pass the allowed share.
						Player_Arms.Arms_Troops_1=Mathf.Clamp((int)(Player_Arms.Arms_TroopsMax_1*GetComponent<UIScrollBar>().value),0,UI_tab2.TroopsSurplus_Max_1);
						bar_max=(float)UI_tab2.TroopsSurplus_Max_1/Player_Arms.Arms_TroopsMax_1;
						GetComponent<UIScrollBar>().value=Mathf.Clamp(GetComponent<UIScrollBar>().value,0,bar_max);
						break;
						case 2:
						Player_Arms.Arms_Troops_2=Mathf.Clamp((int)(Player_Arms.Arms_TroopsMax_2*GetComponent<UIScrollBar>().value),0,UI_tab2.TroopsSurplus_Max_2);
						bar_max=(float)UI_tab2.TroopsSurplus_Max_2/Player_Arms.Arms_TroopsMax_2;
						GetComponent<UIScrollBar>().value=Mathf.Clamp(GetComponent<UIScrollBar>().value,0,bar_max);
						break;
						case 3:
						Player_Arms.Arms_Troops_3=Mathf.Clamp((int)(Player_Arms.Arms_TroopsMax_3*GetComponent<UIScrollBar>().value),0,UI_tab2.TroopsSurplus_Max_3);
						bar_max=(float)UI_tab2.TroopsSurplus_Max_3/Player_Arms.Arms_TroopsMax_3;
						GetComponent<UIScrollBar>().value=Mathf.Clamp(GetComponent<UIScrollBar>().value,0,bar_max);
						break;
						case 4:
						Player_Arms.Arms_Troops_4=Mathf.Clamp((int)(Player_Arms.Arms_TroopsMax_4*GetComponent<UIScrollBar>().value),0,UI_tab2.TroopsSurplus_Max_4);
						bar_max=(float)UI_tab2.TroopsSurplus_Max_4/Player_Arms.Arms_TroopsMax_4;
						GetComponent<UIScrollBar>().value=Mathf.Clamp(GetComponent<UIScrollBar>().value,0,bar_max);
						break;
						case 5:
						Player_Arms.Arms_Troops_5=Mathf.Clamp((int)(Player_Arms.Arms_TroopsMax_5*GetComponent<UIScrollBar>().value),0,UI_tab2.TroopsSurplus_Max_5);
						bar_max=(float)UI_tab2.TroopsSurplus_Max_5/Player_Arms.Arms_TroopsMax_5;
						GetComponent<UIScrollBar>().value=Mathf.Clamp(GetComponent<UIScrollBar>().value,0,bar_max);
						break;
					}
				}
			break;
			}
		}
	}

	void OnClick(){
		switch(Num){
			case 0:
			// Slot 1 cannot open panel 9. It shows the tip panel (10000) with a red message
			// instead.
			if(UI_tab2.Tab_Num!=1){
			UI_all.OpenUI(9);
			}else{
			UI_all.OpenUI(10000);
			UI_all.tip_text=Game.Color_Red+"主将不能更换";
			}
			break;
			case 3:
			UI_all.OpenUI(10);
			break;

			// Cases 11 to 15 pick slot 1 to 5.
			case 11:
			UI_tab2.Tab_Num=1;
			break;
			case 12:
			UI_tab2.Tab_Num=2;
			break;
			case 13:
			UI_tab2.Tab_Num=3;
			break;
			case 14:
			UI_tab2.Tab_Num=4;
			break;
			case 15:
			UI_tab2.Tab_Num=5;
			break;
		}
		// After any click, the arms data and the scrollbar are flagged to refresh, so the bar
		// shows the newly picked slot's ratio.
		Player_Arms.ReTurn=true;
		ReTurn_on=true;
	}

	/// <summary>
	/// temp is reset on both press and release, so each hold starts again at a step of 1.
	/// </summary>
	void OnPress(bool state){
		pressed=state;
		temp=0;
		switch(Num){
			case 1:
			Num1_on=state;
			break;
			case 2:
			Num2_on=state;
			break;
		}
	}
}

/*
 * Input controls of the levy panel, chosen by Num. These are a confirm button that raises
 * UI_tab2_levy.BuyOn, cut and add buttons that change UI_tab2_levy.setNum, and a scrollbar that
 * maps its value onto setNum. UI_tab2_levy clamps setNum to 0..setNum_Max in its own LateUpdate.
 */
using UnityEngine;

public class UI_tab2_levy_button : MonoBehaviour {
	public int Num;//0ok,1.cut,2.add,3scrollbar
	public static bool ReTurn_on=true;
	private bool pressed;
	private float temp;
	public UILabel label_bar;
	public GameObject tip;
	public BoxCollider v3_obj;
	public static bool Num1_on,Num2_on;

	/// <summary>
	/// Resets the scrollbar, its tip and the collider center to the empty position.
	/// </summary>
	private void ReTurn(){
		if(UI_all.Panel_tab2_levy_on){
			switch(Num){
				case 3:
				GetComponent<UIScrollBar>().value=0f;
				tip.transform.localPosition=new Vector3(0,0,0);
				v3_obj.center=new Vector3(-180,0,0);
				break;
			}
		}else{
		}
	}
	
	void LateUpdate () {
		if(UI_all.Panel_tab2_levy_on){
			switch(Num){
			case 1:
				if(pressed){
					temp+=Time.deltaTime;
					// This changes the value every frame while held by int(1+temp*2): 1 at first,
					// 2 after 0.5 s and 3 after 1 s. A negative result is left to UI_tab2_levy's
					// clamp.
					UI_tab2_levy.setNum-=((int)(1+temp*2f));
				}
				break;
			case 2:
				if(pressed){
					temp+=Time.deltaTime;
					if((Game.Resources_TroopsAll)<(Game.Resources_TroopsAllMax)){
					UI_tab2_levy.setNum+=((int)(1+temp*2f));
					}
				}
				break;
			case 3:
				if(ReTurn_on){
					ReTurn();
					ReTurn_on=false;
				}
				label_bar.text=(GetComponent<UIScrollBar>().value*100).ToString("0.0")+"%";
				tip.transform.localPosition=new Vector3(v3_obj.center.x,0,0);
				if(!Num1_on&&!Num2_on){
					// Example: setNum_Max 80 and value 0.25 give setNum 20. With no room (max 0)
					// the bar is pushed to 1.
					UI_tab2_levy.setNum=((int)(UI_tab2_levy.setNum_Max*GetComponent<UIScrollBar>().value));
					if(UI_tab2_levy.setNum_Max<=0){
					GetComponent<UIScrollBar>().value=1;
					}
				}else{
					// While a button is held the bar follows setNum, e.g. 20 of 80 gives 0.25.
					GetComponent<UIScrollBar>().value=UI_tab2_levy.setNum_Max>0?(float)UI_tab2_levy.setNum/UI_tab2_levy.setNum_Max:1;
				}
				break;
			}
		}
	}

	void OnClick(){
		switch(Num){
			case 0:
			UI_tab2_levy.BuyOn=true;
			break;
			case 1:
			UI_tab2_levy.setNum--;
			break;
			case 2:
			if((Game.Resources_TroopsAll)<(Game.Resources_TroopsAllMax)){
			UI_tab2_levy.setNum++;
			}
			break;
		}
	}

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

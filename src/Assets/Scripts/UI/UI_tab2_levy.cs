/*
 * Recruits population into troops while the levy panel is open. Each frame it clamps the requested
 * amount setNum and shows the counts and price. It handles a buy request that the levy buttons
 * raise through BuyOn.
 */
using UnityEngine;

public class UI_tab2_levy : MonoBehaviour {
	public static int setNum=0;
	public static int setNum_Max=0;
	public static int Price;
	public UILabel label_renkou;
	public UILabel label_bingliall;
	public UILabel label_setNum;
	public UILabel label_price;
	public static bool BuyOn;


	void LateUpdate () {
	if(UI_all.Panel_tab2_levy_on){	
		
		// The levy is capped by free barracks room and by population. Example: max 500, current
		// 450, population 30 gives a cap of 30. A full barracks gives 0.
		setNum_Max=Mathf.Clamp(Game.Resources_TroopsAllMax-Game.Resources_TroopsAll,0,Game.Resources_Population);	
		setNum=Mathf.Clamp(setNum,0,setNum_Max);		

		
		label_renkou.text=(Game.Resources_Population-setNum).ToString();
		label_bingliall.text=Game.Resources_TroopsAll.ToString()+Game.Color_White+"/"+Game.Resources_TroopsAllMax.ToString();

		if(setNum>0){
			// One gold per five troops, at least 1. setNum 12 costs 2, and setNum 3 costs 1.
			Price=Mathf.Clamp(setNum/5,1,999999999);
		}
		if(setNum<=0){
			Price=0;
		}

		if((Game.Resources_TroopsAll)<(Game.Resources_TroopsAllMax)){
			label_setNum.text=setNum.ToString();
		}if((Game.Resources_TroopsAll)>=(Game.Resources_TroopsAllMax)){
			label_setNum.text=Game.Color_Red+"军营已满";
		}
		label_price.text=Game.Color_Yellow+Price.ToString();

		// BuyOn is consumed in both branches, so one request is handled once. Either way setNum
		// returns to 0.
		if(BuyOn&&Game.Gold>=Price){
			BuyOn=false;
			Game.Gold-=Price;
			Game.Resources_TroopsAll+=setNum;
			Game.Resources_Population-=setNum;
			setNum=0;
			Game.GameReTurn();
		}else if(BuyOn&&Game.Gold<Price){
			BuyOn=false;
			setNum=0;
			UI_all.OpenUI(10000);
			UI_all.tip_text="资金不足";
		}
	}
	}

}

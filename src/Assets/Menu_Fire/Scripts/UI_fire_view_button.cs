/*
 * Drives one button of the mission detail panel by Num: 0, 1 and 2 pick difficulty -0.5, 0 or 0.5
 * in Fire_War.Lv_temp, and 4 opens an ad through Game.Game_OpenADS(1). While the panel is open,
 * LateUpdate disables the difficulty button already selected and marks it yellow, leaving the
 * others grey and clickable.
 */
using UnityEngine;
using UnityEngine.UI;

	public class UI_fire_view_button : MonoBehaviour {
	
		

	public int Num = 0;
	public UILabel label_text;

		void Start () {
		}

		void LateUpdate () {

		if(UI_all.Panel_fire_View_on){
			switch(Num)
			{
			case 0:
				if(Fire_War.Lv_temp == -0.5f){
					GetComponent<UIButton>().isEnabled = false;
					
					label_text.text = Game.Color_Yellow + "容易";
					
				}else{
					GetComponent<UIButton>().isEnabled = true;
					
					label_text.text = Game.Color_Grey + "容易";
					
				}break;
			case 1:
				if(Fire_War.Lv_temp == 0){
					GetComponent<UIButton>().isEnabled = false;
					
					label_text.text = Game.Color_Yellow + "普通";
					
				}else{
					GetComponent<UIButton>().isEnabled = true;
					
					label_text.text = Game.Color_Grey + "普通";
					
				}break;
			case 2:
				if(Fire_War.Lv_temp == 0.5f){
					GetComponent<UIButton>().isEnabled = false;
					
					label_text.text = Game.Color_Yellow + "困难";
					
				}else{
					GetComponent<UIButton>().isEnabled = true;
					
					label_text.text = Game.Color_Grey + "困难";
					
				}break;
			// The ad button is greyed while UnityAdsExample.on is set; the network check runs
			// after that, so with no connection the button is disabled whatever that flag says.
			case 4:
				if(UnityAdsExample.on){label_text.color = new Color(0.4f,0.4f,0.4f);GetComponent<UIButton>().isEnabled = false;}
				if(!UnityAdsExample.on){label_text.color = new Color(1f,1f,1f);GetComponent<UIButton>().isEnabled = true;}
				
				if(Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork||
				   Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
				{
					label_text.text = "观看视频";
				}

				
				if(Application.internetReachability == NetworkReachability.NotReachable)
				{
					label_text.text = "未连接网络";
					label_text.color = new Color(0.4f,0.4f,0.4f);GetComponent<UIButton>().isEnabled = false;
				}
				
				break;
			}
		}
		}

		void OnClick(){
			switch(Num)
			{
			case 0:Fire_War.Lv_temp = -0.5f;break;
			case 1:Fire_War.Lv_temp = 0f;break;
			case 2:Fire_War.Lv_temp = 0.5f;break;
			case 4:Game.Game_OpenADS(1);break;

			}
			// This flag is raised on every click, the ad button included.
			Fire_War.ReTurn = true;

		}

	
	}

/*
 * Main-screen display of player stats and town resources. LateUpdate redraws everything when the
 * static ReTurn flag is set and, once per second, updates the encounter countdown and action
 * points; while scene panel 0 is shown that tick also runs a 60-second production countdown that
 * calls AddResources, which adds each per-round delta from Game to its total. The countdown is
 * written to PlayerPrefs each tick and read back in Start, so it resumes where it stopped.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_main : MonoBehaviour {
		
		/// <summary>
		/// Any code can set this to get a full redraw on the next LateUpdate; it is cleared before
		/// drawing, so a set made during the redraw is kept for the following frame.
		/// </summary>
		public static bool ReTurn = false;

		public UISprite icon;
		public UILabel label_name;

		public UILabel label_wuli;
		int wuli_temp;
		string wuli_temp_tip;
		public UILabel label_zhihui;
		int zhihui_temp;
		string zhihui_temp_tip;
		public UILabel label_zhengzhi;
		int zhengzhi_temp;
		string zhengzhi_temp_tip;
		public UILabel label_tongshuai;
		int tongshuai_temp;
		string tongshuai_temp_tip;
		public UILabel label_bingli;
		/// <summary>
		/// Current troop count shown in the troop label; this class only reads it.
		/// </summary>
		public static int Troops_UseNow;
		public UILabel label_meili;
		int meili_temp;
		string meili_temp_tip;
		public UILabel label_bingzhong;
		public UILabel label_zhanfa;



		public UILabel label_shuaxin;


	/// <summary>
	/// Seconds left until the next production round; restored from and saved to PlayerPrefs under
	/// "shuaxin_temp", 60 when absent.
	/// </summary>
	int shuaxin_temp;
	public UILabel label_gold;
	public UILabel label_zhongcheng;
	public UILabel label_renkou;
	public UILabel label_zongbingli;
	public UILabel label_liang;
	public UILabel label_tie;
	public UILabel label_shi;
	public UILabel label_bu;
	public UILabel label_pi;
	public UILabel label_mu;

	string Resources_Population_temp_tip;
	string Resources_Food_temp_tip;
	string Resources_Iron_temp_tip;
	string Resources_Stone_temp_tip;
	string Resources_Cloth_temp_tip;
	string Resources_Skin_temp_tip;
	string Resources_Wood_temp_tip;
	string Resources_Gold_temp_tip;

	public UILabel label_dipi;
	public UILabel label_zaoyuzhan1;
	public UILabel label_zaoyuzhan2;
	public UILabel label_zaoyuzhanbutton;

	/// <summary>
	/// Starts at 1 so the first LateUpdate already runs the once-per-second block.
	/// </summary>
	float Timer = 1;
	void Start () {

		ReTurn = true;

		shuaxin_temp = PlayerPrefs.GetInt("shuaxin_temp", 60);

	}
	


	
	
	void LateUpdate () {
		
		
		// ReTurn is tested before the per-second block, so the redraw that block requests happens
		// on the following frame.
		if(ReTurn){
			ReTurn = false;
			ReTurnView();
			ReTurnResources();
		}

		// Resetting Timer to 0 drops any overshoot past one second, so each tick can run slightly
		// longer than a second.
		if((Timer += Time.deltaTime) >= 1){Timer = 0;ReTurn = true;


			// Intrusion_timer is shown as mm:ss, e.g. 125 gives 02:05; the clamps keep a negative
			// timer at 00:00.
			label_zaoyuzhan1.text = "遭遇战 " + Mathf.Clamp((int)(Game.Intrusion_timer / 60 % 60), 0, 59).ToString("00") + ":" + Mathf.Clamp((int)(Game.Intrusion_timer % 60), 0, 59).ToString("00");
			label_zaoyuzhan2.text = "行动值 " + Game.War_PL + "/100";

			if(UI_all.Panel_Scene_ID == 0)
			{
				// The zero check comes before the decrement: a countdown at 0 runs one production
				// round and restarts at 60, then drops to 59 in the same tick if there is no raid.
				if(shuaxin_temp <= 0){shuaxin_temp = 60;
					AddResources();
				}
				// The countdown only moves while Intrusion_timer is positive, so production pauses
				// during a raid and the label says so.
				if(Game.Intrusion_timer > 0)
				{
					label_zaoyuzhanbutton.text = Game.Color_White + "出征";
					shuaxin_temp -= 1;
					label_shuaxin.text = Game.Color_Grey + Mathf.Clamp((shuaxin_temp / 60) % 60, 0, 59).ToString("00") + ":" + Mathf.Clamp(shuaxin_temp % 60, 0, 59).ToString("00") + " 刷新";
				}
				
				if(Game.Intrusion_timer <= 0){
					label_zaoyuzhanbutton.text = Game.Color_Red + "被袭击";
					label_shuaxin.text = Game.Color_Grey + "停止生产";
				}
					
				label_dipi.text = Game.Color_Yellow + Game.Build_LandUse + Game.Color_Grey + "/" + Game.Build_LandMax + " 地";
				
				// Saved every tick so Start can resume the countdown where it stopped.
				PlayerPrefs.SetInt("shuaxin_temp", shuaxin_temp);
			}
		
		}
		
	}


	/// <summary>
	/// Applies one production round: adjusts loyalty from the population trend, then adds each
	/// resource delta to its total, with population clamped to 0..Resources_PopulationMax and the
	/// rest unclamped.
	/// </summary>
	void AddResources(){



		//	民忠 （人口减少）的变化
		if(Game.Resources_Population_temp < 0){if(UnityEngine.Random.Range(0, 3) == 0){
				// With a 1-in-3 chance (Random.Range(0, 3) returns 0, 1 or 2) a shrinking
				// population costs loyalty. The bound is (int)|Tax/100| * 2 minus Charm/30,
				// clamped to 2..30 and used as the exclusive top of Random.Range(1, bound); Tax
				// 250 and Charm 0 give bound 4 and a loss of 1 to 3.
				Game.Resources_Loyal -= Mathf.Clamp(UnityEngine.Random.Range(1, Mathf.Clamp((int)Mathf.Abs(PlayerPrefs.GetInt("Tax_value", 100) / 100f) * 2 - PlayerPrefs.GetInt("Charm_" + Player_all.Use_ID, 0) / 30, 2, 30)), 1, 20);
			}}
		//	民忠 （人口增加）的变化
		if(Game.Resources_Population_temp > 0){if(UnityEngine.Random.Range(0, 3) == 0){
				// A growing population gains loyalty with the same 1-in-3 chance: 2 - |Tax/100| +
				// Charm/20 (integer division), truncated and clamped to 1..10; Tax 100 and Charm
				// 40 give 2 - 1 + 2 = 3.
				Game.Resources_Loyal += Mathf.Clamp((int)(2 - Mathf.Abs(PlayerPrefs.GetInt("Tax_value", 100) / 100f) + PlayerPrefs.GetInt("Charm_" + Player_all.Use_ID, 0) / 20), 1, 10);
			}}

		// This tests the population before this round's change is applied.
		if(Game.Resources_Population <= 0){
			Game.Resources_Loyal = 0;
		}

		//	人口
		Game.Resources_Population = Mathf.Clamp(Game.Resources_Population + Game.Resources_Population_temp, 0, Game.Resources_PopulationMax);
		//	粮食
		Game.Resources_Food += Game.Resources_Food_temp;
		//	铠片
		Game.Resources_Iron += Game.Resources_Iron_temp;
		//	石块
		Game.Resources_Stone += Game.Resources_Stone_temp;
		//	布
		Game.Resources_Cloth += Game.Resources_Cloth_temp;
		//	皮
		Game.Resources_Skin += Game.Resources_Skin_temp;
		//	木
		Game.Resources_Wood += Game.Resources_Wood_temp;
		//	黄金
		Game.Gold += Game.Resources_Gold_temp;
		Game.ReTurn = true;


	}



	/// <summary>
	/// Builds a signed, coloured suffix for each per-round delta (red " -n", green " +n", nothing
	/// for 0; Food_temp -12 gives red " -12") and writes each total plus its suffix into its label.
	/// </summary>
	void ReTurnResources(){




		// The population delta is hidden once population has reached its maximum.
		if(Game.Resources_Population < Game.Resources_PopulationMax){
			if(Game.Resources_Population_temp < 0){Resources_Population_temp_tip = Game.Color_Red + " -" + Mathf.Abs(Game.Resources_Population_temp);}
			if(Game.Resources_Population_temp > 0){Resources_Population_temp_tip = Game.Color_Green + " +" + Mathf.Abs(Game.Resources_Population_temp);}
			if(Game.Resources_Population_temp == 0){Resources_Population_temp_tip = string.Empty;}
		}
		if(Game.Resources_Population >= Game.Resources_PopulationMax){Resources_Population_temp_tip = string.Empty;}
		if(Game.Resources_Food_temp < 0){Resources_Food_temp_tip = Game.Color_Red + " -" + Mathf.Abs(Game.Resources_Food_temp);}
		if(Game.Resources_Food_temp > 0){Resources_Food_temp_tip = Game.Color_Green + " +" + Mathf.Abs(Game.Resources_Food_temp);}
		if(Game.Resources_Food_temp == 0){Resources_Food_temp_tip = string.Empty;}
		
		if(Game.Resources_Iron_temp < 0){Resources_Iron_temp_tip = Game.Color_Red + " -" + Mathf.Abs(Game.Resources_Iron_temp);}
		if(Game.Resources_Iron_temp > 0){Resources_Iron_temp_tip = Game.Color_Green + " +" + Mathf.Abs(Game.Resources_Iron_temp);}
		if(Game.Resources_Iron_temp == 0){Resources_Iron_temp_tip = string.Empty;}
		
		if(Game.Resources_Stone_temp < 0){Resources_Stone_temp_tip = Game.Color_Red + " -" + Mathf.Abs(Game.Resources_Stone_temp);}
		if(Game.Resources_Stone_temp > 0){Resources_Stone_temp_tip = Game.Color_Green + " +" + Mathf.Abs(Game.Resources_Stone_temp);}
		if(Game.Resources_Stone_temp == 0){Resources_Stone_temp_tip = string.Empty;}
		
		if(Game.Resources_Cloth_temp < 0){Resources_Cloth_temp_tip = Game.Color_Red + " -" + Mathf.Abs(Game.Resources_Cloth_temp);}
		if(Game.Resources_Cloth_temp > 0){Resources_Cloth_temp_tip = Game.Color_Green + " +" + Mathf.Abs(Game.Resources_Cloth_temp);}
		if(Game.Resources_Cloth_temp == 0){Resources_Cloth_temp_tip = string.Empty;}
		
		if(Game.Resources_Skin_temp < 0){Resources_Skin_temp_tip = Game.Color_Red + " -" + Mathf.Abs(Game.Resources_Skin_temp);}
		if(Game.Resources_Skin_temp > 0){Resources_Skin_temp_tip = Game.Color_Green + " +" + Mathf.Abs(Game.Resources_Skin_temp);}
		if(Game.Resources_Skin_temp == 0){Resources_Skin_temp_tip = string.Empty;}
		
		if(Game.Resources_Wood_temp < 0){Resources_Wood_temp_tip = Game.Color_Red + " -" + Mathf.Abs(Game.Resources_Wood_temp);}
		if(Game.Resources_Wood_temp > 0){Resources_Wood_temp_tip = Game.Color_Green + " +" + Mathf.Abs(Game.Resources_Wood_temp);}
		if(Game.Resources_Wood_temp == 0){Resources_Wood_temp_tip = string.Empty;}

		if(Game.Resources_Gold_temp < 0){Resources_Gold_temp_tip = Game.Color_Red + " -" + Mathf.Abs(Game.Resources_Gold_temp);}
		if(Game.Resources_Gold_temp > 0){Resources_Gold_temp_tip = Game.Color_Green + " +" + Mathf.Abs(Game.Resources_Gold_temp);}
		if(Game.Resources_Gold_temp == 0){Resources_Gold_temp_tip = string.Empty;}
		
		label_gold.text = Game.Gold + Resources_Gold_temp_tip;	
		
		// Loyalty colour: above 50 white, 21 to 50 yellow, 20 or below red; 50 shows yellow.
		if(Game.Resources_Loyal > 50){label_zhongcheng.text = Game.Color_White + Game.Resources_Loyal;}
		if(Game.Resources_Loyal <= 50 && Game.Resources_Loyal > 20){label_zhongcheng.text = Game.Color_Yellow + Game.Resources_Loyal;}
		if(Game.Resources_Loyal <= 20){label_zhongcheng.text = Game.Color_Red + Game.Resources_Loyal;}
		
		label_renkou.text = Game.Resources_Population + Resources_Population_temp_tip + Game.Color_White + "/" + Game.Resources_PopulationMax;
		
		label_zongbingli.text = Game.Resources_TroopsAll + Game.Color_White + "/" + Game.Resources_TroopsAllMax;
		

		// The food total is green while population grows and yellow otherwise.
		if(Game.Resources_Population_temp > 0){label_liang.text = Game.Color_Green + Game.Resources_Food + Resources_Food_temp_tip;}
		if(Game.Resources_Population_temp <= 0){label_liang.text = Game.Color_Yellow + Game.Resources_Food + Resources_Food_temp_tip;}
		label_tie.text = Game.Resources_Iron + Resources_Iron_temp_tip;
		label_shi.text = Game.Resources_Stone + Resources_Stone_temp_tip;
		label_bu.text = Game.Resources_Cloth + Resources_Cloth_temp_tip;
		label_pi.text = Game.Resources_Skin + Resources_Skin_temp_tip;
		label_mu.text = Game.Resources_Wood + Resources_Wood_temp_tip;
				

		
		
	}
	
	/// <summary>
	/// Redraws the player card: portrait and title, stats with a signed bonus suffix built like the
	/// resource suffixes, troops, and arms and skill names looked up through ids stored per player.
	/// </summary>
	void ReTurnView()
	{


		// 武力
		wuli_temp = PlayerPrefs.GetInt("Apc_Power_all_1", 0);
		// 智慧
		zhihui_temp = PlayerPrefs.GetInt("Apc_Wisdom_all_1", 0);

		if(wuli_temp < 0){wuli_temp_tip = Game.Color_Red + " -" + Mathf.Abs(wuli_temp);}
		if(wuli_temp > 0){wuli_temp_tip = Game.Color_Green + " +" + Mathf.Abs(wuli_temp);}
		if(wuli_temp == 0){wuli_temp_tip = string.Empty;}
		if(zhihui_temp < 0){zhihui_temp_tip = Game.Color_Red + " -" + Mathf.Abs(zhihui_temp);}
		if(zhihui_temp > 0){zhihui_temp_tip = Game.Color_Green + " +" + Mathf.Abs(zhihui_temp);}
		if(zhihui_temp == 0){zhihui_temp_tip = string.Empty;}
		if(zhengzhi_temp < 0){zhengzhi_temp_tip = Game.Color_Red + " -" + Mathf.Abs(zhengzhi_temp);}
		if(zhengzhi_temp > 0){zhengzhi_temp_tip = Game.Color_Green + " +" + Mathf.Abs(zhengzhi_temp);}
		if(zhengzhi_temp == 0){zhengzhi_temp_tip = string.Empty;}
		if(tongshuai_temp < 0){tongshuai_temp_tip = Game.Color_Red + " -" + Mathf.Abs(tongshuai_temp);}
		if(tongshuai_temp > 0){tongshuai_temp_tip = Game.Color_Green + " +" + Mathf.Abs(tongshuai_temp);}
		if(tongshuai_temp == 0){tongshuai_temp_tip = string.Empty;}
		if(meili_temp < 0){meili_temp_tip = Game.Color_Red + " -" + Mathf.Abs(meili_temp);}
		if(meili_temp > 0){meili_temp_tip = Game.Color_Green + " +" + Mathf.Abs(meili_temp);}
		if(meili_temp == 0){meili_temp_tip = string.Empty;}
		
		
		icon.spriteName = "iconPlayer_" + Player_all.Use_ID;
		// The rebel title replaces the rank title only when SeizePower_on is 1 and
		// SeizePower_value is at least 100; otherwise the title key uses the player's stored
		// level, 1 when absent. A missing title shows "-".
		if(Game.SeizePower_on == 1 && Game.SeizePower_value >= 100){label_name.text = "[" + PlayerPrefs.GetString("Title_Rebel","-") + "] " + Game.Player_Name;}
		else
		{label_name.text = "[" + PlayerPrefs.GetString("Title_" + PlayerPrefs.GetInt("Lv_" + Player_all.Use_ID, 1),"-") + "] " + Game.Player_Name;}

		

		label_wuli.text = Game.Player_Power + wuli_temp_tip;
		label_zhihui.text = Game.Player_Wisdom + zhihui_temp_tip;
		label_zhengzhi.text = Game.Player_Politics + zhengzhi_temp_tip;
		label_tongshuai.text = Game.Player_Command + tongshuai_temp_tip;
		
		label_bingli.text = Game.Color_Blue + Troops_UseNow + Game.Color_White + "/" + Game.Player_TroopsMax;
		label_meili.text = Game.Player_Charm + meili_temp_tip;

		// Two-step lookup: the player's arms id (0 when absent) selects the name key, and a
		// missing name shows "-"; the skill label below works the same way.
		label_bingzhong.text = PlayerPrefs.GetString("Arms_Name_" + PlayerPrefs.GetInt("Arms_" + Player_all.Use_ID, 0),"-");
		label_zhanfa.text = PlayerPrefs.GetString("Skill_Name_" + PlayerPrefs.GetInt("Skill_" + Player_all.Use_ID, 0),"-");
		
		
		
	}



	

		
}

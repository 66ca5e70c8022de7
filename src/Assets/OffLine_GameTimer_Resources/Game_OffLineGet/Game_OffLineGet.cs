/*
 * Grants rewards for time spent away from the game. When the game starts, or when it regains focus
 * after at least 10 seconds, the current local time is compared with the time last saved in
 * PlayerPrefs. The elapsed minutes become a count of ticks, one per three minutes, capped by a
 * maximum that comes from the player's Politics stat. LateUpdate then spends one tick per frame:
 * it adds Game's per-period resource changes, shifts loyalty at random and winds down three Game
 * timers. When no ticks are left, it applies the totals to Game, shows a summary through UI_all
 * and saves the timestamp. Separately, the current time is saved every 60 seconds.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class Game_OffLineGet : MonoBehaviour 
{
	/// <summary>
	/// Current clock parts; all zero means the clock has not been read since the last reset, and
	/// Check and Save_Timer skip their work in that state.
	/// </summary>
	public int year;
	public int mouth;
	public int day;
	public int hour;
	public int min;
	public int sec;
	/// <summary>
	/// Saved clock parts loaded by Check; all zero means no time was ever saved, which suppresses
	/// the summary.
	/// </summary>
	public int Save_year;
	public int Save_mouth;
	public int Save_day;
	public int Save_hour;
	public int Save_min;
	public int Save_sec;
	/// <summary>
	/// Timer and SaveTimer are in minutes. Value holds the ticks still to spend, Value_temp keeps
	/// the starting count for the summary, and Value_Max is the cap, recomputed on each check.
	/// </summary>
	private int Timer;
	private int SaveTimer;
	private int Value;
	private int Value_temp;
	private int Value_Max = 100;
	
	/// <summary>
	/// Seconds since the last periodic save.
	/// </summary>
	private float SaveCD;
	
	/// <summary>
	/// Loyalty just before the first gain, used to report the net gain.
	/// </summary>
	private int Loyal_before;
	private int OffLine_Loyal;
	private int OffLine_Population;
	private int OffLine_Food;
	private int OffLine_Iron;
	private int OffLine_Stone;
	private int OffLine_Cloth;
	private int OffLine_Skin;
	private int OffLine_Wood;
	private int OffLine_Gold;
	private int OffLine_WarPL;
	
	private string Tip_Loyal;
	private string Tip_Population;
	private string Tip_Food;
	private string Tip_Iron;
	private string Tip_Stone;
	private string Tip_Cloth;
	private string Tip_Skin;
	private string Tip_Wood;
	private string Tip_Gold;
	
	private string Tip_timer;
	
	/// <summary>
	/// Set once the summary is shown; it stops tick spending and stops the summary from repeating
	/// until the next check resets it.
	/// </summary>
	private bool on;
	/// <summary>
	/// Starts true so the first LateUpdate runs the offline check.
	/// </summary>
	private bool ReTurn = true;
	/// <summary>
	/// Makes only the call in the reset branch run Check; the periodic calls just refresh the
	/// clock.
	/// </summary>
	private bool ReCheck;
	
	/// <summary>
	/// Seconds since the last refocus check; LateUpdate stops adding to it a little past 10.
	/// </summary>
	public static float OnApplicationFocus_timer;
	
	/// <summary>
	/// Whole seconds since DateTime's epoch, used to compare the saved moment with the current one.
	/// </summary>
	private long SaveTimer_all;
	private long NowTimer_all;
	
	//（单机游戏取时间）获取时间
	private void Offline_GetDateTime()
	{
		year = System.DateTime.Now.Year;
		mouth = System.DateTime.Now.Month;
		day = System.DateTime.Now.Day;
		hour = System.DateTime.Now.Hour;
		min = System.DateTime.Now.Minute;
		sec = System.DateTime.Now.Second;
		
		if(ReCheck)
		{
			ReCheck = false;
            Check();
            Debug.Log("获取离线奖励");
		}
	}	
	//保存游戏时间
	private void Save_Timer()
	{
		// Writes the current time only when the clock has been read and is later than the
		// in-memory Save_ fields loaded by Check. A saved year of 0 counts as second 0, so the
		// first save always happens.
		if(year != 0 || mouth != 0 || day != 0 || hour != 0 || min != 0 || sec != 0)
		{
			SaveTimer_all = Save_year == 0 ? 0L : new DateTime(Save_year, Save_mouth, Save_day, Save_hour, Save_min, Save_sec).Ticks / TimeSpan.TicksPerSecond;
			NowTimer_all = new DateTime(year, mouth, day, hour, min, sec).Ticks / TimeSpan.TicksPerSecond;

			if(SaveTimer_all < NowTimer_all)
			{
				PlayerPrefs.SetInt("Save_year", year);
				PlayerPrefs.SetInt("Save_mouth", mouth);
				PlayerPrefs.SetInt("Save_day", day);
				PlayerPrefs.SetInt("Save_hour", hour);
				PlayerPrefs.SetInt("Save_min", min);
				PlayerPrefs.SetInt("Save_sec", sec);
			}
		}
	}
	//check
	private void Check()
	{
		// Without a read clock, the saved fields stay unloaded and nothing is granted.
		if(year != 0 || mouth != 0 || day != 0 || hour != 0 || min != 0 || sec != 0)
		{
			Save_year = PlayerPrefs.GetInt("Save_year", 0);
			Save_mouth = PlayerPrefs.GetInt("Save_mouth", 0);
			Save_day = PlayerPrefs.GetInt("Save_day", 0);
			Save_hour = PlayerPrefs.GetInt("Save_hour", 0);
			Save_min = PlayerPrefs.GetInt("Save_min", 0);
			Save_sec = PlayerPrefs.GetInt("Save_sec", 0);

			if(Save_year != 0 || Save_mouth != 0 || Save_day != 0 || Save_hour != 0 || Save_min != 0 || Save_sec != 0)
			{
				// Minutes since DateTime's epoch, with seconds dropped.
				Timer = (int)(new DateTime(year, mouth, day, hour, min, 0).Ticks / TimeSpan.TicksPerMinute);
				SaveTimer = (int)(new DateTime(Save_year, Save_mouth, Save_day, Save_hour, Save_min, 0).Ticks / TimeSpan.TicksPerMinute);
				// One tick per three minutes, truncated. For example, 95 minutes gives 31 ticks,
				// and 400 minutes gives 133, which a Value_Max of 60 cuts to 60. OffLine_WarPL and
				// Value_temp keep this count even when Value is zeroed below.
				Value = (int)(Mathf.Abs(Timer-SaveTimer)/3f);
				Value = Mathf.Clamp(Value, 0, Value_Max);
				OffLine_WarPL = Value;
				Value_temp = Value;
				Tip_timer = Game.Color_Grey + "\n\n今次登录时间 " + year.ToString("0000") + "-" + mouth.ToString("00") + "-" + day.ToString("00") + " " + hour.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00") + "\n上次登录时间 " + Save_year.ToString("0000") + "-" + Save_mouth.ToString("00") + "-" + Save_day.ToString("00") + " " + Save_hour.ToString("00") + ":" + Save_min.ToString("00") + ":" + Save_sec.ToString("00");
				
				SaveTimer_all = new DateTime(Save_year, Save_mouth, Save_day, Save_hour, Save_min, Save_sec).Ticks / TimeSpan.TicksPerSecond;
				NowTimer_all = new DateTime(year, mouth, day, hour, min, sec).Ticks / TimeSpan.TicksPerSecond;

				Debug.Log(SaveTimer_all+"???"+NowTimer_all);

				// A saved moment at or after the current second grants no ticks.
				if(SaveTimer_all >= NowTimer_all)
				{
					Value = 0;
					Debug.Log("修改！");
				}
				
				// Saving the current time right away means a restart does not grant the same time
				// again.
				if(SaveTimer_all < NowTimer_all)
				{
					Save_Timer();
				}
			}
		}
	}
	/// <summary>
	/// Unity calls this with true on gaining focus. A re-check happens only if 10 seconds have
	/// built up, so quick focus switches grant nothing.
	/// </summary>
	private void OnApplicationFocus(bool focusStatus)
	{
		if(OnApplicationFocus_timer >= 10 && focusStatus == true)
		{
			OnApplicationFocus_timer = 0;
			ReTurn = true;
		}

		Debug.Log("失去焦点" + OnApplicationFocus_timer);
	}
	
	void LateUpdate () 
	{
		if(ReTurn)
		{
			// Cap = 20 or 30 times Politics/50, truncated and clamped to 0 to 100. For example,
			// Politics 100 gives 40 in the first branch and 60 in the second.
			if(Game.SeizePower_on == 1)
			{
				Value_Max = Mathf.Clamp((int)(20f*(PlayerPrefs.GetInt("Politics_"+PlayerPrefs.GetInt("Use_ID", 0), 0)/50f)), 0, 100);			
			}
			else
			{
				Value_Max = Mathf.Clamp((int)(30f*(PlayerPrefs.GetInt("Politics_"+PlayerPrefs.GetInt("Use_ID", 0), 0)/50f)), 0, 100);			
			}
		
			// Clearing the clock and all totals makes each check start fresh; the clock is read
			// again just below.
			year = 0;
			mouth = 0;
			day = 0;
			hour = 0;
			min = 0;
			sec = 0;
			
			Value = 0;
			OffLine_WarPL = 0;
			
			Value_temp = 0;
			OffLine_Loyal = 0;
			OffLine_Population = 0;
			OffLine_Food = 0;
			OffLine_Iron = 0;
			OffLine_Stone = 0;
			OffLine_Cloth = 0;
			OffLine_Skin = 0;
			OffLine_Wood = 0;
			OffLine_Gold = 0;
			
			on = false;
			ReTurn = false;
			// ReCheck must be set before this call so that it runs Check.
			ReCheck = true;
			Offline_GetDateTime();
			Debug.Log("ReCheck Value_Max"+Value_Max);
		}
		
		SaveCD += Time.deltaTime;
		// The periodic refresh runs with ReCheck false, so it only saves the time and grants
		// nothing.
		if(SaveCD >= 60)
		{
			SaveCD = 0;
			Offline_GetDateTime();
			Save_Timer();
			Debug.Log("更新时间");
		}
		
		if(OnApplicationFocus_timer <= 10)
		{
			OnApplicationFocus_timer += Time.deltaTime;
		}
		
		// Spends one tick per frame until the summary is shown.
		if(Value > 0 && on == false)
		{
			Value = Value - 1;

			// With no population or an Intrusion_timer at zero, the remaining ticks are dropped.
			if(Game.Resources_Population <= 0 || Game.Intrusion_timer <= 0)
			{
				Value = 0;
			}
			
			if(Game.Resources_Population > 0 && Game.Intrusion_timer > 0)
			{

				if(Game.Resources_Population_temp < 0)
				{
					// Random.Range over ints excludes the upper bound, so this picks 0, 1 or 2,
					// giving a one-in-three chance.
					int Loyal_cd = UnityEngine.Random.Range(0, 3);
					if(Loyal_cd == 0)
					{
						// Loss is drawn from 1 up to one less than a bound of (int)(tax/100)*2
						// minus Charm/30, clamped to 2 to 30. For example, tax 300 and Charm 0
						// give a bound of 6, so the loss is 1 to 5.
						int Game_Loyal_temp = Mathf.Clamp(UnityEngine.Random.Range(1, Mathf.Clamp((int)Mathf.Abs(PlayerPrefs.GetInt("Tax_value", 100)/100f)*2 - PlayerPrefs.GetInt("Charm_"+Player_all.Use_ID, 0)/30, 2, 30)), 1, 20);
						Game.Resources_Loyal = Game.Resources_Loyal - Game_Loyal_temp;
						OffLine_Loyal = OffLine_Loyal - Game_Loyal_temp;
					}
				}
				
				if(Game.Resources_Population_temp > 0)
				{
					int Loyal_cd = UnityEngine.Random.Range(0, 3);
					if(Loyal_cd == 0)
					{
						// Loyalty is recorded only while the running total is zero, so it is taken
						// before the first change.
						if(OffLine_Loyal == 0) Loyal_before = Game.Resources_Loyal;
						// Charm/20 is integer division. For example, tax 100 and Charm 60 give 2 -
						// 1 + 3 = 4, which is then clamped to 1 to 10.
						int Game_Loyal_temp = (int)(2f - Mathf.Abs(PlayerPrefs.GetInt("Tax_value", 100)/100f) + PlayerPrefs.GetInt("Charm_"+Player_all.Use_ID, 0)/20);
						Game_Loyal_temp = Mathf.Clamp(Game_Loyal_temp, 1, 10);
						Game.Resources_Loyal = Game.Resources_Loyal + Game_Loyal_temp;
						OffLine_Loyal = OffLine_Loyal + Game_Loyal_temp;
					}
				}
				
				// Totals collect each tick's deltas with no bounds; bounds are applied only when
				// reporting and applying them.
				OffLine_Population = OffLine_Population + Game.Resources_Population_temp;
				OffLine_Food = OffLine_Food + Game.Resources_Food_temp;
				OffLine_Iron = OffLine_Iron + Game.Resources_Iron_temp;
				OffLine_Stone = OffLine_Stone + Game.Resources_Stone_temp;
				OffLine_Cloth = OffLine_Cloth + Game.Resources_Cloth_temp;
				OffLine_Skin = OffLine_Skin + Game.Resources_Skin_temp;
				OffLine_Wood = OffLine_Wood + Game.Resources_Wood_temp;
				OffLine_Gold = OffLine_Gold + Game.Resources_Gold_temp;
				
				
				// Each tick takes 60 off three Game timers and stores them, so the timers advance
				// as if time passed.
				Game.Intrusion_timer = Game.Intrusion_timer - 60;
				PlayerPrefs.SetFloat("Intrusion_timer", Game.Intrusion_timer);
				
				Game.Market_ValueMax_timer = Game.Market_ValueMax_timer - 60;
				PlayerPrefs.SetFloat("Market_ValueMax_timer", Game.Market_ValueMax_timer);
				
				Game.SeizePower_Timer = Game.SeizePower_Timer - 60;
				PlayerPrefs.SetFloat("SeizePower_Timer", Game.SeizePower_Timer);
			}
		}
		
		
		// Shows the summary once the ticks are spent, no tip panel is open and scene 2 is not
		// active, and only if a saved time exists.
		if(Value <= 0 && on == false && UI_all.Panel_tip_on == false && UI_all.Panel_Scene_ID != 2)
		{
			if(Save_year != 0 || Save_mouth != 0 || Save_day != 0 || Save_hour != 0 || Save_min != 0 || Save_sec != 0)
			{
				on = true;
				if(OffLine_Loyal != 0 || OffLine_Population != 0 || OffLine_Food != 0 || OffLine_Iron != 0 || OffLine_Stone != 0 || OffLine_Cloth != 0 || OffLine_Skin != 0 || OffLine_Wood != 0 || OffLine_Gold != 0)
				{
					
					// A gain is reported as current loyalty, clamped to 0 to 100, minus
					// Loyal_before. Because the check at 564 runs last, no change or a loyalty of
					// 100 or more leaves this line blank.
					if(OffLine_Loyal > 0 && Game.Resources_Loyal < 100)
					{
						Tip_Loyal = Game.Color_White + "增加 " + (Mathf.Clamp(Game.Resources_Loyal, 0, 100) - Loyal_before) + " 忠诚度\n";
					}
					if(OffLine_Loyal < 0)
					{
						if(Game.Resources_Loyal > 0)
						{          
							Tip_Loyal = Game.Color_Red + "失去 " + Mathf.Clamp(OffLine_Loyal, -Game.Resources_Loyal, 0) + " 忠诚度\n";
						}
						else
						{
							Tip_Loyal = Game.Color_Red + "已失去所有臣民的信任\n";
						}
						
					}
					if(OffLine_Loyal == 0 || Game.Resources_Loyal >= 100)
					{
						Tip_Loyal = string.Empty;
					}
					
					if(OffLine_Population > 0)
					{
						// Only the room below PopulationMax is reported. For example, a max of
						// 500, a current 480 and a total of +50 shows 20.
						if(Mathf.Clamp(OffLine_Population, 0, Game.Resources_PopulationMax - Game.Resources_Population) > 0)
						{
							Tip_Population = Game.Color_White + "增加 " + Mathf.Clamp(OffLine_Population, 0, Game.Resources_PopulationMax - Game.Resources_Population) + " 人口\n";
						}
						else
						{
							Tip_Population = Game.Color_White + "已达到人口上限\n";
						}
					}
					if(OffLine_Population < 0)
					{
						// A loss is limited to the current amount, and a current amount of 0 shows
						// the "lost all" line; the same pattern follows for each resource.
						if(Mathf.Clamp(OffLine_Population, -Game.Resources_Population, 0) < 0)
						{
							Tip_Population = Game.Color_Red + "失去 " + Mathf.Clamp(OffLine_Population, -Game.Resources_Population, 0) + " 人口\n";						
						}
						else
						{
							Tip_Population = Game.Color_Red + "已失去所有人口\n";						
						}
					}
					if(OffLine_Population == 0)
					{
						Tip_Population = string.Empty;
					}
					
					if(OffLine_Food > 0)
					{
						Tip_Food = Game.Color_White + "增加 " + OffLine_Food + " 粮食\n";
					}
					if(OffLine_Food < 0)
					{
						// For example, food 30 and a total of -50 shows -30.
						if(Mathf.Clamp(OffLine_Food, -Game.Resources_Food, 0) < 0)
						{							
							Tip_Food = Game.Color_Red + "失去 " + Mathf.Clamp(OffLine_Food, -Game.Resources_Food, 0) + " 粮食\n";						
						}
						else
						{
							Tip_Food = Game.Color_Red + "已失去所有粮食\n";
						}
					}
					if(OffLine_Food == 0)
					{
						Tip_Food = string.Empty;
					}
					
					if(OffLine_Iron > 0)
					{
						Tip_Iron = Game.Color_White + "增加 " + OffLine_Iron + " 铁\n";
					}
					if(OffLine_Iron < 0)
					{
						if(Mathf.Clamp(OffLine_Iron, -Game.Resources_Iron, 0) < 0)
						{						
							Tip_Iron = Game.Color_Red + "失去 " + Mathf.Clamp(OffLine_Iron, -Game.Resources_Iron, 0) + " 铁\n";							
						}
						else
						{
							Tip_Iron = Game.Color_Red + "已失去所有铁\n";
						}
					}
					if(OffLine_Iron == 0)
					{
						Tip_Iron = string.Empty;
					}
					
					if(OffLine_Stone > 0)
					{
						Tip_Stone = Game.Color_White + "增加 " + OffLine_Stone + " 石\n";
					}
					if(OffLine_Stone < 0)
					{
						if(Mathf.Clamp(OffLine_Stone, -Game.Resources_Stone, 0) < 0)
						{					
							Tip_Stone = Game.Color_Red + "失去 " + Mathf.Clamp(OffLine_Stone, -Game.Resources_Stone, 0) + " 石\n";							
						}
						else
						{
							Tip_Stone = Game.Color_Red + "已失去所有石\n";
						}
					}
					if(OffLine_Stone == 0)
					{
						Tip_Stone = string.Empty;
					}
					
					if(OffLine_Cloth > 0)
					{
						Tip_Cloth = Game.Color_White + "增加 " + OffLine_Cloth + " 布\n";
					}
					if(OffLine_Cloth < 0)
					{
						if(Mathf.Clamp(OffLine_Cloth, -Game.Resources_Cloth, 0) < 0)
						{					
							Tip_Cloth = Game.Color_Red + "失去 " + Mathf.Clamp(OffLine_Cloth, -Game.Resources_Cloth, 0) + " 布\n";							
						}
						else
						{
							Tip_Cloth = Game.Color_Red + "已失去所有布\n";
						}
					}
					if(OffLine_Cloth == 0)
					{
						Tip_Cloth = string.Empty;
					}
					
					if(OffLine_Skin > 0)
					{
						Tip_Skin = Game.Color_White + "增加 " + OffLine_Skin + " 皮\n";
					}
					if(OffLine_Skin < 0)
					{
						if(Mathf.Clamp(OffLine_Skin, -Game.Resources_Skin, 0) < 0)
						{						
							Tip_Skin = Game.Color_Red + "失去 " + Mathf.Clamp(OffLine_Skin, -Game.Resources_Skin, 0) + " 皮\n";						
						}
						else
						{
							Tip_Skin = Game.Color_Red + "已失去所有皮\n";
						}
					}
					if(OffLine_Skin == 0)
					{
						Tip_Skin = string.Empty;
					}
					
					if(OffLine_Wood > 0)
					{
						Tip_Wood = Game.Color_White + "增加 " + OffLine_Wood + " 木\n";
					}
					if(OffLine_Wood < 0)
					{
						if(Mathf.Clamp(OffLine_Wood, -Game.Resources_Wood, 0) < 0)
						{						
							Tip_Wood = Game.Color_Red + "失去 " + Mathf.Clamp(OffLine_Wood, -Game.Resources_Wood, 0) + " 木\n";						
						}
						else
						{
							Tip_Wood = Game.Color_Red + "已失去所有木\n";
						}
					}
					if(OffLine_Wood == 0)
					{
						Tip_Wood = string.Empty;
					}
					
					if(OffLine_Gold > 0)
					{
						Tip_Gold = Game.Color_White + "增加 " + OffLine_Gold + " 银两\n";
					}
					if(OffLine_Gold < 0)
					{
						// Gold losses are shown at their full total, with no limit.
						Tip_Gold = Game.Color_Red + "失去 " + OffLine_Gold + " 银两\n";
					}
					if(OffLine_Gold == 0)
					{
						Tip_Gold = string.Empty;
					}

					// Only population is clamped when applied; the other resources take their full
					// totals.
					Game.Resources_Population = Mathf.Clamp(Game.Resources_Population + OffLine_Population, 0, Game.Resources_PopulationMax);
					Game.Resources_Food = Game.Resources_Food + OffLine_Food;
					Game.Resources_Iron = Game.Resources_Iron + OffLine_Iron;
					Game.Resources_Stone = Game.Resources_Stone + OffLine_Stone;
					Game.Resources_Cloth = Game.Resources_Cloth + OffLine_Cloth;
					Game.Resources_Skin = Game.Resources_Skin + OffLine_Skin;
					Game.Resources_Wood = Game.Resources_Wood + OffLine_Wood;
					Game.Gold = Game.Gold + OffLine_Gold;
					// Action points are limited to the room below 100. For example, a War_PL of 90
					// and a count of 31 restores 10.
					OffLine_WarPL = Mathf.Clamp(OffLine_WarPL, 0, 100 - Game.War_PL);
					Game.War_PL = Mathf.Clamp(Game.War_PL + OffLine_WarPL, 0, 100);
					PlayerPrefs.SetInt("War_PL", Game.War_PL);

					// Opens UI 10000 and fills UI_all.tip_text with the summary, the count against
					// its cap and both timestamps.
					UI_all.OpenUI(10000);
					UI_all.tip_text = Game.Color_Yellow + "[" + Game.Player_Name + "]" + Game.Color_White + "主公，你回来了\n\n" + Tip_Loyal + Tip_Population + Tip_Food + Tip_Iron + Tip_Stone + Tip_Cloth + Tip_Skin + Tip_Wood + Tip_Gold + Game.Color_Blue + "\n\n恢复了 " + OffLine_WarPL + " 行动值\n\n" + Game.Color_Red + "最大可累积的离线收益次数为(" + Value_temp + "/" + Value_Max + ")\n人口不足或进入遭遇战则无法获取收益" + Tip_timer;
					
					// Uses the second counts from Check, so the time is saved only if now is later
					// than the saved moment.
					if(SaveTimer_all < NowTimer_all)
					{
						Save_Timer();
					}
				}
				else
				{
					// Same panel, with the "nothing gained" text used when every total is zero.
					UI_all.OpenUI(10000);
					UI_all.tip_text = Game.Color_Yellow + "[" + Game.Player_Name + "]" + Game.Color_White + "主公，你回来了\n\n这次离开并未获得任何收益\n\n" + Game.Color_Red + "最大可累积的离线收益次数为(" + Value_temp + "/" + Value_Max + ")\n人口不足或进入遭遇战则无法获取收益" + Tip_timer;
					if(SaveTimer_all < NowTimer_all)
					{
						Save_Timer();
					}
				}
				// Called after either summary, once per check.
				Game.GameReTurn();
			}
		}
	}
}

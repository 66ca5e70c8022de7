/*
 * Exercises the court panel and the seizing-power path of the city scene through Session commands,
 * checking which tab panels are active, which battle is shown, and the SeizePower_ PlayerPrefs
 * keys. Timers are set short through the setup lambda so that a few seconds of wait reach their
 * events.
 */
using UnityEngine;
using Xunit;

// The court's jobs: its panel, seizing power, the siege battle, resigning.
public class CourtTests
{
	[Fact]
	public void CourtPanelShowsTheStageOfSeizingPower()
	{
		Session game = Session.InCity();
		game.Run("click open_5");
		// Before seizing power only stage 5_1 shows; confirming the prompt sets SeizePower_on to 1
		// and moves to 5_2, and a stored value of 100 opens 5_3.
		Assert.True(game.Active("Panel_tab_5_1"));
		Assert.False(game.Active("Panel_tab_5_2"));
		game.Run("click open_18");
		Assert.StartsWith("是否要夺权？", game.Label("label_SeizePowerTip_text"));
		game.Run("click UI_tab5_1");
		Assert.False(game.Active("Panel_SeizePowerTip"));
		Assert.True(game.Active("Panel_tab_5_2"));
		Assert.Equal(1, PlayerPrefs.GetInt("SeizePower_on"));

		Session ruler = Session.InCity(() => { PlayerPrefs.SetInt("SeizePower_on", 1); PlayerPrefs.SetInt("SeizePower_value", 100); });
		ruler.Run("click open_5");
		Assert.True(ruler.Active("Panel_tab_5_3"));
	}

	[Fact]
	public void SeizingPowerMakesRaidsAlternate()
	{
		Session game = Session.InCity(() => PlayerPrefs.SetFloat("Intrusion_timer", 3));
		game.Run("click open_2", "set UI_tab2_button_4 1", "click close_2", "click open_5", "click open_18", "click UI_tab5_1", "click close_5");
		game.Run("wait 4", "click close_10000", "click open_0");
		Assert.Equal("遭遇战", game.Label("label_War_name"));
		game.Run("wait 200", "click close_10000");
		Assert.Equal(1, PlayerPrefs.GetInt("SeizePower_Or_Intrusion"));
		// The raid timer resets to 20*60*96/50 = 2304 seconds, of which up to 200 may already have
		// passed in the wait; waiting 2304 more brings the siege battle, view ID 10001.
		Assert.InRange(Game.Intrusion_timer, 20 * 60 * 96 / 50f - 200, 20 * 60 * 96 / 50f);
		game.Run("wait 2304", "click close_10000", "click open_0");
		Assert.Equal("讨伐战", game.Label("label_War_name"));
		Assert.Equal(10001, UI_all.fire_View_ID);
	}

	[Fact]
	public void SiegeWonRaisesTheValueAndSavesTheNextLineup()
	{
		Session game = Session.InCity(() => PlayerPrefs.SetInt("SeizePower_on", 1));
		game.Run("click open_5", "click UI_tab5_2");
		Assert.Equal("缺少出战兵力", game.Label("Panel_tip/label_tip"));
		// The siege needs troops, so a full slot is set before it is asked again.
		game.Run("click close_10000", "click close_5", "click open_2", "set UI_tab2_button_4 1", "click close_2", "click open_5", "click UI_tab5_2");
		Assert.Equal("君王夺权战", game.Label("label_War_name"));
		Assert.Equal("士兵", game.Label("fire_obj11/label_Name"));
		// The enemy's troops, after a 3-character prefix, lie between 105*800/1000 = 84 and
		// 105*1500/1000 = 157.
		Assert.InRange(int.Parse(game.Label("fire_obj11/label_Troops").Substring(3)), 105 * 800 / 1000, 105 * 1500 / 1000);
		game.Run("wait 300");
		Assert.StartsWith("战斗胜利 /  / 获得 1000银两", game.Label("Panel_tip/label_tip"));
		// A win adds 1 to SeizePower_value and stores the next opponent's ID in 1..103, which the
		// tab's static takes up once the tip closes.
		Assert.Equal(1, PlayerPrefs.GetInt("SeizePower_value"));
		Assert.InRange(PlayerPrefs.GetInt("SeizePower_NpcID_1"), 1, 103);
		game.Run("click close_10000");
		Assert.Equal(PlayerPrefs.GetInt("SeizePower_NpcID_1"), UI_tab5.SeizePower_NpcID_1);
	}

	[Fact]
	public void AtOneHundredTheGeneralRules()
	{
		Session game = Session.InCity(() =>
		{
			PlayerPrefs.SetInt("SeizePower_on", 1);
			PlayerPrefs.SetInt("SeizePower_value", 99);
			PlayerPrefs.SetFloat("SeizePower_Timer", 2);
		});
		// With the value at 99 and its timer at 2 seconds, a 3-second wait reaches 100, which sets
		// Lv_1 to 30 and gives the ruler's title.
		game.Run("wait 3");
		Assert.Equal(100, PlayerPrefs.GetInt("SeizePower_value"));
		Assert.Equal(30, PlayerPrefs.GetInt("Lv_1"));
		Assert.Equal("[君主] 曹操", game.Label("UI_main/label_name"));

		Session again = new Session(game.Prefs);
		Assert.Equal("[君主] 曹操", again.Label("label_goon_name"));
	}

	[Fact]
	public void ResigningEndsTheGameAsAGameOver()
	{
		Session game = Session.InCity();
		game.Run("click open_5", "click open_20");
		Assert.StartsWith("是否决定解甲归田？", game.Label("label_dk_ReStart_tip"));
		// Resigning shows the game-over panel, clears Use_ID and sets population to 3000; a
		// 31-second wait then reaches the start scene.
		game.Run("click UI_tab5_3");
		Assert.True(game.Active("Panel_DeadTip"));
		Assert.Equal(0, PlayerPrefs.GetInt("Use_ID"));
		Assert.Equal(3000, Game.Resources_Population);
		game.Run("wait 31");
		Assert.Equal("start", Host.SceneName());
		Assert.True(game.Active("Panel_start"));
	}
}

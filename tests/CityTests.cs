/*
 * Drives the city scene through Session, which plays typed Host commands, then checks labels,
 * active panels, PlayerPrefs keys and game statics. Most tests start from Session.InCity, some
 * with a setup lambda that writes PlayerPrefs keys, and a second Session built on game.Prefs
 * checks what a restart keeps. "wait N" advances scaled game time in 1/16-second frames, and "hold
 * NAME N" keeps a press down that long, so amounts that grow while held depend on the seconds
 * given.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The city's jobs: resources and payout, buildings, speed-up, levy, market, settings, timers, game over.
public class CityTests
{
	[Fact]
	public void CityShowsResourcesAndPaysThemEachMinute()
	{
		Session game = Session.InCity();
		Assert.Equal("10000 +1", game.Label("UI_main/label_gold"));
		Assert.Equal("1000 -22", game.Label("UI_main/label_liang"));
		Assert.Equal("1000 +6", game.Label("UI_main/label_tie"));
		Assert.Equal("500/600", game.Label("UI_main/label_zongbingli"));
		Assert.Equal("41/50 地", game.Label("UI_main/label_dipi"));
		// Sixty-two seconds cover one minute's payout with some margin: gold 10000+1, iron 1000+6
		// and grain 1000−22 give the 10001, 1006 and 978 checked below, and StartsWith leaves out
		// the rate suffix.
		game.Run("wait 62");
		Assert.StartsWith("10001", game.Label("UI_main/label_gold"));
		Assert.StartsWith("1006", game.Label("UI_main/label_tie"));
		Assert.StartsWith("978", game.Label("UI_main/label_liang"));
	}

	[Fact]
	public void HousesAreBuiltDemolishedAndUpgraded()
	{
		Session game = Session.InCity();
		// Button_4 raises the house amount from 1 to 2 before button_1 builds, hence the ×2 tip,
		// and the build button turns into a progress label.
		game.Run("click UI_main_Resources_button_1", "click UI_Resources_button_4", "click UI_Resources_button_1");
		Assert.Equal("开始建造 民居×2", game.Label("Panel_tip/label_tip"));
		Assert.Equal("建造中，剩余 / [ 2 ]", game.Label("UI_Resources_button_1/label_text"));
		// After 21 seconds the first house stands (10 to 11) while the land count already holds
		// both, 41+2=43; the second is done within 20 more, making 12.
		game.Run("click close_10000", "wait 21");
		Assert.Equal("民居 11", game.Label("UI_main_Resources_button_1/label_name"));
		Assert.Equal("43/50 地", game.Label("UI_main/label_dipi"));
		game.Run("wait 20");
		Assert.Equal("12", game.Label("UI_Resources/label_num"));
		Assert.Equal("3600", game.Label("UI_Resources/label_max"));

		// Demolishing one takes the houses back to 11 and frees one unit of land, 43 to 42.
		game.Run("click UI_Resources_button_2");
		Assert.Equal("开始拆卸 民居×1", game.Label("Panel_tip/label_tip"));
		game.Run("click close_10000", "wait 21");
		Assert.Equal("11", game.Label("UI_Resources/label_num"));
		Assert.Equal("42/50 地", game.Label("UI_main/label_dipi"));

		// Upgrading takes effect at once: the level label and the saved Build_Dwellings_Lv both
		// become 2.
		game.Run("click UI_Resources_button_0");
		Assert.Equal("升级成功", game.Label("Panel_tip/label_tip"));
		Assert.Equal("2", game.Label("UI_Resources/label_lv"));
		Assert.Equal(2, PlayerPrefs.GetInt("Build_Dwellings_Lv"));
	}

	[Fact]
	public void BuildAndDemolishAreRefusedBeyondLandResourcesOrWhileBusy()
	{
		Session game = Session.InCity();
		// The barracks build needs 10 land, and with 41 of 50 used 51 would pass the limit, so it
		// is refused.
		game.Run("click UI_main_Resources_button_2", "click UI_Resources_button_4");
		Assert.Equal("需要地皮：10", game.Label("UI_Resources/label_dipi"));
		game.Run("click UI_Resources_button_1");
		Assert.Equal("资源或地皮不足", game.Label("Panel_tip/label_tip"));
		// Button_3 brings the amount back down so a build starts; while it runs the upgrade and
		// demolish buttons are disabled, which Host prints instead of clicking.
		game.Run("click close_10000", "click UI_Resources_button_3", "click UI_Resources_button_1", "click close_10000");
		Assert.Contains("(UI_Resources_button_0 is disabled)", game.Run("click UI_Resources_button_0"));
		Assert.Contains("(UI_Resources_button_2 is disabled)", game.Run("click UI_Resources_button_2"));
		game.Run("click close_6", "click UI_main_Resources_button_1");
		// Ten clicks raise the house amount from 1 to 11, more than the 10 houses owned, so
		// demolishing is refused.
		for (int i = 0; i < 10; i++) game.Run("click UI_Resources_button_4");
		game.Run("click UI_Resources_button_2");
		Assert.Equal("资源或地皮不足", game.Label("Panel_tip/label_tip"));
	}

	[Fact]
	public void GoldSpeedsUpABuildingWhenThereIsEnough()
	{
		Session game = Session.InCity();
		// Clicking the build button again during a barracks build opens the speed-up prompt,
		// priced here at 11 gold.
		game.Run("click UI_main_Resources_button_2", "click UI_Resources_button_1", "click close_10000", "click UI_Resources_button_1");
		Assert.Equal("加速建造或拆卸进度，需花费 11 银两", game.Label("label_SpeedUp_tip"));
		// Speeding up finishes the build at once, taking the barracks to 3.
		game.Run("click UI_SpeedUp_button_1");
		Assert.Equal("成功加速", game.Label("Panel_tip/label_tip"));
		Assert.Equal("军营 3", game.Label("UI_main_Resources_button_2/label_name"));

		// With 25 gold the house speed-up is refused and the houses stay at 10.
		Session poor = Session.InCity(() => PlayerPrefs.SetInt("Gold", 25));
		poor.Run("click UI_main_Resources_button_1", "click UI_Resources_button_1", "click close_10000", "click UI_Resources_button_1", "click UI_SpeedUp_button_1");
		Assert.Equal("缺少资金", poor.Label("Panel_tip/label_tip"));
		Assert.Equal("民居 10", poor.Label("UI_main_Resources_button_1/label_name"));
	}

	[Fact]
	public void LevyTurnsPopulationIntoTroopsForGold()
	{
		Session game = Session.InCity();
		// On tab 2's levy page the slider at 0.5 sets 50 recruits costing 10 gold.
		game.Run("click open_2", "click UI_tab2_button_3", "click UI_tab2_levy_button_2", "set UI_tab2_levy_button_3 0.5");
		Assert.Equal("50", game.Label("UI_tab2_levy/label_setNum"));
		Assert.Equal("10", game.Label("UI_tab2_levy/label_price"));
		// Levying adds the 50 to the 500 troops and takes the 10 from 10000 gold.
		game.Run("click UI_tab2_levy_button_0");
		Assert.Equal("550/600", game.Label("UI_main/label_zongbingli"));
		Assert.Equal(9990, Game.Gold);

		Session poor = Session.InCity(() => PlayerPrefs.SetInt("Gold", 0));
		// Holding the add button one second raises the count to 26 and another second to 52; with
		// 0 gold the levy is then refused and troops stay at 500.
		poor.Run("click open_2", "click UI_tab2_button_3", "hold UI_tab2_levy_button_2 1");
		Assert.Equal("26", poor.Label("UI_tab2_levy/label_setNum"));
		poor.Run("hold UI_tab2_levy_button_2 1");
		Assert.Equal("52", poor.Label("UI_tab2_levy/label_setNum"));
		poor.Run("click UI_tab2_levy_button_0");
		Assert.Equal("资金不足", poor.Label("Panel_tip/label_tip"));
		Assert.Equal("500/600", poor.Label("UI_main/label_zongbingli"));
	}

	[Fact]
	public void MarketTradesWithinHoldingsAndStock()
	{
		Session game = Session.InCity();
		// Holding sell on item 1 for 5 seconds sets 986 grain for 34 gold, leaving 1000−986=14.
		game.Run("click open_3", "hold UI_tab3_button_12 5");
		Assert.Equal("将获得", game.Label("UI_tab3/label_tip1_1"));
		Assert.Equal("34 银两", game.Label("UI_tab3/label_tip2_1"));
		game.Run("click UI_tab3_button_10");
		Assert.Equal("成功卖出 986 粮 /  / 获得 34 银两", game.Label("Panel_tip/label_tip"));
		Assert.Equal(14, Game.Resources_Food);

		// Holding buy for 5 seconds takes the whole stock of 300 for 15 gold, 0.05 gold a unit,
		// and the stock label falls to 0; a quarter second on item 8 already costs 1 gold.
		game.Run("click close_10000", "hold UI_tab3_button_72 5", "click UI_tab3_button_70");
		Assert.Equal("成功买入 300 粮 /  / 花费 15 银两", game.Label("Panel_tip/label_tip"));
		Assert.Equal("购入 粮 [库存 0]", game.Label("UI_tab3/label_name_7"));
		game.Run("click close_10000", "hold UI_tab3_button_82 0.25");
		Assert.Equal("1 银两", game.Label("UI_tab3/label_tip2_8"));

		// At that rate 10 gold pays for only 200 grain, so the amount bought is held to what the
		// gold covers.
		Session poor = Session.InCity(() => PlayerPrefs.SetInt("Gold", 10));
		poor.Run("click open_3", "hold UI_tab3_button_72 5", "click UI_tab3_button_70");
		Assert.Equal("成功买入 200 粮 /  / 花费 10 银两", poor.Label("Panel_tip/label_tip"));
	}

	[Fact]
	public void SettingsMuteTheSoundAndKeepTheBattleSpeed()
	{
		Session game = Session.InCity();
		// UI_button_2 mutes the Sound object's AudioSource and UI_button_1 mutes BGM_obj1's.
		game.Run("click UI_button_2");
		Assert.True(Engine.Objects().First(o => o.name == "Sound").GetComponent<AudioSource>().mute);
		game.Run("click UI_button_1");
		Assert.True(Engine.Objects().First(o => o.name == "BGM_obj1").GetComponent<AudioSource>().mute);
		// A full slot of troops is set first, then in the battle view UI_button_3 makes
		// Time.timeScale 2.
		game.Run("click open_2", "set UI_tab2_button_4 1", "click close_2", "click open_0", "click UI_fire_list_1", "click open_8", "click UI_button_3");
		Assert.Equal(2f, Time.timeScale);

		// A fresh Session on the same prefs continues and enters a battle without that button, so
		// the speed of 2 comes back from the saved settings.
		Session again = new Session(game.Prefs);
		again.Run("click UI_start_button_10000", "click open_0", "click UI_fire_list_1", "click open_8");
		Assert.Equal(2f, Time.timeScale);
	}

	[Fact]
	public void TimersGiveLargessPromotionAndActionPoints()
	{
		// War_PL starts at 90 and Largess_Timer at 5 seconds, so the 10-second wait passes the
		// largess.
		Session game = Session.InCity(() =>
		{
			PlayerPrefs.SetInt("War_PL", 90);
			PlayerPrefs.SetFloat("Largess_Timer", 5);
		}, 1);
		game.Run("wait 10");
		Assert.StartsWith("收到君主赏赐", game.Label("Panel_tip/label_tip"));
		Assert.Contains("96 银两 / 288 粮", game.Label("Panel_tip/label_tip"));
		game.Run("click close_10000");
		// Setting Court_Merit to 30 and calling GameReTurn directly lets the promotion tip and the
		// new title show after a second.
		Game.Court_Merit = 30;
		Game.GameReTurn();
		game.Run("wait 1");
		Assert.Equal("曹操 晋升为 [太史丞]", game.Label("Panel_tip/label_tip"));
		Assert.Equal("[太史丞] 曹操", game.Label("UI_main/label_name"));
		// Sixty more seconds add one action point, 90 to 91 of 100.
		game.Run("click close_10000", "wait 60");
		Assert.Equal("行动值 91/100", game.Label("label_zaoyuzhan2"));
	}

	[Fact]
	public void LosingAllPeopleEndsTheGameAndStartsAgain()
	{
		Session game = Session.InCity();
		// Demolishing two barracks alone does not end the game.
		game.Run("click UI_main_Resources_button_2", "click UI_Resources_button_4", "click UI_Resources_button_2", "click close_10000", "click close_6");
		Assert.False(game.Active("Panel_DeadTip"));
		game.Run("click UI_main_Resources_button_1");
		// Nine clicks raise the amount from 1 to 10, every house, and demolishing them all loses
		// the population: the dead tip shows and Use_ID is cleared to 0.
		for (int i = 0; i < 9; i++) game.Run("click UI_Resources_button_4");
		game.Run("click UI_Resources_button_2");
		Assert.StartsWith("你失去了所有人口", game.Label("label_DeadTip"));
		Assert.Equal(0, PlayerPrefs.GetInt("Use_ID"));
		// The countdown on the accept button runs down with the wait; clicking it returns to the
		// start scene, where summoning now asks 2.
		game.Run("wait 3");
		Assert.Equal("接受命运吧 （26）", game.Label("UI_dk_DeadTip/label_text"));
		game.Run("click UI_dk_DeadTip");
		Assert.Equal("start", Host.SceneName());
		game.Run("click UI_start_button_0");
		Assert.Equal("召唤需要消耗：2 |  将领簿：1/104", game.Label("label_soul_tip"));
	}
}

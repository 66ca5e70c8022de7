/*
 * Drives the start program through Session to check three things. A video button starts a battle
 * without spending action points, and is refused when the network variable is off. The about tab
 * and shop respond to purchases pushed through AppStore's static flags. A return after time away
 * pays offline earnings up to a cap. Later sessions pass an earlier session's Prefs path to
 * continue the same saved game, and the saved callback edits that save before the host starts.
 */
using System;
using UnityEngine;
using Xunit;

// A video to fight, the about and shop tab, and the earnings of a time away.
public class ShopAdsOfflineTests
{
	[Fact]
	public void VideoStartsTheBattleWithoutActionPoints()
	{
		Session game = Session.InCity();
		// Assigns the general's troops as WarTests' Ready does with share 1, so the battle can
		// start, then opens level 1's view.
		game.Run("click open_2", "set UI_tab2_button_4 1", "click close_2", "click open_0", "click UI_fire_list_1");
		Assert.Equal("观看视频", game.Label("UI_fire_view_button_4/label_text"));
		game.Run("click UI_fire_view_button_4");
		Assert.True(game.Active("Panel_War"));
		Assert.Equal("黄巾起义·一", game.Label("label_War_name"));
		// Action points stay at 100 here, while the normal start in WarTests leaves 97.
		Assert.Equal(100, Game.War_PL);
		Assert.False(UnityAdsExample.on);
		// After retreating and reopening the level, the video button must still take a click
		// rather than report itself disabled.
		game.Run("click open_15", "click close_10000", "click open_0", "click UI_fire_list_1");
		Assert.DoesNotContain("is disabled", game.Run("click UI_fire_view_button_4"));

		Session offline = Session.InCity();
		// The constructor set PLAY_NETWORK to on; turning it off only after the city is reached
		// makes the level view show the offline label.
		Environment.SetEnvironmentVariable("PLAY_NETWORK", "off");
		offline.Run("click open_0", "click UI_fire_list_1");
		Assert.Equal("未连接网络", offline.Label("UI_fire_view_button_4/label_text"));
		Assert.Contains("is disabled", offline.Run("click UI_fire_view_button_4"));
		// The refused click leaves the level view open instead of starting a war.
		Assert.True(offline.Active("Panel_fire_View"));
	}

	[Fact]
	public void AboutTabShowsItsTextAndTheShopAnswersUnpaid()
	{
		Session game = Session.InCity();
		game.Run("click open_4");
		Assert.StartsWith("欢迎各位前往以下站点关注或留言", game.Label("label_aboutGame"));
		Assert.False(game.Active("ios_lan1"));
		Assert.Equal("Loading", game.Label("GpIap_button/price_text"));
		Assert.Contains("is disabled", game.Run("click GpIap_button"));

		game.Run("click button_Buy3");
		Assert.Contains("is disabled", game.Run("click button_Buy1"));
		// With BuySuccess unset, two simulated seconds end in the failure tip and gold stays at
		// 10000.
		game.Run("wait 2");
		Assert.Equal("购买失败,请重试", game.Label("Panel_tip/label_tip"));
		Assert.Equal(10000, Game.Gold);

		game.Run("click close_10000");
		// With a bought ID of 3 and success set, one short wait pays it: 10000 + 35000 = 45000
		// gold.
		AppStore.BuyID = 3;
		AppStore.BuySuccess = true;
		game.Run("wait 0.1");
		Assert.Equal("获得 35000银两", game.Label("Panel_tip/label_tip"));
		Assert.Equal(45000, Game.Gold);
		game.Run("click close_10000");
		// With CheckNet_on set, the next wait shows the network-failure tip.
		AppStore.CheckNet_on = true;
		game.Run("wait 0.1");
		Assert.Equal("购买失败,网络异常", game.Label("Panel_tip/label_tip"));
	}

	// The saved game's last time, moved back that many hours as a time away would.
	private static void Away(double hours)
	{
		// Runs as a Session's saved callback, after PLAYERPREFS_FILE points at the reused file and
		// before Host.Start reads the six time keys.
		DateTime then = DateTime.Now.AddHours(-hours);
		PlayerPrefs.SetInt("Save_year", then.Year);
		PlayerPrefs.SetInt("Save_mouth", then.Month);
		PlayerPrefs.SetInt("Save_day", then.Day);
		PlayerPrefs.SetInt("Save_hour", then.Hour);
		PlayerPrefs.SetInt("Save_min", then.Minute);
		PlayerPrefs.SetInt("Save_sec", then.Second);
	}

	[Fact]
	public void ReturnPaysOneTickEachThreeMinutesAwayUpToPolitics()
	{
		Session game = Session.InCity();
		// Waiting 61 seconds lets the game write its save time, which the assertion checks is set.
		game.Run("wait 61");
		Assert.NotEqual(0, PlayerPrefs.GetInt("Save_year"));

		// One hour away at one tick each three minutes gives 60 / 3 = 20 ticks, shown as 20 of the
		// 57 cap.
		Session back = new Session(game.Prefs, () => Away(1));
		back.Run("click UI_start_button_10000", "wait 2");
		string tip = back.Label("Panel_tip/label_tip");
		Assert.StartsWith("[曹操]主公，你回来了 /  / ", tip);
		Assert.Contains("增加 ", tip);
		Assert.Contains("最大可累积的离线收益次数为(20/57)", tip);

		// Ten hours would give 200 ticks, so the count stops at 57.
		Session longer = new Session(game.Prefs, () => Away(10));
		longer.Run("click UI_start_button_10000", "wait 5");
		Assert.Contains("最大可累积的离线收益次数为(57/57)", longer.Label("Panel_tip/label_tip"));

		// Goes back one calendar month in hours, far past the cap.
		Session month = new Session(game.Prefs, () => Away((DateTime.Now - DateTime.Now.AddMonths(-1)).TotalHours));
		month.Run("click UI_start_button_10000", "wait 5");
		Assert.Contains("最大可累积的离线收益次数为(57/57)", month.Label("Panel_tip/label_tip"));

		// Without Away, the save time is the one the first session just wrote, so almost no time
		// has passed.
		Session soon = new Session(game.Prefs);
		soon.Run("click UI_start_button_10000", "wait 1");
		Assert.Contains("这次离开并未获得任何收益", soon.Label("Panel_tip/label_tip"));
	}
}

/*
 * Runs the start scene from a fresh Session and checks the generals' list, detail view, summoning,
 * code redemption, and starting or continuing a game. WithCaoCao redeems the code CC029999, which
 * sets Have_1, so the list holds one entry; a Session built on game.Prefs shows what a restart
 * keeps.
 */
using UnityEngine;
using Xunit;

// The start scene's jobs on the generals' data: list, view, summon, redeem code, code tip, new game, continue.
public class GeneralsTests
{
	private static Session WithCaoCao()
	{
		Session game = new Session();
		game.Run("click UI_start_button_9", "type Input_name CC029999", "click UI_start_InputKey");
		return game;
	}

	[Fact]
	public void ListShowsEachOwnedGeneralAndOpensHisDetails()
	{
		Session game = WithCaoCao();
		// Button 4 closes the code panel and button 0 opens the list, whose one entry opens the
		// detail panel; button 6 closes it again.
		game.Run("click UI_start_button_4", "click UI_start_button_0");
		Assert.Equal("曹操", game.Label("PlayerList_button/label_name"));
		game.Run("click PlayerList_button");
		Assert.Equal("曹操", game.Label("PlayerUse_label_name"));
		Assert.StartsWith("字孟德", game.Label("PlayerUse_label_tip"));
		Assert.Equal("71", game.Label("PlayerUse_label_wuli"));
		Assert.Equal("300", game.Label("PlayerUse_label_bingli"));
		Assert.Equal("骑兵", game.Label("PlayerUse_label_bingzhong"));
		Assert.Equal("银仙计", game.Label("PlayerUse_label_Skill"));
		game.Run("click UI_start_button_6");
		Assert.False(game.Active("Panel_PlayerUse"));
	}

	[Fact]
	public void SummonAddsANamedGeneralThenWantsMoreSouls()
	{
		Session game = new Session();
		game.Run("click UI_start_button_0", "click UI_start_button_2");
		Assert.Matches("^获得 .+$", game.Label("Panel_tip/label_tip"));
		// The name in the summon tip must be the list entry's, and a second summon finds no souls
		// left, keeping a single entry.
		Assert.Equal(game.Label("Panel_tip/label_tip"), "获得 " + game.Label("PlayerList_button/label_name"));
		game.Run("click UI_start_button_4", "click UI_start_button_2");
		Assert.Equal("缺少 将领之魂", game.Label("Panel_tip/label_tip"));
		Assert.Equal(1, game.Count("PlayerList_button"));
	}

	[Fact]
	public void RedeemCodeAddsItsGeneralAndRefusesOthers()
	{
		Session game = new Session();
		game.Run("click UI_start_button_9");
		// With an empty input the redeem button is disabled, so Host prints that and clicks
		// nothing, and no tip panel opens.
		Assert.Contains("(UI_start_InputKey is disabled)", game.Run("click UI_start_InputKey"));
		Assert.False(game.Active("Panel_tip"));
		game.Run("type Input_name abc", "click UI_start_InputKey");
		Assert.Equal("无效代码", game.Label("Panel_tip/label_tip"));
		// Button 4 closes the invalid-code tip before the code panel is opened again for a valid
		// code.
		game.Run("click UI_start_button_4", "click UI_start_button_9", "type Input_name CC029999", "click UI_start_InputKey");
		Assert.Equal("获得 曹操", game.Label("Panel_tip/label_tip"));
		Assert.Equal(1, PlayerPrefs.GetInt("Have_1"));
	}

	[Fact]
	public void CodeTipShowsTheChosenGeneralsCode()
	{
		Session game = WithCaoCao();
		game.Run("click UI_start_button_4", "click UI_start_button_0", "click PlayerList_button", "click UI_start_TipKey");
		Assert.Equal("[ CC029999 ]", game.Label("Panel_tip/label_tip"));
	}

	[Fact]
	public void NewGameIsSavedAndContinuesAfterARestart()
	{
		Session game = WithCaoCao();
		string shown = game.Run("click UI_start_button_4", "click UI_start_button_0", "click PlayerList_button", "click UI_start_button_1");
		// The loading-progress label shows in the output because Host reports label changes while
		// a scene loads.
		Assert.Contains("UI_start/label_toNext: [ 读取中...", shown);
		Assert.Equal("playing", Host.SceneName());
		Assert.Equal(1, PlayerPrefs.GetInt("Use_ID"));
		Assert.Equal("[县尉] 曹操", game.Label("UI_main/label_name"));

		// A restart on the saved prefs opens the continue panel with the same rank and name, and
		// its button enters the playing scene.
		Session again = new Session(game.Prefs);
		Assert.True(again.Active("Panel_goon"));
		Assert.Equal("[县尉] 曹操", again.Label("label_goon_name"));
		again.Run("click UI_start_button_10000");
		Assert.Equal("playing", Host.SceneName());
	}
}

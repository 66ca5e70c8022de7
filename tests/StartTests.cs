/*
 * Starts with a fresh prefs file and walks a new player from loading, through the start panel's
 * buttons, to the playing scene.
 */
using Xunit;

public class StartTests
{
	[Fact]
	public void NewPlayerGoesFromLoadingThroughStartToTheCity()
	{
		Session game = new Session();
		// An empty Run returns everything printed during startup.
		Assert.Contains("UI_loading/label_tip: [ 读取中...", game.Run());
		Assert.Equal("start", Host.SceneName());
		Assert.True(game.Active("Panel_start"));
		game.Run("click UI_start_button_0", "click UI_start_button_2");
		Assert.StartsWith("获得", game.Label("Panel_tip/label_tip"));
		game.Run("click UI_start_button_4", "click PlayerList_button", "click UI_start_button_1");
		Assert.Equal("playing", Host.SceneName());
		Assert.True(game.Active("Panel_Scene"));
		Assert.Equal("10000 +1", game.Label("UI_main/label_gold"));
	}
}

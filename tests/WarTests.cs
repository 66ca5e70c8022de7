/*
 * Checks the war's jobs by driving the UI through Session and then reading static fields on Game,
 * Npc_Arms and Fire, along with PlayerPrefs. Saved callbacks seed keys such as Level_1, War_PL or
 * Intrusion_timer before the host starts. Simulated waits advance a battle until the tip panel
 * reports it.
 */
using UnityEngine;
using Xunit;

// The war's jobs: campaign map, level preview, battles and their start checks, retreat, raids.
public class WarTests
{
	// A new game whose general leads the given troops (of 300) in formation slot 1.
	private static Session Ready(string share = "1", System.Action saved = null)
	{
		// Passing saved through means the seeded keys exist before Host.Start.
		Session game = Session.InCity(saved);
		// Share 1 gives the 300/300 team seen in battle; 0.05 and 0.01 leave too few troops to
		// win.
		game.Run("click open_2", "set UI_tab2_button_4 " + share, "click close_2");
		return game;
	}

	[Fact]
	public void CampaignMapListsTheLevelsWithTheirStars()
	{
		// Each character of a pass string is a star: '1' shows UI_War_Pass2, while '0' or no entry
		// shows UI_War_Pass1.
		Session game = Session.InCity(() => PlayerPrefs.SetString("Level_Pass_2", "110"));
		game.Run("click open_0");
		Assert.True(game.Active("Panel_Fire"));
		// Only 64 levels are listed until Level_1 reaches 64; then the 65th appears.
		Assert.Equal(64, game.Count("label_name"));
		Assert.Contains("no active UI_fire_list_65", game.Run("click UI_fire_list_65"));
		Assert.Equal("黄巾起义·一", game.Label("UI_fire_list_1/label_name"));
		Assert.Equal("UI_War_Pass1", game.Sprite("UI_fire_list_1/icon1"));
		Assert.Equal("UI_War_Pass2", game.Sprite("UI_fire_list_2/icon2"));
		Assert.Equal("UI_War_Pass1", game.Sprite("UI_fire_list_2/icon3"));

		game = Session.InCity(() => PlayerPrefs.SetInt("Level_1", 64));
		game.Run("click open_0");
		Assert.Equal(65, game.Count("label_name"));
		game.Run("click UI_fire_list_65");
		Assert.Equal("时代的终结", game.Label("UI_fire_view/label_name"));
	}

	[Fact]
	public void PreviewShowsLineupRewardsAndCostForEachDifficulty()
	{
		Session game = Session.InCity();
		game.Run("click open_0", "click UI_fire_list_1");
		Assert.StartsWith("敌方阵营： / 张梁 兵力（75） / 士兵 兵力（50）", game.Label("UI_fire_view/label_tip"));
		Assert.Equal("木 25", game.Label("label_items1"));
		Assert.Equal("消耗行动值：3", game.Label("label_PLtip"));
		Assert.Contains("is disabled", game.Run("click UI_fire_view_button_0"));
		// Difficulty button 2 triples the enemy from 75 to 225 and the wood from 25 to 75, and
		// raises the cost from 3 to 5.
		game.Run("click UI_fire_view_button_2");
		Assert.StartsWith("敌方阵营： / 张梁 兵力（225）", game.Label("UI_fire_view/label_tip"));
		Assert.Equal("木 75", game.Label("label_items1"));
		Assert.Equal("消耗行动值：5", game.Label("label_PLtip"));
	}

	[Fact]
	public void BattleIsFoughtAndWonForItsRewards()
	{
		Session game = Ready();
		game.Run("click open_0", "click UI_fire_list_1", "click open_8");
		Assert.Equal("曹操军 [300/300]", game.Label("label_PlayerTeam_name"));
		Assert.Equal("张梁军 [175/175]", game.Label("label_NpcTeam_name"));
		// 张梁's command 60 adds 60% to his arms' speed 1.2.
		Assert.Equal(1.92f, Npc_Arms.Arms_Speed_1, 3);
		// Starting level 1 cost 3 points: 100 - 3 = 97.
		Assert.Equal(97, Game.War_PL);
		game.Run("wait 5");
		Assert.Contains("曹操攻击", game.Label("label_say"));
		Assert.NotEqual("张梁军 [175/175]", game.Label("label_NpcTeam_name"));
		game.Run("wait 120");
		Assert.StartsWith("战斗胜利 /  / 获得 25木 / 获得 10银两 / 获得 30石 / 增加 1 地皮上限 / 获得 1 将领之魂", game.Label("Panel_tip/label_tip"));
		Assert.Equal(1, Game.Soul);
		Assert.Equal(1, Game.Court_Merit);
		// A win raises Level_1 to 1 and stores a one-star pass string.
		Assert.Equal(1, PlayerPrefs.GetInt("Level_1"));
		Assert.Equal("100", PlayerPrefs.GetString("Level_Pass_1"));
		game.Run("click close_10000");
		Assert.True(game.Active("Panel_Scene"));
		// The plot cap shown is 51 after the reward's increase of 1.
		Assert.Equal("41/51 地", game.Label("UI_main/label_dipi"));
	}

	[Fact]
	public void BattleWithTooFewTroopsIsLost()
	{
		Session game = Ready("0.05");
		game.Run("click open_0", "click UI_fire_list_1", "click open_8", "wait 60");
		Assert.Equal("战斗失败", game.Label("Panel_tip/label_tip"));
		// A loss leaves Level_1 at 0.
		Assert.Equal(0, PlayerPrefs.GetInt("Level_1"));
		game.Run("click close_10000");
		Assert.True(game.Active("Panel_Scene"));
	}

	[Fact]
	public void BattleNeedsThePreviousLevelTroopsAndActionPoints()
	{
		// With only 3 action points, each start check is hit in turn: no troops, a level whose
		// previous one is not passed, and then the action-point tip for difficulty 1, with the
		// points untouched.
		Session game = Session.InCity(() => PlayerPrefs.SetInt("War_PL", 3));
		game.Run("click open_0", "click UI_fire_list_1", "click open_8");
		Assert.Equal("缺少出战兵力", game.Label("Panel_tip/label_tip"));
		game.Run("click close_10000", "click close_7", "click close_0", "click open_2", "set UI_tab2_button_4 1", "click close_2");
		game.Run("click open_0", "click UI_fire_list_3", "click open_8");
		Assert.Equal("必须先完成上一个战役", game.Label("Panel_tip/label_tip"));
		game.Run("click close_10000", "click close_7", "click UI_fire_list_1", "click UI_fire_view_button_1", "click open_8");
		Assert.True(game.Active("Panel_PL_tip"));
		Assert.False(game.Active("Panel_War"));
		Assert.Equal(3, Game.War_PL);
	}

	[Fact]
	public void HitsCostTroopsAfterDefenceAndAUnitAtZeroFalls()
	{
		Session game = Ready();
		game.Run("click open_0", "click UI_fire_list_1", "click open_8");
		// Even with defence at 10000, a hit of 100 still costs 50 troops and a hit of 0 costs 1.
		Npc_Arms.Arms_Def_1 = 10000;
		int before = Npc_Arms.Arms_Troops_1;
		Fire.HitTag(11, 100, string.Empty, 1);
		Assert.Equal(before - 50, Npc_Arms.Arms_Troops_1);
		Fire.HitTag(11, 0, string.Empty, 1);
		Assert.Equal(before - 51, Npc_Arms.Arms_Troops_1);
		// The huge hit empties the unit, and the short wait lets the frame report it and clear
		// Npc_on_1.
		Fire.HitTag(11, 100000, string.Empty, 1);
		game.Run("wait 0.1");
		Assert.Contains("张梁全军覆没", game.Label("label_say"));
		Assert.False(Fire.Npc_on_1);
	}

	[Fact]
	public void RetreatEndsACampaignBattleButNotADefence()
	{
		// The raid is due after 60 seconds, so the first retreat is from a campaign battle and the
		// one after waiting 61 seconds is from a defence.
		Session game = Ready("1", () => PlayerPrefs.SetFloat("Intrusion_timer", 60));
		game.Run("click open_0", "click UI_fire_list_1", "click open_8", "click open_15");
		Assert.Equal("成功撤退", game.Label("Panel_tip/label_tip"));
		Assert.True(game.Active("Panel_Scene"));
		game.Run("click close_10000", "wait 61", "click close_10000", "click open_0", "click open_15");
		Assert.StartsWith("防守遭遇战时无法撤退", game.Label("Panel_tip/label_tip"));
		Assert.True(game.Active("Panel_War"));
	}

	[Fact]
	public void RaidStopsProductionAndIsDefended()
	{
		// The raid is due in 3 seconds; while it stands, production stops and gold stays at 10000.
		Session game = Ready("1", () => PlayerPrefs.SetFloat("Intrusion_timer", 3));
		game.Run("wait 4");
		Assert.StartsWith("遭遇袭击，尽快整理兵力迎战", game.Label("Panel_tip/label_tip"));
		game.Run("click close_10000", "wait 70");
		Assert.Equal("停止生产", game.Label("label_shuaxin"));
		Assert.Equal(10000, Game.Gold);
		game.Run("click open_0");
		Assert.Equal("遭遇战", game.Label("label_War_name"));
		Assert.Equal(10000, UI_all.fire_View_ID);
		game.Run("wait 200");
		Assert.StartsWith("战斗胜利", game.Label("Panel_tip/label_tip"));
		// After winning, the timer restarts at 30 * 60 * 96 / 50 = 3456, less at most the 200
		// seconds waited.
		Assert.InRange(Game.Intrusion_timer, 30 * 60 * 96 / 50f - 200, 30 * 60 * 96 / 50f);
	}

	[Fact]
	public void RaidLostCostsResources()
	{
		Session game = Ready("0.01", () => PlayerPrefs.SetFloat("Intrusion_timer", 3));
		game.Run("wait 4", "click close_10000", "click open_0", "wait 60");
		Assert.StartsWith("防守失败，造成损失", game.Label("Panel_tip/label_tip"));
		Assert.True(Game.Resources_Wood < 1000 || Game.Resources_Stone < 1000 || Game.Resources_Iron < 1000);
		// The timer restarts at 3456 even after a loss, less at most the 60 seconds waited.
		Assert.InRange(Game.Intrusion_timer, 30 * 60 * 96 / 50f - 60, 30 * 60 * 96 / 50f);
	}
}

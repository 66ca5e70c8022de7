/*
 * Covers the officers' tab and the army tab of the city scene: recruiting, viewing, promoting and
 * dismissing officers, placing them in the formation, setting troops, upgrading gear and handling
 * loot. Recruit pays the speed-up, waits for the candidate and takes him, then closes the panels
 * so tests can call it repeatedly; the taken officer's ID lands in the first free Apc_ID_ key.
 * Loot comes from calling Player_ApcArms.GetApcArms directly, followed by a wait so its tip shows.
 * Names like UI_tab2_ApcArms_button#2 pick the k-th active object of that name through Host.Find.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The officers' and army's jobs: recruit, list and view, promote, dismiss, formation, troops, gear, items.
public class OfficerTests
{
	// Pays to have a candidate now and takes him; his name.
	private static string Recruit(Session game)
	{
		// The speed-up is paid (60 gold in the default city), then one second lets the candidate
		// arrive before the same button opens him.
		game.Run("click open_1", "click UI_tab1_button_0", "click UI_SpeedUp_button_1", "click close_10000", "wait 1", "click UI_tab1_button_0");
		string name = game.Label("Panel_PlayerView_recruit/label_name");
		// Taking him, then closing the tip and tab 1, leaves the city view as it was before the
		// call.
		game.Run("click UI_PlayerView_recruit_button_0", "click close_10000", "click close_1");
		return name;
	}

	[Fact]
	public void CandidateIsTakenTurnedAwayOrLeavesByHimself()
	{
		Session game = Session.InCity();
		game.Run("click open_1", "click UI_tab1_button_0");
		Assert.Contains("加速招募需 花费60 银两", game.Label("label_SpeedUp_tip"));
		game.Run("click UI_SpeedUp_button_1", "click close_10000", "wait 1");
		Assert.Equal("接见", game.Label("UI_tab1_button_0/label_name"));
		game.Run("click UI_tab1_button_0");
		string name = game.Label("Panel_PlayerView_recruit/label_name");
		int id = PlayerPrefs.GetInt("Apc_recruit_ID");
		// The asked price is three times the sum of the candidate's five stats in PlayerPrefs, so
		// stats totalling 250 would ask 750; gold afterwards is 10000 less the 60 speed-up and
		// that price.
		int price = 3 * new[] { "Power_", "Wisdom_", "Politics_", "Command_", "Charm_" }.Sum(k => PlayerPrefs.GetInt(k + id));
		Assert.Equal(price + " 银两", game.Label("label_recruit"));
		game.Run("click UI_PlayerView_recruit_button_0");
		Assert.Equal("成功招募将领 /  / " + name, game.Label("Panel_tip/label_tip"));
		Assert.Equal(10000 - 60 - price, Game.Gold);

		// A second candidate is turned away with button_1, which clears Apc_recruit_ID.
		game.Run("click close_10000", "click UI_tab1_button_0", "click UI_SpeedUp_button_1", "click close_10000", "wait 1", "click UI_tab1_button_0", "click UI_PlayerView_recruit_button_1");
		Assert.StartsWith("你拒绝了该将领", game.Label("Panel_tip/label_tip"));
		Assert.Equal(0, PlayerPrefs.GetInt("Apc_recruit_ID"));

		// A third is left waiting with tab 1 closed; after 300 seconds he leaves by himself with
		// the same tip and the ID back at 0.
		game.Run("click close_10000", "click UI_tab1_button_0", "click UI_SpeedUp_button_1", "click close_10000", "click close_1", "wait 1");
		Assert.NotEqual(0, PlayerPrefs.GetInt("Apc_recruit_ID"));
		game.Run("wait 300");
		Assert.Equal(0, PlayerPrefs.GetInt("Apc_recruit_ID"));
		Assert.StartsWith("你拒绝了该将领", game.Label("Panel_tip/label_tip"));
	}

	[Fact]
	public void CandidateWantsHisPriceInGold()
	{
		Session game = Session.InCity(() => PlayerPrefs.SetInt("Gold", 500));
		// With 500 gold the speed-up is paid but the candidate's price is not, so Apc_ID_1 stays
		// 0.
		game.Run("click open_1", "click UI_tab1_button_0", "click UI_SpeedUp_button_1", "click close_10000", "wait 1", "click UI_tab1_button_0", "click UI_PlayerView_recruit_button_0");
		Assert.Equal("缺少资金", game.Label("Panel_tip/label_tip"));
		Assert.Equal(0, PlayerPrefs.GetInt("Apc_ID_1"));
	}

	[Fact]
	public void OfficerListOpensAnOfficersView()
	{
		Session game = Session.InCity();
		string name = Recruit(game);
		game.Run("click open_1");
		// The list entry carries the name, and its view shows the rank prefix with tip, power and
		// 300 troops matching the officer's PlayerPrefs.
		Assert.Equal(name, game.Label("UI_tab1_button/label_name"));
		game.Run("click UI_tab1_button");
		int id = PlayerPrefs.GetInt("Apc_ID_1");
		Assert.Equal("[伍长] " + name, game.Label("UI_PlayerView/label_name"));
		Assert.Equal(PlayerPrefs.GetString("Tip_" + id), game.Label("UI_PlayerView/label_tip"));
		Assert.Equal(PlayerPrefs.GetInt("Power_" + id).ToString(), game.Label("UI_PlayerView/label_wuli"));
		Assert.Equal("300", game.Label("UI_PlayerView/label_bingli"));
	}

	[Fact]
	public void PromotionCostsGoldAndStopsAtThePlayersRank()
	{
		// The player's rank Lv_1 is 2; one promotion costs 1500 gold and brings the officer up to
		// that rank, so a second is refused.
		Session game = Session.InCity(() => PlayerPrefs.SetInt("Lv_1", 2));
		string name = Recruit(game);
		int gold = Game.Gold;
		game.Run("click open_1", "click UI_tab1_button", "click open_19", "click UI_PlayerView_lvup_button");
		Assert.Equal(name + " 晋升为 什长", game.Label("Panel_tip/label_tip"));
		Assert.Equal(gold - 1500, Game.Gold);
		Assert.Equal("[什长] " + name, game.Label("UI_PlayerView/label_name"));
		game.Run("click close_10000", "click open_19", "click UI_PlayerView_lvup_button");
		Assert.Equal("已经达到最大官职", game.Label("Panel_tip/label_tip"));
	}

	[Fact]
	public void DismissedOfficerLeavesTheListAndHisSlot()
	{
		Session game = Session.InCity();
		Recruit(game);
		// Slot 12's button and the select button put the recruit in the formation under
		// Arms_UseID_2; dismissing him clears that key and empties the list.
		game.Run("click open_2", "click UI_tab2_button_12", "click UI_tab2_button_0", "click UI_tab2_select_button", "click close_2");
		Assert.NotEqual(0, PlayerPrefs.GetInt("Arms_UseID_2"));
		game.Run("click open_1", "click UI_tab1_button", "click open_14", "click UI_PlayerView_delete_button");
		Assert.Equal("已解雇该将领", game.Label("Panel_tip/label_tip"));
		Assert.Equal(0, game.Count("UI_tab1_button"));
		Assert.Equal(0, PlayerPrefs.GetInt("Arms_UseID_2"));
	}

	[Fact]
	public void FormationTakesOfficersBesideThePlayer()
	{
		Session game = Session.InCity();
		string first = Recruit(game);
		string second = Recruit(game);
		// Slot 0 holds the player, who cannot be replaced.
		game.Run("click open_2", "click UI_tab2_button_0");
		Assert.Equal("主将不能更换", game.Label("Panel_tip/label_tip"));
		// 曹操's command 99 adds 99% to his arms' speed 1.1.
		Assert.Equal("2.19", game.Label("UI_tab2/label_sudu"));
		// Slots 12 and 13 take the first and second listed officers through select_button#1 and
		// #2, and switching slots shows each one's name.
		game.Run("click close_10000", "click UI_tab2_button_12", "click UI_tab2_button_0", "click UI_tab2_select_button#1");
		game.Run("click UI_tab2_button_13", "click UI_tab2_button_0", "click UI_tab2_select_button#2");
		Assert.Equal(second, game.Label("UI_tab2/label_name"));
		game.Run("click UI_tab2_button_12");
		Assert.Equal(first, game.Label("UI_tab2/label_name"));
		// With full troops in slot 12, the shown attack, defence and speed must equal Player_Arms'
		// _2 statics.
		game.Run("set UI_tab2_button_4 1", "click UI_tab2_button_12");
		Assert.Equal("300/300", game.Label("UI_tab2/label_bingli"));
		Assert.True(Player_Arms.Arms_Atk_2 > 0 && Player_Arms.Arms_Def_2 > 0);
		Assert.Equal(Player_Arms.Arms_Atk_2.ToString(), game.Label("UI_tab2/label_gongji"));
		Assert.Equal(Player_Arms.Arms_Def_2.ToString(), game.Label("UI_tab2/label_fangyu"));
		Assert.Equal(Player_Arms.Arms_Speed_2.ToString("0.00"), game.Label("UI_tab2/label_sudu"));
	}

	[Fact]
	public void TroopsGoToASlotWithinFreeTroopsAndItsMaximum()
	{
		Session game = Session.InCity();
		// Holding add for 3 seconds puts 99 troops in the slot, leaving 500−99=401 free; each held
		// second of remove takes 17, 99 to 82 to 65.
		game.Run("click open_2", "hold UI_tab2_button_2 3");
		Assert.Equal("99/300", game.Label("UI_tab2/label_bingli"));
		Assert.Equal("401", game.Label("UI_tab2/label_shengyubingli"));
		game.Run("hold UI_tab2_button_1 1");
		Assert.Equal("82/300", game.Label("UI_tab2/label_bingli"));
		game.Run("hold UI_tab2_button_1 1");
		Assert.Equal("65/300", game.Label("UI_tab2/label_bingli"));
		// The slider at 1 fills the slot to its 300, leaving 200 free, and holding add past the
		// maximum changes nothing.
		game.Run("set UI_tab2_button_4 1");
		Assert.Equal("300/300", game.Label("UI_tab2/label_bingli"));
		game.Run("hold UI_tab2_button_2 5");
		Assert.Equal("300/300", game.Label("UI_tab2/label_bingli"));
		Assert.Equal("200", game.Label("UI_tab2/label_shengyubingli"));

		// With only 120 troops in all, the slider and further holding both stop at 120.
		Session few = Session.InCity(() => PlayerPrefs.SetInt("Resources_TroopsAll", 120));
		few.Run("click open_2", "set UI_tab2_button_4 1");
		Assert.Equal("120/300", few.Label("UI_tab2/label_bingli"));
		few.Run("hold UI_tab2_button_2 2");
		Assert.Equal("120/300", few.Label("UI_tab2/label_bingli"));
	}

	[Fact]
	public void GearIsUpgradedForResourcesAndGold()
	{
		Session game = Session.InCity();
		game.Run("click open_2", "click open_16");
		// Each of the four first upgrades succeeds, and together they cost 200 gold and 300 iron.
		for (int i = 1; i <= 4; i++) game.Run("click UI_tab2_arms_button_" + i);
		Assert.Equal("Lv.1 兵器", game.Label("UI_tab2_arms_button_1/label_name"));
		Assert.Equal("Lv.1 护甲", game.Label("UI_tab2_arms_button_2/label_name"));
		Assert.Equal("Lv.1 鞋", game.Label("UI_tab2_arms_button_3/label_name"));
		Assert.Equal("Lv.1 头盔", game.Label("UI_tab2_arms_button_4/label_name"));
		Assert.Equal(10000 - 200, Game.Gold);
		Assert.Equal(1000 - 300, Game.Resources_Iron);
		// A second weapon upgrade reaches Lv.2 and a third is refused, leaving Lv.2.
		game.Run("click UI_tab2_arms_button_1", "click close_10000", "click UI_tab2_arms_button_1");
		Assert.Equal("条件不足", game.Label("Panel_tip/label_tip"));
		Assert.Equal("Lv.2 兵器", game.Label("UI_tab2_arms_button_1/label_name"));
	}

	[Fact]
	public void LootIsEquippedUnequippedAndDiscarded()
	{
		Session game = Session.InCity();
		// GetApcArms(1, 1) adds an item to the bag, and the one-second wait lets its gain tip
		// show.
		Player_ApcArms.GetApcArms(1, 1);
		game.Run("wait 1");
		Assert.Equal(" / 获得 木剑", game.Label("Panel_tip/label_tip"));
		game.Run("click close_10000", "click open_2", "click open_21");
		Assert.Equal("木剑", game.Label("UI_tab2_ApcArms_button/label_text"));
		// Opening the item and pressing button 10000 equips it on the player in slot 11, adding 5
		// to his power of 71.
		game.Run("click UI_tab2_ApcArms_button", "click UI_tab2_ApcArms_button_10000");
		Assert.Equal("已装备 木剑", game.Label("Panel_tip/label_tip"));
		Assert.Equal("71 +5", game.Label("UI_tab2/label_wuli"));
		Assert.Equal("木剑 已装备", game.Label("UI_tab2_ApcArms_button/label_text"));

		// Seen from slot 12, the item is tagged with its wearer's name and its button is disabled.
		game.Run("click close_10000", "click close_21", "click UI_tab2_button_12", "click open_21");
		Assert.Equal("木剑 [曹操]", game.Label("UI_tab2_ApcArms_button/label_text"));
		Assert.Contains("is disabled", game.Run("click UI_tab2_ApcArms_button"));

		// Back in slot 11, button 10000 now takes the item off and power returns to 71.
		game.Run("click close_21", "click UI_tab2_button_11", "click open_21", "click UI_tab2_ApcArms_button", "click UI_tab2_ApcArms_button_10000");
		Assert.Equal("已卸下 木剑", game.Label("Panel_tip/label_tip"));
		Assert.Equal("71", game.Label("UI_tab2/label_wuli"));

		// Button 10001 opens the discard prompt; the next two clicks end with the bag empty and
		// every SaveWeapon_1..30 key empty.
		game.Run("click close_10000", "click UI_tab2_ApcArms_button", "click UI_tab2_ApcArms_button_10001");
		Assert.Equal("是否扔掉 木剑 ？", game.Label("Panel_dk_ApcArmsDelete_label"));
		game.Run("click UI_tab2_ApcArms_button_20000", "click UI_tab2_ApcArms_button_1", "wait 2");
		Assert.Equal(0, game.Count("UI_tab2_ApcArms_button"));
		Assert.DoesNotContain(Enumerable.Range(1, 30), i => PlayerPrefs.GetString("SaveWeapon_" + i) != string.Empty);
	}

	[Fact]
	public void AnItemWornByAnotherOfficerStaysHis()
	{
		Session game = Session.InCity();
		string officer = Recruit(game);
		// The recruit goes into slot 12, then two items are granted, each followed by a wait and a
		// closed tip.
		game.Run("click open_2", "click UI_tab2_button_12", "click UI_tab2_button_0", "click UI_tab2_select_button");
		for (int i = 0; i < 2; i++)
		{
			Player_ApcArms.GetApcArms(1, 1);
			game.Run("wait 2", "click close_10000");
		}
		// The player in slot 11 equips item 1 and takes it off again, the officer in slot 12 puts
		// it on, and the player takes item 2, so SaveUseWeapon_1 holds "2" and item 1 shows the
		// officer's name.
		game.Run("click UI_tab2_button_11", "click open_21", "click UI_tab2_ApcArms_button#1", "click UI_tab2_ApcArms_button_10000", "click close_10000");
		game.Run("click UI_tab2_ApcArms_button#1", "click UI_tab2_ApcArms_button_10000", "click close_10000");
		game.Run("click UI_tab2_button_12", "click UI_tab2_ApcArms_button#1", "click UI_tab2_ApcArms_button_10000", "click close_10000");
		game.Run("click UI_tab2_button_11", "click UI_tab2_ApcArms_button#2", "click UI_tab2_ApcArms_button_10000", "click close_10000");
		Assert.Equal("2", PlayerPrefs.GetString("SaveUseWeapon_1"));
		Assert.Equal("木剑 [" + officer + "]", game.Label("UI_tab2_ApcArms_button/label_text"));

		// With item 2 chosen and slot 12 shown, discarding is disabled and SaveWeapon_2 keeps its
		// item.
		game.Run("click UI_tab2_ApcArms_button#2", "click UI_tab2_button_12");
		Assert.Contains("is disabled", game.Run("click UI_tab2_ApcArms_button_10001"));
		Assert.Equal("Weapon_1", PlayerPrefs.GetString("SaveWeapon_2"));
	}

	[Fact]
	public void BagStoresAndShowsTwentyNineItemsFromItsFirstSlot()
	{
		Session game = Session.InCity();
		// Thirty grants fill SaveWeapon_1 onward yet leave SaveWeapon_30 empty, and the bag then
		// shows 29 buttons.
		for (int i = 0; i < 30; i++)
		{
			Player_ApcArms.GetApcArms(1, 1);
			game.Run("wait 2", "click close_10000");
		}
		Assert.Equal("Weapon_1", PlayerPrefs.GetString("SaveWeapon_1"));
		Assert.Equal(string.Empty, PlayerPrefs.GetString("SaveWeapon_30"));
		game.Run("click open_2", "click open_21", "wait 2");
		Assert.Equal(29, game.Count("UI_tab2_ApcArms_button"));
	}

	[Fact]
	public void RecruitsFillTheFirstFreeOfTwelvePlaces()
	{
		Session game = Session.InCity(() => PlayerPrefs.SetInt("Gold", 100000));
		// Twelve recruits fill every Apc_ID_ place and a thirteenth candidate is refused;
		// dismissing the third listed officer frees Apc_ID_3, which the next recruit takes.
		for (int i = 0; i < 12; i++) Recruit(game);
		game.Run("click open_1", "click UI_tab1_button_0");
		Assert.Equal("将领位置已满，你可以通过解雇将领，空出位置", game.Label("Panel_tip/label_tip"));
		game.Run("click close_10000", "click UI_tab1_button#3", "click open_14", "click UI_PlayerView_delete_button", "click close_10000", "click close_1");
		Assert.Equal(0, PlayerPrefs.GetInt("Apc_ID_3"));
		Recruit(game);
		Assert.NotEqual(0, PlayerPrefs.GetInt("Apc_ID_3"));
	}
}

/*
 * Drives one button of the resource building panel, with its role set by Num: 0 upgrade, 1 build,
 * 2 dismantle, and 3 and 4 step UI_Resources.Set_Num down and up. While UI_all.Panel_Resources_on
 * is set, LateUpdate enables or disables the button and rewrites its label every frame. It does
 * this by comparing the Game counter for the building chosen by UI_all.Resources_ID with that
 * counter's _Tag partner. OnClick does no building work itself. It raises flags on UI_Resources,
 * changes Set_Num, or opens other panels through UI_all. GetName has to run before the PlayerPrefs
 * checks and before GetSpeedUp, because both read the key name it stores.
 */
using UnityEngine;

public class UI_Resources_button : MonoBehaviour {
	/// <summary>
	/// LateUpdate handles 0 to 2 and OnClick handles 0 to 4; any other value leaves the button
	/// unchanged and makes clicks do nothing.
	/// </summary>
	public int Num;
	/// <summary>
	/// Rewritten each frame while the panel is open, always prefixed with one of the Game color
	/// strings.
	/// </summary>
	public UILabel label_text;
	/// <summary>
	/// PlayerPrefs key base for the current building, filled by GetName and handed on to the
	/// speed-up panel; as a string field it is null until GetName first matches an ID.
	/// </summary>
	private string SpeedUp_Tag_name;

	/// <summary>
	/// Maps UI_all.Resources_ID 1 to 9 to a key name; for any other ID the field keeps whatever
	/// value it held before.
	/// </summary>
	void GetName () {
		switch (UI_all.Resources_ID) {
		case 1:
			SpeedUp_Tag_name = "Build_Dwellings";
			break;
		case 2:
			SpeedUp_Tag_name = "Build_Barracks";
			break;
		case 3:
			SpeedUp_Tag_name = "Build_Market";
			break;
		case 4:
			SpeedUp_Tag_name = "Build_Spin";
			break;
		case 5:
			SpeedUp_Tag_name = "Build_Fields";
			break;
		case 6:
			SpeedUp_Tag_name = "Build_Mine";
			break;
		case 7:
			SpeedUp_Tag_name = "Build_Smelter";
			break;
		case 8:
			SpeedUp_Tag_name = "Build_Pasture";
			break;
		case 9:
			SpeedUp_Tag_name = "Build_Lumberyard";
			break;
		}
	}

	/// <summary>
	/// Opens panel 13, then hands it the key name through UI_all.SpeedUp_Tag_name; callers must run
	/// GetName first or a stale name is passed.
	/// </summary>
	void GetSpeedUp () {
		UI_all.OpenUI (13);
		UI_all.SpeedUp_Tag_name = SpeedUp_Tag_name;
	}

	/// <summary>
	/// Runs after every Update, so the label shows the Game counters as they stand at the end of
	/// that frame; nothing is refreshed while the resource panel is closed.
	/// </summary>
	void LateUpdate () {
		if (UI_all.Panel_Resources_on) {
			// The three roles share one reading of each counter pair: equal means idle, counter
			// below its tag means building toward the tag, and counter above its tag means
			// dismantling down to it.
			switch (Num) {
			// Upgrade is allowed only when the building is idle; any build or dismantle in
			// progress greys it out with the busy text.
			case 0:
				switch (UI_all.Resources_ID) {
				case 1:
					// Example: Build_Dwellings 4 with Build_Dwellings_Tag 4 enables upgrade, while
					// 4 with tag 6 disables it.
					if (Game.Build_Dwellings==Game.Build_Dwellings_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"升级";
					}else {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"建设或拆卸中";
					}
					break;
				case 2:
					if (Game.Build_Barracks==Game.Build_Barracks_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"升级";
					}else {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"建设或拆卸中";
					}
					break;
				case 3:
					if (Game.Build_Market==Game.Build_Market_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"升级";
					}else {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"建设或拆卸中";
					}
					break;
				case 4:
					if (Game.Build_Spin==Game.Build_Spin_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"升级";
					}else {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"建设或拆卸中";
					}
					break;
				case 5:
					if (Game.Build_Fields==Game.Build_Fields_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"升级";
					}else {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"建设或拆卸中";
					}
					break;
				case 6:
					if (Game.Build_Mine==Game.Build_Mine_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"升级";
					}else {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"建设或拆卸中";
					}
					break;
				case 7:
					if (Game.Build_Smelter==Game.Build_Smelter_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"升级";
					}else {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"建设或拆卸中";
					}
					break;
				case 8:
					if (Game.Build_Pasture==Game.Build_Pasture_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"升级";
					}else {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"建设或拆卸中";
					}
					break;
				case 9:
					if (Game.Build_Lumberyard==Game.Build_Lumberyard_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"升级";
					}else {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"建设或拆卸中";
					}
					break;
				}
				break;
			// Build stays enabled while construction is running so a click can reach the speed-up
			// path in OnClick, and is disabled only while a dismantle is running.
			case 1:
				switch (UI_all.Resources_ID) {
				case 1:
					if (Game.Build_Dwellings<Game.Build_Dwellings_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						// The remaining amount is the tag minus the counter, e.g. Build_Dwellings
						// 3 with tag 5 shows [ 2 ] on a second line.
						label_text.text=Game.Color_Yellow+"建造中，剩余\n[ "+(Game.Build_Dwellings_Tag-Game.Build_Dwellings)+" ]";
					}else if (Game.Build_Dwellings>Game.Build_Dwellings_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"建造";
					}
					break;
				case 2:
					if (Game.Build_Barracks<Game.Build_Barracks_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"建造中，剩余\n[ "+(Game.Build_Barracks_Tag-Game.Build_Barracks)+" ]";
					}else if (Game.Build_Barracks>Game.Build_Barracks_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"建造";
					}
					break;
				case 3:
					if (Game.Build_Market<Game.Build_Market_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"建造中，剩余\n[ "+(Game.Build_Market_Tag-Game.Build_Market)+" ]";
					}else if (Game.Build_Market>Game.Build_Market_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"建造";
					}
					break;
				case 4:
					if (Game.Build_Spin<Game.Build_Spin_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"建造中，剩余\n[ "+(Game.Build_Spin_Tag-Game.Build_Spin)+" ]";
					}else if (Game.Build_Spin>Game.Build_Spin_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"建造";
					}
					break;
				case 5:
					if (Game.Build_Fields<Game.Build_Fields_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"建造中，剩余\n[ "+(Game.Build_Fields_Tag-Game.Build_Fields)+" ]";
					}else if (Game.Build_Fields>Game.Build_Fields_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"建造";
					}
					break;
				case 6:
					if (Game.Build_Mine<Game.Build_Mine_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"建造中，剩余\n[ "+(Game.Build_Mine_Tag-Game.Build_Mine)+" ]";
					}else if (Game.Build_Mine>Game.Build_Mine_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"建造";
					}
					break;
				case 7:
					if (Game.Build_Smelter<Game.Build_Smelter_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"建造中，剩余\n[ "+(Game.Build_Smelter_Tag-Game.Build_Smelter)+" ]";
					}else if (Game.Build_Smelter>Game.Build_Smelter_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"建造";
					}
					break;
				case 8:
					if (Game.Build_Pasture<Game.Build_Pasture_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"建造中，剩余\n[ "+(Game.Build_Pasture_Tag-Game.Build_Pasture)+" ]";
					}else if (Game.Build_Pasture>Game.Build_Pasture_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"建造";
					}
					break;
				case 9:
					if (Game.Build_Lumberyard<Game.Build_Lumberyard_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"建造中，剩余\n[ "+(Game.Build_Lumberyard_Tag-Game.Build_Lumberyard)+" ]";
					}else if (Game.Build_Lumberyard>Game.Build_Lumberyard_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"建造";
					}
					break;
				}
				break;
			// Dismantle mirrors build: disabled while construction runs, enabled with a countdown
			// while dismantling, plain label when idle.
			case 2:
				switch (UI_all.Resources_ID) {
				case 1:
					if (Game.Build_Dwellings<Game.Build_Dwellings_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else if (Game.Build_Dwellings>Game.Build_Dwellings_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						// The remaining amount is the counter minus the tag, e.g. Build_Dwellings
						// 7 with tag 5 shows [ 2 ].
						label_text.text=Game.Color_Yellow+"拆卸中，剩余\n[ "+(Game.Build_Dwellings-Game.Build_Dwellings_Tag)+" ]";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"拆卸";
					}
					break;
				case 2:
					if (Game.Build_Barracks<Game.Build_Barracks_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else if (Game.Build_Barracks>Game.Build_Barracks_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"拆卸中，剩余\n[ "+(Game.Build_Barracks-Game.Build_Barracks_Tag)+" ]";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"拆卸";
					}
					break;
				case 3:
					if (Game.Build_Market<Game.Build_Market_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else if (Game.Build_Market>Game.Build_Market_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"拆卸中，剩余\n[ "+(Game.Build_Market-Game.Build_Market_Tag)+" ]";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"拆卸";
					}
					break;
				case 4:
					if (Game.Build_Spin<Game.Build_Spin_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else if (Game.Build_Spin>Game.Build_Spin_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"拆卸中，剩余\n[ "+(Game.Build_Spin-Game.Build_Spin_Tag)+" ]";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"拆卸";
					}
					break;
				case 5:
					if (Game.Build_Fields<Game.Build_Fields_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else if (Game.Build_Fields>Game.Build_Fields_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"拆卸中，剩余\n[ "+(Game.Build_Fields-Game.Build_Fields_Tag)+" ]";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"拆卸";
					}
					break;
				case 6:
					if (Game.Build_Mine<Game.Build_Mine_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else if (Game.Build_Mine>Game.Build_Mine_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"拆卸中，剩余\n[ "+(Game.Build_Mine-Game.Build_Mine_Tag)+" ]";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"拆卸";
					}
					break;
				case 7:
					if (Game.Build_Smelter<Game.Build_Smelter_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else if (Game.Build_Smelter>Game.Build_Smelter_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"拆卸中，剩余\n[ "+(Game.Build_Smelter-Game.Build_Smelter_Tag)+" ]";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"拆卸";
					}
					break;
				case 8:
					if (Game.Build_Pasture<Game.Build_Pasture_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else if (Game.Build_Pasture>Game.Build_Pasture_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"拆卸中，剩余\n[ "+(Game.Build_Pasture-Game.Build_Pasture_Tag)+" ]";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"拆卸";
					}
					break;
				case 9:
					if (Game.Build_Lumberyard<Game.Build_Lumberyard_Tag) {
						GetComponent<UIButton>().isEnabled=false;
						label_text.text=Game.Color_Grey+"无法操作";
					}else if (Game.Build_Lumberyard>Game.Build_Lumberyard_Tag) {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_Yellow+"拆卸中，剩余\n[ "+(Game.Build_Lumberyard-Game.Build_Lumberyard_Tag)+" ]";
					}else {
						GetComponent<UIButton>().isEnabled=true;
						label_text.text=Game.Color_White+"拆卸";
					}
					break;
				}
				break;
			}
		}
	}

	/// <summary>
	/// Each click is resolved only from flags and stored values read at that moment; the button's
	/// enabled state from LateUpdate is the only gate before this runs.
	/// </summary>
	void OnClick () {
		switch (Num) {
		case 0:
			// Resources_lvup_can is read, not computed, here; when it is true this only sets
			// Resources_lvup_on and leaves the upgrade itself to UI_Resources.
			if (UI_Resources.Resources_lvup_can) {
				UI_Resources.Resources_lvup_on=true;
			}else {
				// Panel 10000 is opened first and its tip text set right after, in the same call.
				UI_all.OpenUI (10000);
				UI_all.tip_text="条件不足";
			}
			break;
		case 1:
			// Must come before the PlayerPrefs reads below, which build their keys from
			// SpeedUp_Tag_name.
			GetName ();
			if (UI_Resources.Resources_on_can) {
				UI_Resources.Resources_on=true;
			} else if (PlayerPrefs.GetInt (SpeedUp_Tag_name, 0) != PlayerPrefs.GetInt (SpeedUp_Tag_name + "_Tag", 0)) {
				GetSpeedUp ();
			} else {
				UI_all.OpenUI (10000);
				UI_all.tip_text="资源或地皮不足";
			}
			break;
		case 2:
			GetName ();
			// Same three-way choice as build, gated by Resources_off_can and raising
			// Resources_off.
			if (UI_Resources.Resources_off_can) {
				UI_Resources.Resources_off=true;
			} else if (PlayerPrefs.GetInt (SpeedUp_Tag_name, 0) != PlayerPrefs.GetInt (SpeedUp_Tag_name + "_Tag", 0)) {
				GetSpeedUp ();
			} else {
				UI_all.OpenUI (10000);
				UI_all.tip_text="资源或地皮不足";
			}
			break;
		case 3:
			GetName ();
			// Set_Num only changes while the stored value equals its _Tag value, so clicks are
			// ignored while a change is pending.
			if (PlayerPrefs.GetInt (SpeedUp_Tag_name, 0) == PlayerPrefs.GetInt (SpeedUp_Tag_name + "_Tag", 0)) {
				// No lower or upper bound is applied here; each click moves Set_Num by exactly
				// one.
				UI_Resources.Set_Num-=1;
			}
			break;
		case 4:
			GetName ();
			if (PlayerPrefs.GetInt (SpeedUp_Tag_name, 0) == PlayerPrefs.GetInt (SpeedUp_Tag_name + "_Tag", 0)) {
				UI_Resources.Set_Num+=1;
			}
			break;
		}
	}
}

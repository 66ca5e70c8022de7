/*
 * Keeps equippable items in four categories (weapon, military seal, jewellery, array) entirely in
 * PlayerPrefs string and number keys. At Start every item's name and tip string is written under
 * keys such as "Weapon_7_name". A drop roll in NpcDeadGetArms picks a category and ID and hands
 * them to GetApcArms, which arms a shared static request. Update then resolves that request one
 * save slot per frame, writing a "Weapon_7"-style string into the first empty slot. When ReTurn is
 * set, Update also recomputes stat totals for users 1 to 5 from their equipped-item keys and
 * stores them back in PlayerPrefs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The drop request and the recompute flag are static, so any code can trigger them. Nothing
/// happens, though, until an instance's Update runs. Every instance shares the same statics, so
/// each running instance's Update advances the same slot scan.
/// </summary>
public class Player_ApcArms : MonoBehaviour
{
	/// <summary>
	/// Save has to have run at some point before a drop can be stored. The slot scan in Update only
	/// accepts an item whose "_name" key holds a non-empty string.
	/// </summary>
	private void Start()
	{
		this.Save();
	}

	/// <summary>
	/// Rolls whether a defeated NPC drops an item and, if so, which one. Lv scales the ID range and
	/// TempValue scales the drop chance. The result is only queued through GetApcArms; the actual
	/// slot write happens later in Update.
	/// </summary>
	public static void NpcDeadGetArms(int Lv, int TempValue)
	{
		// Random.Range with ints excludes its upper bound, so the drop happens when the roll hits
		// 0. With TempValue 10 the range is 0..9, a 1-in-10 chance. With TempValue 100 the range
		// is Range(0,1), which always yields 0. When TempValue is above 100, integer division
		// makes the bound 0, and Range(0,0) returns 0, so the drop is also certain.
		int Drop_ran = UnityEngine.Random.Range(0, 100 / TempValue);
		// The roll gives 0..49. Only 2, 3 and 4 have their own cases, so the other 47 values fall
		// into default and become a weapon. Each of the other three categories gets a 1-in-50
		// share.
		int Type = UnityEngine.Random.Range(0, 50);
		int ID = 0;
		if (Drop_ran == 0)
		{
			switch (Type)
			{
			// Default covers 0, 1 and 5..49 and forces Type to 1, so the weapon path is the common
			// outcome.
			default:
				Type = 1;
				// The lower bound is Lv/10 and the exclusive upper bound is Lv/6. For example, Lv
				// 60 gives Range(6,10), so 6..9. Lv 5 gives Range(0,0), so 0, which the clamp
				// below lifts to 1.
				ID = UnityEngine.Random.Range(Lv / 10, Lv / 6);
				ID = Mathf.Clamp(ID, 1, 10);
				// The clamped base of 1..10 is multiplied by 1, 2 or 3, because the upper bound 4
				// is excluded. For Lv 60 a roll of 8 times 3 gives ID 24. The product is at most
				// 30, so the 40 bound on the next line does not bind on this path.
				ID *= UnityEngine.Random.Range(1, 4);
				ID = Mathf.Clamp(ID, 1, 40);
				break;
			// Military seal: the same Lv/10..Lv/6 window as weapons but without the multiplier,
			// clamped to the 1..10 seal IDs. For example, Lv 30 gives Range(3,5), so ID 3 or 4.
			case 2:
				ID = UnityEngine.Random.Range(Lv / 10, Lv / 6);
				ID = Mathf.Clamp(ID, 1, 10);
				break;
			// Jewellery uses a narrower, lower window, Lv/12 to Lv/8. For example, Lv 96 gives
			// Range(8,12), so 8..11, clamped to at most 10.
			case 3:
				ID = UnityEngine.Random.Range(Lv / 12, Lv / 8);
				ID = Mathf.Clamp(ID, 1, 10);
				break;
			// Array uses the lowest window, Lv/14 to Lv/9. For example, Lv 90 gives Range(6,10),
			// so 6..9. Below Lv 9 the upper bound is 0 and the clamp yields ID 1.
			case 4:
				ID = UnityEngine.Random.Range(Lv / 14, Lv / 9);
				ID = Mathf.Clamp(ID, 1, 10);
				break;
			}
			// At this point Type is always 1..4 and ID is at least 1. Whether the drop is kept
			// depends on GetApcArms accepting it and on Update finding a free slot.
			Player_ApcArms.GetApcArms(Type, ID);
		}
	}

	/// <summary>
	/// Queues one item to be stored into the first free save slot of its category. Only one request
	/// can be pending at a time. A call made while GetApcArms_on is still true is dropped silently,
	/// because this method neither overwrites nor queues.
	/// </summary>
	public static void GetApcArms(int Type, int ID)
	{
		if (!Player_ApcArms.GetApcArms_on)
		{
			Player_ApcArms.GetApcArms_on = true;
			// The clamp keeps Type inside the four cases of Update's switch. Any out-of-range
			// value becomes a weapon or an array request.
			Player_ApcArms.GetApcArms_Type = Mathf.Clamp(Type, 1, 4);
			// ID is stored without a range check. An ID with no matching "_name" key makes every
			// slot check in Update fail, and the request then expires after the scan reaches slot
			// 29.
			Player_ApcArms.GetApcArms_ID = ID;
			// Resetting the counter restarts the slot scan at slot 1. Update increments it before
			// its first check.
			Player_ApcArms.GetApcArms_temp = 0;
		}
	}

	/// <summary>
	/// Writes each item's display name and tip under "&lt;Category&gt;_&lt;ID&gt;_name" and
	/// "&lt;Category&gt;_&lt;ID&gt;_tip". Update reads the name keys, both to confirm that an item
	/// ID exists and to build the pickup message.
	/// </summary>
	private void Save()
	{
		// Weapon IDs run 1..40 here. The other three categories run 1..10, so a request with a
		// higher ID in those categories finds an empty name and is never stored.
		PlayerPrefs.SetString("Weapon_1_name", this.Weapon_1_name);
		PlayerPrefs.SetString("Weapon_2_name", this.Weapon_2_name);
		PlayerPrefs.SetString("Weapon_3_name", this.Weapon_3_name);
		PlayerPrefs.SetString("Weapon_4_name", this.Weapon_4_name);
		PlayerPrefs.SetString("Weapon_5_name", this.Weapon_5_name);
		PlayerPrefs.SetString("Weapon_6_name", this.Weapon_6_name);
		PlayerPrefs.SetString("Weapon_7_name", this.Weapon_7_name);
		PlayerPrefs.SetString("Weapon_8_name", this.Weapon_8_name);
		PlayerPrefs.SetString("Weapon_9_name", this.Weapon_9_name);
		PlayerPrefs.SetString("Weapon_10_name", this.Weapon_10_name);
		PlayerPrefs.SetString("Weapon_11_name", this.Weapon_11_name);
		PlayerPrefs.SetString("Weapon_12_name", this.Weapon_12_name);
		PlayerPrefs.SetString("Weapon_13_name", this.Weapon_13_name);
		PlayerPrefs.SetString("Weapon_14_name", this.Weapon_14_name);
		PlayerPrefs.SetString("Weapon_15_name", this.Weapon_15_name);
		PlayerPrefs.SetString("Weapon_16_name", this.Weapon_16_name);
		PlayerPrefs.SetString("Weapon_17_name", this.Weapon_17_name);
		PlayerPrefs.SetString("Weapon_18_name", this.Weapon_18_name);
		PlayerPrefs.SetString("Weapon_19_name", this.Weapon_19_name);
		PlayerPrefs.SetString("Weapon_20_name", this.Weapon_20_name);
		PlayerPrefs.SetString("Weapon_21_name", this.Weapon_21_name);
		PlayerPrefs.SetString("Weapon_22_name", this.Weapon_22_name);
		PlayerPrefs.SetString("Weapon_23_name", this.Weapon_23_name);
		PlayerPrefs.SetString("Weapon_24_name", this.Weapon_24_name);
		PlayerPrefs.SetString("Weapon_25_name", this.Weapon_25_name);
		PlayerPrefs.SetString("Weapon_26_name", this.Weapon_26_name);
		PlayerPrefs.SetString("Weapon_27_name", this.Weapon_27_name);
		PlayerPrefs.SetString("Weapon_28_name", this.Weapon_28_name);
		PlayerPrefs.SetString("Weapon_29_name", this.Weapon_29_name);
		PlayerPrefs.SetString("Weapon_30_name", this.Weapon_30_name);
		PlayerPrefs.SetString("Weapon_31_name", this.Weapon_31_name);
		PlayerPrefs.SetString("Weapon_32_name", this.Weapon_32_name);
		PlayerPrefs.SetString("Weapon_33_name", this.Weapon_33_name);
		PlayerPrefs.SetString("Weapon_34_name", this.Weapon_34_name);
		PlayerPrefs.SetString("Weapon_35_name", this.Weapon_35_name);
		PlayerPrefs.SetString("Weapon_36_name", this.Weapon_36_name);
		PlayerPrefs.SetString("Weapon_37_name", this.Weapon_37_name);
		PlayerPrefs.SetString("Weapon_38_name", this.Weapon_38_name);
		PlayerPrefs.SetString("Weapon_39_name", this.Weapon_39_name);
		PlayerPrefs.SetString("Weapon_40_name", this.Weapon_40_name);
		// The tip strings are only display text. The stat bonuses actually applied come from the
		// switch cases in CheckValue, so editing a tip does not change a stat, and the reverse is
		// also true.
		PlayerPrefs.SetString("Weapon_1_tip", this.Weapon_1_tip);
		PlayerPrefs.SetString("Weapon_2_tip", this.Weapon_2_tip);
		PlayerPrefs.SetString("Weapon_3_tip", this.Weapon_3_tip);
		PlayerPrefs.SetString("Weapon_4_tip", this.Weapon_4_tip);
		PlayerPrefs.SetString("Weapon_5_tip", this.Weapon_5_tip);
		PlayerPrefs.SetString("Weapon_6_tip", this.Weapon_6_tip);
		PlayerPrefs.SetString("Weapon_7_tip", this.Weapon_7_tip);
		PlayerPrefs.SetString("Weapon_8_tip", this.Weapon_8_tip);
		PlayerPrefs.SetString("Weapon_9_tip", this.Weapon_9_tip);
		PlayerPrefs.SetString("Weapon_10_tip", this.Weapon_10_tip);
		PlayerPrefs.SetString("Weapon_11_tip", this.Weapon_11_tip);
		PlayerPrefs.SetString("Weapon_12_tip", this.Weapon_12_tip);
		PlayerPrefs.SetString("Weapon_13_tip", this.Weapon_13_tip);
		PlayerPrefs.SetString("Weapon_14_tip", this.Weapon_14_tip);
		PlayerPrefs.SetString("Weapon_15_tip", this.Weapon_15_tip);
		PlayerPrefs.SetString("Weapon_16_tip", this.Weapon_16_tip);
		PlayerPrefs.SetString("Weapon_17_tip", this.Weapon_17_tip);
		PlayerPrefs.SetString("Weapon_18_tip", this.Weapon_18_tip);
		PlayerPrefs.SetString("Weapon_19_tip", this.Weapon_19_tip);
		PlayerPrefs.SetString("Weapon_20_tip", this.Weapon_20_tip);
		PlayerPrefs.SetString("Weapon_21_tip", this.Weapon_21_tip);
		PlayerPrefs.SetString("Weapon_22_tip", this.Weapon_22_tip);
		PlayerPrefs.SetString("Weapon_23_tip", this.Weapon_23_tip);
		PlayerPrefs.SetString("Weapon_24_tip", this.Weapon_24_tip);
		PlayerPrefs.SetString("Weapon_25_tip", this.Weapon_25_tip);
		PlayerPrefs.SetString("Weapon_26_tip", this.Weapon_26_tip);
		PlayerPrefs.SetString("Weapon_27_tip", this.Weapon_27_tip);
		PlayerPrefs.SetString("Weapon_28_tip", this.Weapon_28_tip);
		PlayerPrefs.SetString("Weapon_29_tip", this.Weapon_29_tip);
		PlayerPrefs.SetString("Weapon_30_tip", this.Weapon_30_tip);
		PlayerPrefs.SetString("Weapon_31_tip", this.Weapon_31_tip);
		PlayerPrefs.SetString("Weapon_32_tip", this.Weapon_32_tip);
		PlayerPrefs.SetString("Weapon_33_tip", this.Weapon_33_tip);
		PlayerPrefs.SetString("Weapon_34_tip", this.Weapon_34_tip);
		PlayerPrefs.SetString("Weapon_35_tip", this.Weapon_35_tip);
		PlayerPrefs.SetString("Weapon_36_tip", this.Weapon_36_tip);
		PlayerPrefs.SetString("Weapon_37_tip", this.Weapon_37_tip);
		PlayerPrefs.SetString("Weapon_38_tip", this.Weapon_38_tip);
		PlayerPrefs.SetString("Weapon_39_tip", this.Weapon_39_tip);
		PlayerPrefs.SetString("Weapon_40_tip", this.Weapon_40_tip);
		// Seal, jewellery and array names and tips follow the same key pattern with IDs 1..10.
		PlayerPrefs.SetString("MilitarySeal_1_name", this.MilitarySeal_1_name);
		PlayerPrefs.SetString("MilitarySeal_2_name", this.MilitarySeal_2_name);
		PlayerPrefs.SetString("MilitarySeal_3_name", this.MilitarySeal_3_name);
		PlayerPrefs.SetString("MilitarySeal_4_name", this.MilitarySeal_4_name);
		PlayerPrefs.SetString("MilitarySeal_5_name", this.MilitarySeal_5_name);
		PlayerPrefs.SetString("MilitarySeal_6_name", this.MilitarySeal_6_name);
		PlayerPrefs.SetString("MilitarySeal_7_name", this.MilitarySeal_7_name);
		PlayerPrefs.SetString("MilitarySeal_8_name", this.MilitarySeal_8_name);
		PlayerPrefs.SetString("MilitarySeal_9_name", this.MilitarySeal_9_name);
		PlayerPrefs.SetString("MilitarySeal_10_name", this.MilitarySeal_10_name);
		PlayerPrefs.SetString("MilitarySeal_1_tip", this.MilitarySeal_1_tip);
		PlayerPrefs.SetString("MilitarySeal_2_tip", this.MilitarySeal_2_tip);
		PlayerPrefs.SetString("MilitarySeal_3_tip", this.MilitarySeal_3_tip);
		PlayerPrefs.SetString("MilitarySeal_4_tip", this.MilitarySeal_4_tip);
		PlayerPrefs.SetString("MilitarySeal_5_tip", this.MilitarySeal_5_tip);
		PlayerPrefs.SetString("MilitarySeal_6_tip", this.MilitarySeal_6_tip);
		PlayerPrefs.SetString("MilitarySeal_7_tip", this.MilitarySeal_7_tip);
		PlayerPrefs.SetString("MilitarySeal_8_tip", this.MilitarySeal_8_tip);
		PlayerPrefs.SetString("MilitarySeal_9_tip", this.MilitarySeal_9_tip);
		PlayerPrefs.SetString("MilitarySeal_10_tip", this.MilitarySeal_10_tip);
		PlayerPrefs.SetString("Jewellery_1_name", this.Jewellery_1_name);
		PlayerPrefs.SetString("Jewellery_2_name", this.Jewellery_2_name);
		PlayerPrefs.SetString("Jewellery_3_name", this.Jewellery_3_name);
		PlayerPrefs.SetString("Jewellery_4_name", this.Jewellery_4_name);
		PlayerPrefs.SetString("Jewellery_5_name", this.Jewellery_5_name);
		PlayerPrefs.SetString("Jewellery_6_name", this.Jewellery_6_name);
		PlayerPrefs.SetString("Jewellery_7_name", this.Jewellery_7_name);
		PlayerPrefs.SetString("Jewellery_8_name", this.Jewellery_8_name);
		PlayerPrefs.SetString("Jewellery_9_name", this.Jewellery_9_name);
		PlayerPrefs.SetString("Jewellery_10_name", this.Jewellery_10_name);
		PlayerPrefs.SetString("Jewellery_1_tip", this.Jewellery_1_tip);
		PlayerPrefs.SetString("Jewellery_2_tip", this.Jewellery_2_tip);
		PlayerPrefs.SetString("Jewellery_3_tip", this.Jewellery_3_tip);
		PlayerPrefs.SetString("Jewellery_4_tip", this.Jewellery_4_tip);
		PlayerPrefs.SetString("Jewellery_5_tip", this.Jewellery_5_tip);
		PlayerPrefs.SetString("Jewellery_6_tip", this.Jewellery_6_tip);
		PlayerPrefs.SetString("Jewellery_7_tip", this.Jewellery_7_tip);
		PlayerPrefs.SetString("Jewellery_8_tip", this.Jewellery_8_tip);
		PlayerPrefs.SetString("Jewellery_9_tip", this.Jewellery_9_tip);
		PlayerPrefs.SetString("Jewellery_10_tip", this.Jewellery_10_tip);
		PlayerPrefs.SetString("Array_1_name", this.Array_1_name);
		PlayerPrefs.SetString("Array_2_name", this.Array_2_name);
		PlayerPrefs.SetString("Array_3_name", this.Array_3_name);
		PlayerPrefs.SetString("Array_4_name", this.Array_4_name);
		PlayerPrefs.SetString("Array_5_name", this.Array_5_name);
		PlayerPrefs.SetString("Array_6_name", this.Array_6_name);
		PlayerPrefs.SetString("Array_7_name", this.Array_7_name);
		PlayerPrefs.SetString("Array_8_name", this.Array_8_name);
		PlayerPrefs.SetString("Array_9_name", this.Array_9_name);
		PlayerPrefs.SetString("Array_10_name", this.Array_10_name);
		PlayerPrefs.SetString("Array_1_tip", this.Array_1_tip);
		PlayerPrefs.SetString("Array_2_tip", this.Array_2_tip);
		PlayerPrefs.SetString("Array_3_tip", this.Array_3_tip);
		PlayerPrefs.SetString("Array_4_tip", this.Array_4_tip);
		PlayerPrefs.SetString("Array_5_tip", this.Array_5_tip);
		PlayerPrefs.SetString("Array_6_tip", this.Array_6_tip);
		PlayerPrefs.SetString("Array_7_tip", this.Array_7_tip);
		PlayerPrefs.SetString("Array_8_tip", this.Array_8_tip);
		PlayerPrefs.SetString("Array_9_tip", this.Array_9_tip);
		PlayerPrefs.SetString("Array_10_tip", this.Array_10_tip);
	}

	/// <summary>
	/// Blanks every equipped-item key for users 1 to 5, and slots 1..30 of the save and saved-use
	/// lists in all four categories. The derived totals written by CheckValue are left as they are
	/// until ReTurn is next set and Update recomputes them.
	/// </summary>
	public static void ReStart()
	{
		// These are the same "Use<Category>_<user>" keys that CheckValue reads. Once they are
		// empty, none of its switch cases match and each total becomes zero.
		PlayerPrefs.SetString("UseWeapon_1", string.Empty);
		PlayerPrefs.SetString("UseMilitarySeal_1", string.Empty);
		PlayerPrefs.SetString("UseJewellery_1", string.Empty);
		PlayerPrefs.SetString("UseArray_1", string.Empty);
		PlayerPrefs.SetString("UseWeapon_2", string.Empty);
		PlayerPrefs.SetString("UseMilitarySeal_2", string.Empty);
		PlayerPrefs.SetString("UseJewellery_2", string.Empty);
		PlayerPrefs.SetString("UseArray_2", string.Empty);
		PlayerPrefs.SetString("UseWeapon_3", string.Empty);
		PlayerPrefs.SetString("UseMilitarySeal_3", string.Empty);
		PlayerPrefs.SetString("UseJewellery_3", string.Empty);
		PlayerPrefs.SetString("UseArray_3", string.Empty);
		PlayerPrefs.SetString("UseWeapon_4", string.Empty);
		PlayerPrefs.SetString("UseMilitarySeal_4", string.Empty);
		PlayerPrefs.SetString("UseJewellery_4", string.Empty);
		PlayerPrefs.SetString("UseArray_4", string.Empty);
		PlayerPrefs.SetString("UseWeapon_5", string.Empty);
		PlayerPrefs.SetString("UseMilitarySeal_5", string.Empty);
		PlayerPrefs.SetString("UseJewellery_5", string.Empty);
		PlayerPrefs.SetString("UseArray_5", string.Empty);
		// Save slots are numbered 1..30 per category. The drop scan in Update looks at slots 1..29
		// and treats an empty string as a free slot, so clearing these makes room for new drops.
		PlayerPrefs.SetString("SaveWeapon_1", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_2", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_3", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_4", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_5", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_6", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_7", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_8", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_9", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_10", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_11", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_12", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_13", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_14", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_15", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_16", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_17", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_18", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_19", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_20", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_21", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_22", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_23", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_24", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_25", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_26", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_27", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_28", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_29", string.Empty);
		PlayerPrefs.SetString("SaveWeapon_30", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_1", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_2", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_3", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_4", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_5", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_6", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_7", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_8", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_9", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_10", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_11", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_12", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_13", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_14", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_15", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_16", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_17", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_18", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_19", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_20", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_21", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_22", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_23", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_24", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_25", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_26", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_27", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_28", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_29", string.Empty);
		PlayerPrefs.SetString("SaveMilitarySeal_30", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_1", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_2", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_3", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_4", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_5", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_6", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_7", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_8", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_9", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_10", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_11", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_12", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_13", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_14", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_15", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_16", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_17", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_18", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_19", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_20", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_21", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_22", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_23", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_24", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_25", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_26", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_27", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_28", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_29", string.Empty);
		PlayerPrefs.SetString("SaveJewellery_30", string.Empty);
		PlayerPrefs.SetString("SaveArray_1", string.Empty);
		PlayerPrefs.SetString("SaveArray_2", string.Empty);
		PlayerPrefs.SetString("SaveArray_3", string.Empty);
		PlayerPrefs.SetString("SaveArray_4", string.Empty);
		PlayerPrefs.SetString("SaveArray_5", string.Empty);
		PlayerPrefs.SetString("SaveArray_6", string.Empty);
		PlayerPrefs.SetString("SaveArray_7", string.Empty);
		PlayerPrefs.SetString("SaveArray_8", string.Empty);
		PlayerPrefs.SetString("SaveArray_9", string.Empty);
		PlayerPrefs.SetString("SaveArray_10", string.Empty);
		PlayerPrefs.SetString("SaveArray_11", string.Empty);
		PlayerPrefs.SetString("SaveArray_12", string.Empty);
		PlayerPrefs.SetString("SaveArray_13", string.Empty);
		PlayerPrefs.SetString("SaveArray_14", string.Empty);
		PlayerPrefs.SetString("SaveArray_15", string.Empty);
		PlayerPrefs.SetString("SaveArray_16", string.Empty);
		PlayerPrefs.SetString("SaveArray_17", string.Empty);
		PlayerPrefs.SetString("SaveArray_18", string.Empty);
		PlayerPrefs.SetString("SaveArray_19", string.Empty);
		PlayerPrefs.SetString("SaveArray_20", string.Empty);
		PlayerPrefs.SetString("SaveArray_21", string.Empty);
		PlayerPrefs.SetString("SaveArray_22", string.Empty);
		PlayerPrefs.SetString("SaveArray_23", string.Empty);
		PlayerPrefs.SetString("SaveArray_24", string.Empty);
		PlayerPrefs.SetString("SaveArray_25", string.Empty);
		PlayerPrefs.SetString("SaveArray_26", string.Empty);
		PlayerPrefs.SetString("SaveArray_27", string.Empty);
		PlayerPrefs.SetString("SaveArray_28", string.Empty);
		PlayerPrefs.SetString("SaveArray_29", string.Empty);
		PlayerPrefs.SetString("SaveArray_30", string.Empty);
		// The "SaveUse" lists are cleared to empty strings over the same 1..30 range in all four
		// categories.
		PlayerPrefs.SetString("SaveUseWeapon_1", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_2", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_3", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_4", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_5", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_6", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_7", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_8", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_9", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_10", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_11", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_12", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_13", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_14", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_15", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_16", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_17", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_18", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_19", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_20", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_21", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_22", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_23", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_24", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_25", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_26", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_27", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_28", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_29", string.Empty);
		PlayerPrefs.SetString("SaveUseWeapon_30", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_1", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_2", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_3", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_4", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_5", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_6", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_7", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_8", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_9", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_10", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_11", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_12", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_13", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_14", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_15", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_16", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_17", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_18", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_19", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_20", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_21", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_22", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_23", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_24", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_25", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_26", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_27", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_28", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_29", string.Empty);
		PlayerPrefs.SetString("SaveUseMilitarySeal_30", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_1", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_2", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_3", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_4", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_5", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_6", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_7", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_8", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_9", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_10", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_11", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_12", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_13", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_14", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_15", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_16", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_17", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_18", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_19", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_20", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_21", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_22", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_23", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_24", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_25", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_26", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_27", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_28", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_29", string.Empty);
		PlayerPrefs.SetString("SaveUseJewellery_30", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_1", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_2", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_3", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_4", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_5", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_6", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_7", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_8", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_9", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_10", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_11", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_12", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_13", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_14", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_15", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_16", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_17", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_18", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_19", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_20", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_21", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_22", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_23", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_24", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_25", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_26", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_27", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_28", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_29", string.Empty);
		PlayerPrefs.SetString("SaveUseArray_30", string.Empty);
	}

	/// <summary>
	/// Handles two independent jobs each frame: a one-shot recompute of user totals when ReTurn is
	/// set, and one step of a pending drop's slot scan. The scan spreads its PlayerPrefs reads over
	/// up to 29 frames instead of doing them all at once.
	/// </summary>
	private void Update()
	{
		if (Player_ApcArms.ReTurn)
		{
			// The flag is cleared before recomputing, so one set of ReTurn gives exactly one pass
			// over users 1 to 5.
			Player_ApcArms.ReTurn = false;
			// Users 1 to 5 match the five sets of equipped-item keys that ReStart clears.
			this.CheckValue(1);
			this.CheckValue(2);
			this.CheckValue(3);
			this.CheckValue(4);
			this.CheckValue(5);
		}
		if (Player_ApcArms.GetApcArms_on)
		{
			// The counter is incremented before use, so the slots checked are 1..29, one per
			// frame. The frame after slot 29 fails, the else branch cancels the request. Slot 30
			// is never chosen by this scan.
			if (Player_ApcArms.GetApcArms_temp < 29)
			{
				Player_ApcArms.GetApcArms_temp++;
				// GetApcArms clamps Type to 1..4, so exactly one of these cases runs.
				switch (Player_ApcArms.GetApcArms_Type)
				{
				case 1:
					// A slot is taken only when the slot is empty and the item's name key is
					// non-empty. With Type 1, ID 7 and temp 3, it checks "SaveWeapon_3" for an
					// empty string and "Weapon_7_name" for a non-empty one. If either check fails,
					// the next frame tries "SaveWeapon_4".
					if (PlayerPrefs.GetString("SaveWeapon_" + Player_ApcArms.GetApcArms_temp, string.Empty) == string.Empty && PlayerPrefs.GetString("Weapon_" + Player_ApcArms.GetApcArms_ID + "_name", string.Empty) != string.Empty)
					{
						// The stored value is the category and ID, such as "Weapon_7". This is the
						// same form that CheckValue's case labels match.
						PlayerPrefs.SetString("SaveWeapon_" + Player_ApcArms.GetApcArms_temp, "Weapon_" + Player_ApcArms.GetApcArms_ID);
						// Clearing the flag and the counter together ends the scan and lets the
						// next GetApcArms call be accepted.
						Player_ApcArms.GetApcArms_on = false;
						Player_ApcArms.GetApcArms_temp = 0;
						// OpenUI is called with 10000 before the text is appended. The pickup line
						// is added to the end of any existing tip_text rather than replacing it.
						UI_all.OpenUI(10000);
						// The shown name is read back from the PlayerPrefs key that Save wrote,
						// not from this instance's fields.
						UI_all.tip_text = UI_all.tip_text + Game.Color_White + "\n获得 " + Game.Color_Yellow + PlayerPrefs.GetString("Weapon_" + Player_ApcArms.GetApcArms_ID + "_name", string.Empty);
					}
					break;
				case 2:
					// Military seals use the same first-empty-slot rule, with "SaveMilitarySeal_"
					// slots and "MilitarySeal_" name keys.
					if (PlayerPrefs.GetString("SaveMilitarySeal_" + Player_ApcArms.GetApcArms_temp, string.Empty) == string.Empty && PlayerPrefs.GetString("MilitarySeal_" + Player_ApcArms.GetApcArms_ID + "_name", string.Empty) != string.Empty)
					{
						PlayerPrefs.SetString("SaveMilitarySeal_" + Player_ApcArms.GetApcArms_temp, "MilitarySeal_" + Player_ApcArms.GetApcArms_ID);
						Player_ApcArms.GetApcArms_on = false;
						Player_ApcArms.GetApcArms_temp = 0;
						UI_all.OpenUI(10000);
						UI_all.tip_text = UI_all.tip_text + Game.Color_White + "\n获得 " + Game.Color_Yellow + PlayerPrefs.GetString("MilitarySeal_" + Player_ApcArms.GetApcArms_ID + "_name", string.Empty);
					}
					break;
				case 3:
					// Jewellery: the same rule with "SaveJewellery_" slots and "Jewellery_" name
					// keys.
					if (PlayerPrefs.GetString("SaveJewellery_" + Player_ApcArms.GetApcArms_temp, string.Empty) == string.Empty && PlayerPrefs.GetString("Jewellery_" + Player_ApcArms.GetApcArms_ID + "_name", string.Empty) != string.Empty)
					{
						PlayerPrefs.SetString("SaveJewellery_" + Player_ApcArms.GetApcArms_temp, "Jewellery_" + Player_ApcArms.GetApcArms_ID);
						Player_ApcArms.GetApcArms_on = false;
						Player_ApcArms.GetApcArms_temp = 0;
						UI_all.OpenUI(10000);
						UI_all.tip_text = UI_all.tip_text + Game.Color_White + "\n获得 " + Game.Color_Yellow + PlayerPrefs.GetString("Jewellery_" + Player_ApcArms.GetApcArms_ID + "_name", string.Empty);
					}
					break;
				case 4:
					// Array: the same rule with "SaveArray_" slots and "Array_" name keys.
					if (PlayerPrefs.GetString("SaveArray_" + Player_ApcArms.GetApcArms_temp, string.Empty) == string.Empty && PlayerPrefs.GetString("Array_" + Player_ApcArms.GetApcArms_ID + "_name", string.Empty) != string.Empty)
					{
						PlayerPrefs.SetString("SaveArray_" + Player_ApcArms.GetApcArms_temp, "Array_" + Player_ApcArms.GetApcArms_ID);
						Player_ApcArms.GetApcArms_on = false;
						Player_ApcArms.GetApcArms_temp = 0;
						UI_all.OpenUI(10000);
						UI_all.tip_text = UI_all.tip_text + Game.Color_White + "\n获得 " + Game.Color_Yellow + PlayerPrefs.GetString("Array_" + Player_ApcArms.GetApcArms_ID + "_name", string.Empty);
					}
					break;
				}
			}
			else
			{
				// No free slot was found in 1..29, or the ID had no name. The request is discarded
				// and the item is lost.
				Player_ApcArms.GetApcArms_on = false;
				Player_ApcArms.GetApcArms_temp = 0;
			}
		}
	}

	/// <summary>
	/// Recomputes one user's stat totals from their four equipped-item keys and writes them back
	/// under keys ending in the user number. Each category holds at most one item, so each switch
	/// adds at most one item's bonuses. A key that is empty or matches no case contributes nothing.
	/// </summary>
	private void CheckValue(int UserID)
	{
		// The equipped values are expected in the same "<Category>_<ID>" form as the case labels
		// below. An empty default means a user with nothing equipped gets all-zero totals.
		this.UseWeapon_temp = PlayerPrefs.GetString("UseWeapon_" + UserID, string.Empty);
		this.UseMilitarySeal_temp = PlayerPrefs.GetString("UseMilitarySeal_" + UserID, string.Empty);
		this.UseJewellery_temp = PlayerPrefs.GetString("UseJewellery_" + UserID, string.Empty);
		this.UseArray_temp = PlayerPrefs.GetString("UseArray_" + UserID, string.Empty);
		// The totals are instance fields shared by every call. They must be zeroed here, or the
		// next user's totals would start from the previous user's sums.
		this.Apc_Power_all_temp = 0;
		this.Apc_Wisdom_all_temp = 0;
		this.Arms_TroopsMax_all_temp = 0;
		this.Arms_Atk_all_temp = 0f;
		this.Arms_Def_all_temp = 0f;
		this.Arms_Speed_all_temp = 0f;
		// Weapons add to power, wisdom or both, and some bow-type entries add speed instead of
		// wisdom. For example, "Weapon_3" gives power 4 and speed 0.2.
		switch (this.UseWeapon_temp)
		{
		case "Weapon_1":
			this.Apc_Power_all_temp += 5;
			this.Apc_Wisdom_all_temp += 3;
			break;
		case "Weapon_2":
			this.Apc_Power_all_temp += 8;
			break;
		case "Weapon_3":
			this.Apc_Power_all_temp += 4;
			this.Arms_Speed_all_temp += 0.2f;
			break;
		case "Weapon_4":
			this.Apc_Wisdom_all_temp += 8;
			break;
		case "Weapon_5":
			this.Apc_Power_all_temp += 7;
			this.Apc_Wisdom_all_temp += 5;
			break;
		case "Weapon_6":
			this.Apc_Power_all_temp += 12;
			break;
		case "Weapon_7":
			this.Apc_Power_all_temp += 6;
			this.Arms_Speed_all_temp += 0.2f;
			break;
		case "Weapon_8":
			this.Apc_Wisdom_all_temp += 12;
			break;
		case "Weapon_9":
			this.Apc_Power_all_temp += 9;
			this.Apc_Wisdom_all_temp += 7;
			break;
		case "Weapon_10":
			this.Apc_Power_all_temp += 16;
			break;
		case "Weapon_11":
			this.Apc_Power_all_temp += 8;
			this.Arms_Speed_all_temp += 0.3f;
			break;
		case "Weapon_12":
			this.Apc_Wisdom_all_temp += 16;
			break;
		case "Weapon_13":
			this.Apc_Power_all_temp += 11;
			this.Apc_Wisdom_all_temp += 9;
			break;
		case "Weapon_14":
			this.Apc_Power_all_temp += 20;
			break;
		case "Weapon_15":
			this.Apc_Power_all_temp += 10;
			this.Arms_Speed_all_temp += 0.3f;
			break;
		case "Weapon_16":
			this.Apc_Wisdom_all_temp += 20;
			break;
		case "Weapon_17":
			this.Apc_Power_all_temp += 13;
			this.Apc_Wisdom_all_temp += 11;
			break;
		case "Weapon_18":
			this.Apc_Power_all_temp += 24;
			break;
		case "Weapon_19":
			this.Apc_Power_all_temp += 12;
			this.Arms_Speed_all_temp += 0.4f;
			break;
		case "Weapon_20":
			this.Apc_Wisdom_all_temp += 24;
			break;
		case "Weapon_21":
			this.Apc_Power_all_temp += 15;
			this.Apc_Wisdom_all_temp += 13;
			break;
		case "Weapon_22":
			this.Apc_Power_all_temp += 28;
			break;
		case "Weapon_23":
			this.Apc_Power_all_temp += 15;
			this.Arms_Speed_all_temp += 0.4f;
			break;
		case "Weapon_24":
			this.Apc_Wisdom_all_temp += 28;
			break;
		case "Weapon_25":
			this.Apc_Power_all_temp += 17;
			this.Apc_Wisdom_all_temp += 15;
			break;
		case "Weapon_26":
			this.Apc_Power_all_temp += 32;
			break;
		case "Weapon_27":
			this.Apc_Power_all_temp += 18;
			this.Arms_Speed_all_temp += 0.4f;
			break;
		case "Weapon_28":
			this.Apc_Wisdom_all_temp += 32;
			break;
		case "Weapon_29":
			this.Apc_Power_all_temp += 49;
			this.Apc_Wisdom_all_temp += 13;
			break;
		case "Weapon_30":
			this.Apc_Power_all_temp += 62;
			break;
		case "Weapon_31":
			this.Apc_Power_all_temp += 48;
			this.Arms_Speed_all_temp += 0.4f;
			break;
		case "Weapon_32":
			this.Apc_Wisdom_all_temp += 58;
			break;
		case "Weapon_33":
			this.Apc_Power_all_temp += 27;
			this.Apc_Wisdom_all_temp += 35;
			break;
		case "Weapon_34":
			this.Apc_Power_all_temp += 60;
			break;
		case "Weapon_35":
			this.Apc_Power_all_temp += 32;
			this.Arms_Speed_all_temp += 1f;
			break;
		case "Weapon_36":
			this.Apc_Wisdom_all_temp += 62;
			break;
		case "Weapon_37":
			this.Apc_Power_all_temp += 35;
			this.Apc_Wisdom_all_temp += 27;
			break;
		case "Weapon_38":
			this.Apc_Power_all_temp += 61;
			break;
		case "Weapon_39":
			this.Apc_Power_all_temp += 44;
			this.Arms_Speed_all_temp += 0.4f;
			break;
		case "Weapon_40":
			this.Apc_Wisdom_all_temp += 66;
			break;
		}
		// Seal bonuses double with each level, from 500 at "MilitarySeal_1" to 256000 at
		// "MilitarySeal_10". All of them go into the troop maximum total.
		switch (this.UseMilitarySeal_temp)
		{
		case "MilitarySeal_1":
			this.Arms_TroopsMax_all_temp += 500;
			break;
		case "MilitarySeal_2":
			this.Arms_TroopsMax_all_temp += 1000;
			break;
		case "MilitarySeal_3":
			this.Arms_TroopsMax_all_temp += 2000;
			break;
		case "MilitarySeal_4":
			this.Arms_TroopsMax_all_temp += 4000;
			break;
		case "MilitarySeal_5":
			this.Arms_TroopsMax_all_temp += 8000;
			break;
		case "MilitarySeal_6":
			this.Arms_TroopsMax_all_temp += 16000;
			break;
		case "MilitarySeal_7":
			this.Arms_TroopsMax_all_temp += 32000;
			break;
		case "MilitarySeal_8":
			this.Arms_TroopsMax_all_temp += 64000;
			break;
		case "MilitarySeal_9":
			this.Arms_TroopsMax_all_temp += 128000;
			break;
		case "MilitarySeal_10":
			this.Arms_TroopsMax_all_temp += 256000;
			break;
		}
		// Jewellery adds 0.2 speed per level, from 0.2 to 2.0. This adds to any speed already
		// given by the weapon. For example, "Weapon_3" plus "Jewellery_2" gives 0.2 + 0.4 = 0.6.
		switch (this.UseJewellery_temp)
		{
		case "Jewellery_1":
			this.Arms_Speed_all_temp += 0.2f;
			break;
		case "Jewellery_2":
			this.Arms_Speed_all_temp += 0.4f;
			break;
		case "Jewellery_3":
			this.Arms_Speed_all_temp += 0.6f;
			break;
		case "Jewellery_4":
			this.Arms_Speed_all_temp += 0.8f;
			break;
		case "Jewellery_5":
			this.Arms_Speed_all_temp += 1f;
			break;
		case "Jewellery_6":
			this.Arms_Speed_all_temp += 1.2f;
			break;
		case "Jewellery_7":
			this.Arms_Speed_all_temp += 1.4f;
			break;
		case "Jewellery_8":
			this.Arms_Speed_all_temp += 1.6f;
			break;
		case "Jewellery_9":
			this.Arms_Speed_all_temp += 1.8f;
			break;
		case "Jewellery_10":
			this.Arms_Speed_all_temp += 2f;
			break;
		}
		// Arrays set the attack and defence totals as fractions, where 0.5 is listed as +50% in
		// the tips.
		switch (this.UseArray_temp)
		{
		case "Array_1":
			this.Arms_Atk_all_temp += 0.5f;
			// This is the only negative bonus in the tables. A user with "Array_1" ends with a
			// defence total of -0.2, because the total starts at zero.
			this.Arms_Def_all_temp -= 0.2f;
			break;
		case "Array_2":
			this.Arms_Atk_all_temp += 0.25f;
			this.Arms_Def_all_temp += 0.25f;
			break;
		case "Array_3":
			this.Arms_Atk_all_temp += 0.3f;
			this.Arms_Def_all_temp += 0.4f;
			break;
		case "Array_4":
			this.Arms_Atk_all_temp += 0.5f;
			this.Arms_Def_all_temp += 0.4f;
			break;
		case "Array_5":
			this.Arms_Atk_all_temp += 0.3f;
			this.Arms_Def_all_temp += 0.8f;
			break;
		case "Array_6":
			this.Arms_Atk_all_temp += 0f;
			this.Arms_Def_all_temp += 1.3f;
			break;
		case "Array_7":
			this.Arms_Atk_all_temp += 0.8f;
			this.Arms_Def_all_temp += 0.7f;
			break;
		case "Array_8":
			this.Arms_Atk_all_temp += 0.5f;
			this.Arms_Def_all_temp += 1.2f;
			break;
		case "Array_9":
			this.Arms_Atk_all_temp += 1f;
			this.Arms_Def_all_temp += 0.9f;
			break;
		case "Array_10":
			this.Arms_Atk_all_temp += 1.5f;
			this.Arms_Def_all_temp += 0.6f;
			break;
		}
		// Keys end in the user number. For example, user 2 with "Weapon_3", "Jewellery_2" and
		// "Array_1" stores Apc_Power_all_2 = 4, Arms_Speed_all_2 = 0.6, Arms_Atk_all_2 = 0.5 and
		// Arms_Def_all_2 = -0.2, with zero for wisdom and troops.
		PlayerPrefs.SetInt("Apc_Power_all_" + UserID, this.Apc_Power_all_temp);
		PlayerPrefs.SetInt("Apc_Wisdom_all_" + UserID, this.Apc_Wisdom_all_temp);
		PlayerPrefs.SetInt("Arms_TroopsMax_all_" + UserID, this.Arms_TroopsMax_all_temp);
		PlayerPrefs.SetFloat("Arms_Atk_all_" + UserID, this.Arms_Atk_all_temp);
		PlayerPrefs.SetFloat("Arms_Def_all_" + UserID, this.Arms_Def_all_temp);
		PlayerPrefs.SetFloat("Arms_Speed_all_" + UserID, this.Arms_Speed_all_temp);
	}

	private int UserID;

	/// <summary>
	/// Setting this to true from any code makes the next Update recompute users 1 to 5. Update
	/// resets it.
	/// </summary>
	public static bool ReTurn = false;

	/// <summary>
	/// Scratch values for CheckValue, overwritten on each call and only meaningful during it.
	/// </summary>
	private string UseWeapon_temp;

	private string UseMilitarySeal_temp;

	private string UseJewellery_temp;

	private string UseArray_temp;

	/// <summary>
	/// These running sums are zeroed at the start of each CheckValue call and persisted at its end.
	/// </summary>
	private int Apc_Power_all_temp;

	private int Apc_Wisdom_all_temp;

	private int Arms_TroopsMax_all_temp;

	private float Arms_Atk_all_temp;

	private float Arms_Def_all_temp;

	private float Arms_Speed_all_temp;

	/// <summary>
	/// True while a drop request is waiting for a free slot. GetApcArms rejects new requests while
	/// it is set.
	/// </summary>
	public static bool GetApcArms_on;

	/// <summary>
	/// Always 1..4 once set by GetApcArms. It selects which slot list and name prefix the scan
	/// uses.
	/// </summary>
	public static int GetApcArms_Type;

	/// <summary>
	/// The item number that is combined with the category prefix, as in "Array_5", for both the
	/// name lookup and the stored slot value.
	/// </summary>
	public static int GetApcArms_ID;

	/// <summary>
	/// The last slot number checked by the scan, running 0..29. It is 0 whenever no scan is in
	/// progress.
	/// </summary>
	public static int GetApcArms_temp;

	public static string GetApcArms_name;

	/// <summary>
	/// Item display data used only by Save. It is persisted to PlayerPrefs so the static drop code
	/// can read names without an instance.
	/// </summary>
	private string Weapon_1_name = "木剑";

	private string Weapon_1_tip = "武力+5 智慧+3";

	private string Weapon_2_name = "木枪";

	private string Weapon_2_tip = "武力+8";

	private string Weapon_3_name = "木弓";

	private string Weapon_3_tip = "武力+4 军队速度+0.2";

	private string Weapon_4_name = "折扇";

	private string Weapon_4_tip = "智慧+8";

	private string Weapon_5_name = "铜剑";

	private string Weapon_5_tip = "武力+7 智慧+5";

	private string Weapon_6_name = "铜枪";

	private string Weapon_6_tip = "武力+12";

	private string Weapon_7_name = "铜弓";

	private string Weapon_7_tip = "武力+6 军队速度+0.2";

	private string Weapon_8_name = "羽扇";

	private string Weapon_8_tip = "智慧+12";

	private string Weapon_9_name = "钢剑";

	private string Weapon_9_tip = "武力+9 智慧+7";

	private string Weapon_10_name = "钢枪";

	private string Weapon_10_tip = "武力+16";

	private string Weapon_11_name = "钢弓";

	private string Weapon_11_tip = "武力+8 军队速度+0.3";

	private string Weapon_12_name = "青丝羽扇";

	private string Weapon_12_tip = "智慧+16";

	private string Weapon_13_name = "突刺剑";

	private string Weapon_13_tip = "武力+11 智慧+9";

	private string Weapon_14_name = "蛇矛";

	private string Weapon_14_tip = "武力+20";

	private string Weapon_15_name = "弩弓";

	private string Weapon_15_tip = "武力+10 军队速度+0.3";

	private string Weapon_16_name = "鹤羽扇";

	private string Weapon_16_tip = "智慧+20";

	private string Weapon_17_name = "狼牙刀";

	private string Weapon_17_tip = "武力+13 智慧+11";

	private string Weapon_18_name = "战戟";

	private string Weapon_18_tip = "武力+24";

	private string Weapon_19_name = "十字弓";

	private string Weapon_19_tip = "武力+12 军队速度+0.4";

	private string Weapon_20_name = "风神羽扇";

	private string Weapon_20_tip = "智慧+24";

	private string Weapon_21_name = "偃月刀";

	private string Weapon_21_tip = "武力+15 智慧+13";

	private string Weapon_22_name = "蛇戟";

	private string Weapon_22_tip = "武力+28";

	private string Weapon_23_name = "雷印弓";

	private string Weapon_23_tip = "武力+15 军队速度+0.4";

	private string Weapon_24_name = "火神羽扇";

	private string Weapon_24_tip = "智慧+28";

	private string Weapon_25_name = "七星刀";

	private string Weapon_25_tip = "武力+17 智慧+15";

	private string Weapon_26_name = "三叉戟";

	private string Weapon_26_tip = "武力+32";

	private string Weapon_27_name = "青藤弓";

	private string Weapon_27_tip = "武力+18 军队速度+0.4";

	private string Weapon_28_name = "天空羽扇";

	private string Weapon_28_tip = "智慧+32";

	private string Weapon_29_name = "青龙偃月刀";

	private string Weapon_29_tip = "武力+49 智慧+13";

	private string Weapon_30_name = "方天画戟";

	private string Weapon_30_tip = "武力+62";

	private string Weapon_31_name = "诸葛连弩";

	private string Weapon_31_tip = "武力+48 军队速度+0.4";

	private string Weapon_32_name = "龙鳞羽扇";

	private string Weapon_32_tip = "智慧+58";

	private string Weapon_33_name = "青釭剑";

	private string Weapon_33_tip = "武力+27 智慧+35";

	private string Weapon_34_name = "丈八蛇矛";

	private string Weapon_34_tip = "武力+60";

	private string Weapon_35_name = "李广弓";

	private string Weapon_35_tip = "武力+32 军队速度+1.0";

	private string Weapon_36_name = "卧龙羽扇";

	private string Weapon_36_tip = "智慧+62";

	private string Weapon_37_name = "倚天剑";

	private string Weapon_37_tip = "武力+35 智慧+27";

	private string Weapon_38_name = "龙胆枪";

	private string Weapon_38_tip = "武力+61";

	private string Weapon_39_name = "养由基弓";

	private string Weapon_39_tip = "武力+44 军队速度+0.4";

	private string Weapon_40_name = "军神羽扇";

	private string Weapon_40_tip = "智慧+66";

	/// <summary>
	/// Ten seal levels. Their bonuses are applied by CheckValue's seal switch, not by these
	/// strings.
	/// </summary>
	private string MilitarySeal_1_name = "一阶统帅符";

	private string MilitarySeal_1_tip = "兵力上限提高500";

	private string MilitarySeal_2_name = "二阶统帅符";

	private string MilitarySeal_2_tip = "兵力上限提高1000";

	private string MilitarySeal_3_name = "三阶统帅符";

	private string MilitarySeal_3_tip = "兵力上限提高2000";

	private string MilitarySeal_4_name = "四阶统帅符";

	private string MilitarySeal_4_tip = "兵力上限提高4000";

	private string MilitarySeal_5_name = "五阶统帅符";

	private string MilitarySeal_5_tip = "兵力上限提高8000";

	private string MilitarySeal_6_name = "六阶统帅符";

	private string MilitarySeal_6_tip = "兵力上限提高16000";

	private string MilitarySeal_7_name = "七阶统帅符";

	private string MilitarySeal_7_tip = "兵力上限提高32000";

	private string MilitarySeal_8_name = "八阶统帅符";

	private string MilitarySeal_8_tip = "兵力上限提高64000";

	private string MilitarySeal_9_name = "九阶统帅符";

	private string MilitarySeal_9_tip = "兵力上限提高128000";

	private string MilitarySeal_10_name = "十阶统帅符";

	private string MilitarySeal_10_tip = "兵力上限提高256000";

	/// <summary>
	/// Ten jewellery levels whose speed bonuses are set in CheckValue.
	/// </summary>
	private string Jewellery_1_name = "一阶灵珠";

	private string Jewellery_1_tip = "军队速度+0.2";

	private string Jewellery_2_name = "二阶灵珠";

	private string Jewellery_2_tip = "军队速度+0.4";

	private string Jewellery_3_name = "三阶灵珠";

	private string Jewellery_3_tip = "军队速度+0.6";

	private string Jewellery_4_name = "四阶灵珠";

	private string Jewellery_4_tip = "军队速度+0.8";

	private string Jewellery_5_name = "五阶灵珠";

	private string Jewellery_5_tip = "军队速度+1.0";

	private string Jewellery_6_name = "六阶灵珠";

	private string Jewellery_6_tip = "军队速度+1.2";

	private string Jewellery_7_name = "七阶灵珠";

	private string Jewellery_7_tip = "军队速度+1.4";

	private string Jewellery_8_name = "八阶灵珠";

	private string Jewellery_8_tip = "军队速度+1.6";

	private string Jewellery_9_name = "九阶灵珠";

	private string Jewellery_9_tip = "军队速度+1.8";

	private string Jewellery_10_name = "十阶灵珠";

	private string Jewellery_10_tip = "军队速度+2.0";

	/// <summary>
	/// Ten arrays whose attack and defence fractions are set in CheckValue's array switch.
	/// </summary>
	private string Array_1_name = "长蛇阵";

	private string Array_1_tip = "军队攻击+50%，军队防御-20%";

	private string Array_2_name = "出水阵";

	private string Array_2_tip = "军队攻击+25%，军队防御+25%";

	private string Array_3_name = "三才阵";

	private string Array_3_tip = "军队攻击+30%，军队防御+40%";

	private string Array_4_name = "斗底阵";

	private string Array_4_tip = "军队攻击+50%，军队防御+40%";

	private string Array_5_name = "群羊阵";

	private string Array_5_tip = "军队攻击+30%，军队防御+80%";

	private string Array_6_name = "连方阵";

	private string Array_6_tip = "军队防御+130%";

	private string Array_7_name = "北斗阵";

	private string Array_7_tip = "军队攻击+80%，军队防御+70%";

	private string Array_8_name = "金锁阵";

	private string Array_8_tip = "军队攻击+50%，军队防御+120%";

	private string Array_9_name = "星观阵";

	private string Array_9_tip = "军队攻击+100%，军队防御+90%";

	private string Array_10_name = "埋伏阵";

	private string Array_10_tip = "军队攻击+150%，军队防御+60%";
}

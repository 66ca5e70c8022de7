/*
 * Redeems typed codes for players. LateUpdate checks the static Key_value once per frame and
 * compares it with the codes stored in PlayerPrefs as Key_1 to Key_104. The first matching index
 * goes to GetPlayer, which marks that player as owned, adds it through UI_start.AddPlayerList and
 * names it in the UI_start tip panel. The literal GMmode stores a GMmode preference instead, and
 * any other text shows the invalid-code tip. Every handled path clears Key_value and swaps the
 * input panel for the tip panel, so each code is processed in a single frame.
 */
using UnityEngine;

/// <summary>
/// Has no instance state, but it must sit on an active, enabled object in the scene, or LateUpdate
/// never runs and codes are never checked.
/// </summary>
public class Player_key : MonoBehaviour 
{
	/// <summary>
	/// Pending code text shared through a static field. An empty string means nothing is pending,
	/// which is why LateUpdate skips it and why every handled path sets it back to empty.
	/// </summary>
	public static string Key_value=string.Empty;
	/// <summary>
	/// Grants player ID. It clears the pending code first, so the next LateUpdate does not grant
	/// the same player again, then records ownership and fills the tip panel. It checks no code
	/// itself and accepts any ID passed to it.
	/// </summary>
	public static void GetPlayer(int ID)
	{
		Key_value=string.Empty;
		UI_start.AddPlayerList(ID);
		// Stores the owned flag under Have_ plus the ID, for example Have_7 = 1 for player 7.
		// Granting an owned player again writes the same value, but AddPlayerList is still called
		// a second time.
		PlayerPrefs.SetInt("Have_"+ID,1);
		UI_start.Panel_input_on=false;
		UI_start.Panel_tip_on=true;
		// The tip text is the prefix followed by the player's stored Name_ entry. If Name_7 is
		// missing, the empty default leaves only the prefix.
		UI_start.label_tip_text="获得 "+PlayerPrefs.GetString("Name_"+ID,string.Empty);
	}
	
	/// <summary>
	/// Unity calls LateUpdate after every Update in the frame, so a code set during any Update is
	/// checked in that same frame.
	/// </summary>
	void LateUpdate () 
	{
		// Without this guard, an empty value would equal the empty default of any missing Key_
		// entry. For example, an unset Key_1 would grant player 1 on every frame.
		if(Key_value!=string.Empty)
		{
			// Tests Key_1 upward and stops at the first match, so if two entries store the same
			// code, the lower ID wins. Missing entries default to empty and cannot match a
			// non-empty code. The branches stop at 104, the same as Player_all.PlayerMax, so an ID
			// above 104 needs its own branch. A code that matches nothing costs 104 PlayerPrefs
			// reads before it reaches the fixed-text cases below.
			if(Key_value==PlayerPrefs.GetString("Key_1",string.Empty))
			{	GetPlayer(1);		}
			else if(Key_value==PlayerPrefs.GetString("Key_2",string.Empty))
			{	GetPlayer(2);		}
			else if(Key_value==PlayerPrefs.GetString("Key_3",string.Empty))
			{	GetPlayer(3);		}
			else if(Key_value==PlayerPrefs.GetString("Key_4",string.Empty))
			{	GetPlayer(4);		}
			else if(Key_value==PlayerPrefs.GetString("Key_5",string.Empty))
			{	GetPlayer(5);		}
			else if(Key_value==PlayerPrefs.GetString("Key_6",string.Empty))
			{	GetPlayer(6);		}
			else if(Key_value==PlayerPrefs.GetString("Key_7",string.Empty))
			{	GetPlayer(7);		}
			else if(Key_value==PlayerPrefs.GetString("Key_8",string.Empty))
			{	GetPlayer(8);		}
			else if(Key_value==PlayerPrefs.GetString("Key_9",string.Empty))
			{	GetPlayer(9);		}
			else if(Key_value==PlayerPrefs.GetString("Key_10",string.Empty))
			{	GetPlayer(10);		}

			else if(Key_value==PlayerPrefs.GetString("Key_11",string.Empty))
			{	GetPlayer(11);		}
			else if(Key_value==PlayerPrefs.GetString("Key_12",string.Empty))
			{	GetPlayer(12);		}
			else if(Key_value==PlayerPrefs.GetString("Key_13",string.Empty))
			{	GetPlayer(13);		}
			else if(Key_value==PlayerPrefs.GetString("Key_14",string.Empty))
			{	GetPlayer(14);		}
			else if(Key_value==PlayerPrefs.GetString("Key_15",string.Empty))
			{	GetPlayer(15);		}
			else if(Key_value==PlayerPrefs.GetString("Key_16",string.Empty))
			{	GetPlayer(16);		}
			else if(Key_value==PlayerPrefs.GetString("Key_17",string.Empty))
			{	GetPlayer(17);		}
			else if(Key_value==PlayerPrefs.GetString("Key_18",string.Empty))
			{	GetPlayer(18);		}
			else if(Key_value==PlayerPrefs.GetString("Key_19",string.Empty))
			{	GetPlayer(19);		}
			else if(Key_value==PlayerPrefs.GetString("Key_20",string.Empty))
			{	GetPlayer(20);		}

			else if(Key_value==PlayerPrefs.GetString("Key_21",string.Empty))
			{	GetPlayer(21);		}
			else if(Key_value==PlayerPrefs.GetString("Key_22",string.Empty))
			{	GetPlayer(22);		}
			else if(Key_value==PlayerPrefs.GetString("Key_23",string.Empty))
			{	GetPlayer(23);		}
			else if(Key_value==PlayerPrefs.GetString("Key_24",string.Empty))
			{	GetPlayer(24);		}
			else if(Key_value==PlayerPrefs.GetString("Key_25",string.Empty))
			{	GetPlayer(25);		}
			else if(Key_value==PlayerPrefs.GetString("Key_26",string.Empty))
			{	GetPlayer(26);		}
			else if(Key_value==PlayerPrefs.GetString("Key_27",string.Empty))
			{	GetPlayer(27);		}
			else if(Key_value==PlayerPrefs.GetString("Key_28",string.Empty))
			{	GetPlayer(28);		}
			else if(Key_value==PlayerPrefs.GetString("Key_29",string.Empty))
			{	GetPlayer(29);		}
			else if(Key_value==PlayerPrefs.GetString("Key_30",string.Empty))
			{	GetPlayer(30);		}

			else if(Key_value==PlayerPrefs.GetString("Key_31",string.Empty))
			{	GetPlayer(31);		}
			else if(Key_value==PlayerPrefs.GetString("Key_32",string.Empty))
			{	GetPlayer(32);		}
			else if(Key_value==PlayerPrefs.GetString("Key_33",string.Empty))
			{	GetPlayer(33);		}
			else if(Key_value==PlayerPrefs.GetString("Key_34",string.Empty))
			{	GetPlayer(34);		}
			else if(Key_value==PlayerPrefs.GetString("Key_35",string.Empty))
			{	GetPlayer(35);		}
			else if(Key_value==PlayerPrefs.GetString("Key_36",string.Empty))
			{	GetPlayer(36);		}
			else if(Key_value==PlayerPrefs.GetString("Key_37",string.Empty))
			{	GetPlayer(37);		}
			else if(Key_value==PlayerPrefs.GetString("Key_38",string.Empty))
			{	GetPlayer(38);		}
			else if(Key_value==PlayerPrefs.GetString("Key_39",string.Empty))
			{	GetPlayer(39);		}
			else if(Key_value==PlayerPrefs.GetString("Key_40",string.Empty))
			{	GetPlayer(40);		}

			else if(Key_value==PlayerPrefs.GetString("Key_41",string.Empty))
			{	GetPlayer(41);		}
			else if(Key_value==PlayerPrefs.GetString("Key_42",string.Empty))
			{	GetPlayer(42);		}
			else if(Key_value==PlayerPrefs.GetString("Key_43",string.Empty))
			{	GetPlayer(43);		}
			else if(Key_value==PlayerPrefs.GetString("Key_44",string.Empty))
			{	GetPlayer(44);		}
			else if(Key_value==PlayerPrefs.GetString("Key_45",string.Empty))
			{	GetPlayer(45);		}
			else if(Key_value==PlayerPrefs.GetString("Key_46",string.Empty))
			{	GetPlayer(46);		}
			else if(Key_value==PlayerPrefs.GetString("Key_47",string.Empty))
			{	GetPlayer(47);		}
			else if(Key_value==PlayerPrefs.GetString("Key_48",string.Empty))
			{	GetPlayer(48);		}
			else if(Key_value==PlayerPrefs.GetString("Key_49",string.Empty))
			{	GetPlayer(49);		}
			else if(Key_value==PlayerPrefs.GetString("Key_50",string.Empty))
			{	GetPlayer(50);		}

			else if(Key_value==PlayerPrefs.GetString("Key_51",string.Empty))
			{	GetPlayer(51);		}
			else if(Key_value==PlayerPrefs.GetString("Key_52",string.Empty))
			{	GetPlayer(52);		}
			else if(Key_value==PlayerPrefs.GetString("Key_53",string.Empty))
			{	GetPlayer(53);		}
			else if(Key_value==PlayerPrefs.GetString("Key_54",string.Empty))
			{	GetPlayer(54);		}
			else if(Key_value==PlayerPrefs.GetString("Key_55",string.Empty))
			{	GetPlayer(55);		}
			else if(Key_value==PlayerPrefs.GetString("Key_56",string.Empty))
			{	GetPlayer(56);		}
			else if(Key_value==PlayerPrefs.GetString("Key_57",string.Empty))
			{	GetPlayer(57);		}
			else if(Key_value==PlayerPrefs.GetString("Key_58",string.Empty))
			{	GetPlayer(58);		}
			else if(Key_value==PlayerPrefs.GetString("Key_59",string.Empty))
			{	GetPlayer(59);		}
			else if(Key_value==PlayerPrefs.GetString("Key_60",string.Empty))
			{	GetPlayer(60);		}

			else if(Key_value==PlayerPrefs.GetString("Key_61",string.Empty))
			{	GetPlayer(61);		}
			else if(Key_value==PlayerPrefs.GetString("Key_62",string.Empty))
			{	GetPlayer(62);		}
			else if(Key_value==PlayerPrefs.GetString("Key_63",string.Empty))
			{	GetPlayer(63);		}
			else if(Key_value==PlayerPrefs.GetString("Key_64",string.Empty))
			{	GetPlayer(64);		}
			else if(Key_value==PlayerPrefs.GetString("Key_65",string.Empty))
			{	GetPlayer(65);		}
			else if(Key_value==PlayerPrefs.GetString("Key_66",string.Empty))
			{	GetPlayer(66);		}
			else if(Key_value==PlayerPrefs.GetString("Key_67",string.Empty))
			{	GetPlayer(67);		}
			else if(Key_value==PlayerPrefs.GetString("Key_68",string.Empty))
			{	GetPlayer(68);		}
			else if(Key_value==PlayerPrefs.GetString("Key_69",string.Empty))
			{	GetPlayer(69);		}
			else if(Key_value==PlayerPrefs.GetString("Key_70",string.Empty))
			{	GetPlayer(70);		}

			else if(Key_value==PlayerPrefs.GetString("Key_71",string.Empty))
			{	GetPlayer(71);		}
			else if(Key_value==PlayerPrefs.GetString("Key_72",string.Empty))
			{	GetPlayer(72);		}
			else if(Key_value==PlayerPrefs.GetString("Key_73",string.Empty))
			{	GetPlayer(73);		}
			else if(Key_value==PlayerPrefs.GetString("Key_74",string.Empty))
			{	GetPlayer(74);		}
			else if(Key_value==PlayerPrefs.GetString("Key_75",string.Empty))
			{	GetPlayer(75);		}
			else if(Key_value==PlayerPrefs.GetString("Key_76",string.Empty))
			{	GetPlayer(76);		}
			else if(Key_value==PlayerPrefs.GetString("Key_77",string.Empty))
			{	GetPlayer(77);		}
			else if(Key_value==PlayerPrefs.GetString("Key_78",string.Empty))
			{	GetPlayer(78);		}
			else if(Key_value==PlayerPrefs.GetString("Key_79",string.Empty))
			{	GetPlayer(79);		}
			else if(Key_value==PlayerPrefs.GetString("Key_80",string.Empty))
			{	GetPlayer(80);		}

			else if(Key_value==PlayerPrefs.GetString("Key_81",string.Empty))
			{	GetPlayer(81);		}
			else if(Key_value==PlayerPrefs.GetString("Key_82",string.Empty))
			{	GetPlayer(82);		}
			else if(Key_value==PlayerPrefs.GetString("Key_83",string.Empty))
			{	GetPlayer(83);		}
			else if(Key_value==PlayerPrefs.GetString("Key_84",string.Empty))
			{	GetPlayer(84);		}
			else if(Key_value==PlayerPrefs.GetString("Key_85",string.Empty))
			{	GetPlayer(85);		}
			else if(Key_value==PlayerPrefs.GetString("Key_86",string.Empty))
			{	GetPlayer(86);		}
			else if(Key_value==PlayerPrefs.GetString("Key_87",string.Empty))
			{	GetPlayer(87);		}
			else if(Key_value==PlayerPrefs.GetString("Key_88",string.Empty))
			{	GetPlayer(88);		}
			else if(Key_value==PlayerPrefs.GetString("Key_89",string.Empty))
			{	GetPlayer(89);		}
			else if(Key_value==PlayerPrefs.GetString("Key_90",string.Empty))
			{	GetPlayer(90);		}

			else if(Key_value==PlayerPrefs.GetString("Key_91",string.Empty))
			{	GetPlayer(91);		}
			else if(Key_value==PlayerPrefs.GetString("Key_92",string.Empty))
			{	GetPlayer(92);		}
			else if(Key_value==PlayerPrefs.GetString("Key_93",string.Empty))
			{	GetPlayer(93);		}
			else if(Key_value==PlayerPrefs.GetString("Key_94",string.Empty))
			{	GetPlayer(94);		}
			else if(Key_value==PlayerPrefs.GetString("Key_95",string.Empty))
			{	GetPlayer(95);		}
			else if(Key_value==PlayerPrefs.GetString("Key_96",string.Empty))
			{	GetPlayer(96);		}
			else if(Key_value==PlayerPrefs.GetString("Key_97",string.Empty))
			{	GetPlayer(97);		}
			else if(Key_value==PlayerPrefs.GetString("Key_98",string.Empty))
			{	GetPlayer(98);		}
			else if(Key_value==PlayerPrefs.GetString("Key_99",string.Empty))
			{	GetPlayer(99);		}
			else if(Key_value==PlayerPrefs.GetString("Key_100",string.Empty))
			{	GetPlayer(100);		}

			else if(Key_value==PlayerPrefs.GetString("Key_101",string.Empty))
			{	GetPlayer(101);		}
			else if(Key_value==PlayerPrefs.GetString("Key_102",string.Empty))
			{	GetPlayer(102);		}
			else if(Key_value==PlayerPrefs.GetString("Key_103",string.Empty))
			{	GetPlayer(103);		}
			else if(Key_value==PlayerPrefs.GetString("Key_104",string.Empty))
			{	GetPlayer(104);		}


			else if(Key_value=="GMmode")
			{	
				// Reached only when no Key_ entry holds the text GMmode; if one did, that entry's
				// player would be granted instead.
				PlayerPrefs.SetString("GMmode","GMmode");
				// Clearing the code here is what keeps this branch from running again on the next
				// frame.
				Key_value=string.Empty;
				UI_start.Panel_input_on=false;
				UI_start.Panel_tip_on=true;
				UI_start.label_tip_text="路过的骑士皇";
			}
			else
			{
				// Any non-empty code without a match ends here. Clearing it stops the same text
				// from being rejected again on every frame.
				Key_value=string.Empty;
				UI_start.Panel_input_on=false;
				UI_start.Panel_tip_on=true;
				UI_start.label_tip_text="无效代码";
			}

		}
		
	}
}

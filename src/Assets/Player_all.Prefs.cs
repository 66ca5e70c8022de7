/*
 * Keeps a set of numbered slots (1 to 104, then 10000 to 10005) in step with Unity's PlayerPrefs
 * key-value store. Start reads each slot's Lv, Level and Have integers and the Use_ID selector
 * into fields. It then writes the Title and Title_Vice strings for indices 1 to 30, plus
 * Title_Rebel, back out, and raises ReTurn. The next Update sees that flag and clears it. It then
 * writes every slot's name, text and attribute fields, derives each TroopsMax from Troops_temp and
 * the stored Lv, and copies the slot chosen by Use_ID into Game's Player fields.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Advertisements;

public partial class Player_all : MonoBehaviour
{

    /// <summary>
    /// Unity calls Start once, before this component's first Update. Each GetInt returns the stored
    /// value when the key exists and the given default when it does not. On a fresh install, every
    /// slot therefore starts at Lv 1 with Level and Have at 0.
    /// </summary>
    void Start()
    {
        // Use_ID chooses which slot's values are copied into Game at the end of Update. With no
        // stored key it is 0, and this file writes no slot 0 keys, so in that case the final reads
        // in Update get their fallback values.
        Use_ID = PlayerPrefs.GetInt ("Use_ID", 0);

        // Slot 1. Lv falls back to 1, the same fallback Update uses when it reads this key again
        // to scale TroopsMax. If the two fallbacks differ, a slot with no save data shows one
        // level here and has its troops scaled by another.
        Lv_1 = PlayerPrefs.GetInt ("Lv_1",1);
        // Level falls back to 0, not 1, so a slot with no saved Level reads as zero rather than as
        // a first step.
        Level_1 = PlayerPrefs.GetInt ("Level_1",0);
        // Have falls back to 0. A stored value of 0 and an absent key give the same field value,
        // so this read cannot tell them apart.
        Have_1 = PlayerPrefs.GetInt ("Have_1",0);

        // Slot 2 loads the same three keys with the _2 suffix. Missing keys give Lv 1, Level 0 and
        // Have 0.
        Lv_2 = PlayerPrefs.GetInt ("Lv_2",1);
        Level_2 = PlayerPrefs.GetInt ("Level_2",0);
        Have_2 = PlayerPrefs.GetInt ("Have_2",0);

        // Slot 3. Update does not use this Lv_3 field for TroopsMax_3; it reads the key Lv_3 from
        // PlayerPrefs again.
        Lv_3 = PlayerPrefs.GetInt ("Lv_3",1);
        Level_3 = PlayerPrefs.GetInt ("Level_3",0);
        Have_3 = PlayerPrefs.GetInt ("Have_3",0);

        // Slot 4. Each key is a literal string, so renaming one here leaves the value saved under
        // the old name unread.
        Lv_4 = PlayerPrefs.GetInt ("Lv_4",1);
        Level_4 = PlayerPrefs.GetInt ("Level_4",0);
        Have_4 = PlayerPrefs.GetInt ("Have_4",0);

        // Slot 5. A stored Lv of 0 comes back as 0; the fallback of 1 applies only when the key is
        // absent.
        Lv_5 = PlayerPrefs.GetInt ("Lv_5",1);
        Level_5 = PlayerPrefs.GetInt ("Level_5", 0);
        Have_5 = PlayerPrefs.GetInt ("Have_5", 0);

        // Slot 6. These reads only fill fields; this file writes nothing back for Lv, Level or
        // Have.
        Lv_6 = PlayerPrefs.GetInt ("Lv_6", 1);
        Level_6 = PlayerPrefs.GetInt ("Level_6",0);
        Have_6 = PlayerPrefs.GetInt ("Have_6",0);

        // Slot 7 loads Lv, Level and Have under _7 keys, with fallbacks 1, 0 and 0.
        Lv_7 = PlayerPrefs.GetInt ("Lv_7",1);
        Level_7 = PlayerPrefs.GetInt ("Level_7",0);
        Have_7 = PlayerPrefs.GetInt ("Have_7",0);

        // Slot 8. The suffix must match the one Update uses for slot 8, or TroopsMax_8 is scaled
        // by another slot's stored Lv.
        Lv_8 = PlayerPrefs.GetInt ("Lv_8",1);
        Level_8 = PlayerPrefs.GetInt ("Level_8",0);
        Have_8 = PlayerPrefs.GetInt ("Have_8",0);

        // Slot 9. Negative stored values pass through unchanged, because GetInt applies no range
        // check.
        Lv_9 = PlayerPrefs.GetInt ("Lv_9",1);
        Level_9 = PlayerPrefs.GetInt ("Level_9",0);
        Have_9 = PlayerPrefs.GetInt ("Have_9",0);

        // Slot 10. The keys Lv_10, Level_10 and Have_10 are distinct from Lv_1 and its siblings,
        // because the whole string is the key.
        Lv_10 = PlayerPrefs.GetInt ("Lv_10",1);
        Level_10 = PlayerPrefs.GetInt ("Level_10",0);
        Have_10 = PlayerPrefs.GetInt ("Have_10",0);

        // Slot 11. The same three reads follow; any key that is missing yields its fallback and
        // does not raise an error.
        Lv_11 = PlayerPrefs.GetInt ("Lv_11",1);
        Level_11 = PlayerPrefs.GetInt ("Level_11",0);
        Have_11 = PlayerPrefs.GetInt ("Have_11",0);

        // Slot 12. The Lv read here and the later Lv read in Update give the same number unless
        // the stored key changes between the two calls.
        Lv_12 = PlayerPrefs.GetInt ("Lv_12",1);
        Level_12 = PlayerPrefs.GetInt ("Level_12",0);
        Have_12 = PlayerPrefs.GetInt ("Have_12",0);

        // Slot 13 loads Lv, Level and Have with fallbacks 1, 0 and 0.
        Lv_13 = PlayerPrefs.GetInt ("Lv_13",1);
        Level_13 = PlayerPrefs.GetInt ("Level_13",0);
        Have_13 = PlayerPrefs.GetInt ("Have_13",0);

        // Slot 14 continues the pattern with _14 keys; the blocks are independent, so their order
        // does not matter.
        Lv_14 = PlayerPrefs.GetInt ("Lv_14", 1);
        Level_14 = PlayerPrefs.GetInt ("Level_14", 0);
        Have_14 = PlayerPrefs.GetInt ("Have_14", 0);

        // Slot 15. A new slot needs its three reads here and its write block in Update with the
        // same suffix.
        Lv_15 = PlayerPrefs.GetInt ("Lv_15", 1);
        Level_15 = PlayerPrefs.GetInt ("Level_15", 0);
        Have_15 = PlayerPrefs.GetInt ("Have_15", 0);

        // Slot 16 loads Lv, Level and Have under _16 keys.
        Lv_16 = PlayerPrefs.GetInt ("Lv_16", 1);
        Level_16 = PlayerPrefs.GetInt ("Level_16", 0);
        Have_16 = PlayerPrefs.GetInt ("Have_16", 0);

        // Slot 17. Fallbacks are the same as for every other slot: Lv 1, Level 0, Have 0.
        Lv_17 = PlayerPrefs.GetInt ("Lv_17", 1);
        Level_17 = PlayerPrefs.GetInt ("Level_17", 0);
        Have_17 = PlayerPrefs.GetInt ("Have_17", 0);

        // Slot 18. Start performs these reads only once; later changes to the stored keys are not
        // picked up into these fields by this method.
        Lv_18 = PlayerPrefs.GetInt ("Lv_18", 1);
        Level_18 = PlayerPrefs.GetInt ("Level_18", 0);
        Have_18 = PlayerPrefs.GetInt ("Have_18", 0);

        // Slot 19 loads its three integers from _19 keys.
        Lv_19 = PlayerPrefs.GetInt ("Lv_19", 1);
        Level_19 = PlayerPrefs.GetInt ("Level_19", 0);
        Have_19 = PlayerPrefs.GetInt ("Have_19", 0);

        // Slot 20. Because Lv falls back to 1, Update yields Troops_temp times 1 for this slot
        // until a level is saved.
        Lv_20 = PlayerPrefs.GetInt ("Lv_20", 1);
        Level_20 = PlayerPrefs.GetInt ("Level_20", 0);
        Have_20 = PlayerPrefs.GetInt ("Have_20", 0);

        // Slot 21 loads Lv, Level and Have under _21 keys.
        Lv_21 = PlayerPrefs.GetInt ("Lv_21", 1);
        Level_21 = PlayerPrefs.GetInt ("Level_21", 0);
        Have_21 = PlayerPrefs.GetInt ("Have_21", 0);

        // Slot 22. The Lv field is filled here; the stored key Lv_22 is what Update multiplies.
        Lv_22 = PlayerPrefs.GetInt ("Lv_22", 1);
        Level_22 = PlayerPrefs.GetInt ("Level_22", 0);
        Have_22 = PlayerPrefs.GetInt ("Have_22", 0);

        // Slot 23 loads its three integers with fallbacks 1, 0 and 0.
        Lv_23 = PlayerPrefs.GetInt ("Lv_23", 1);
        Level_23 = PlayerPrefs.GetInt ("Level_23", 0);
        Have_23 = PlayerPrefs.GetInt ("Have_23", 0);

        // Slot 24. A typo in any suffix here would silently read a different slot or a fallback
        // value.
        Lv_24 = PlayerPrefs.GetInt ("Lv_24", 1);
        Level_24 = PlayerPrefs.GetInt ("Level_24", 0);
        Have_24 = PlayerPrefs.GetInt ("Have_24", 0);

        // Slot 25 loads Lv, Level and Have under _25 keys.
        Lv_25 = PlayerPrefs.GetInt ("Lv_25", 1);
        Level_25 = PlayerPrefs.GetInt ("Level_25", 0);
        Have_25 = PlayerPrefs.GetInt ("Have_25", 0);

        // Slot 26. There is no loop; every slot is spelled out, so each change must be repeated
        // per block.
        Lv_26 = PlayerPrefs.GetInt ("Lv_26", 1);
        Level_26 = PlayerPrefs.GetInt ("Level_26", 0);
        Have_26 = PlayerPrefs.GetInt ("Have_26", 0);

        // Slot 27 loads its three integers from _27 keys.
        Lv_27 = PlayerPrefs.GetInt ("Lv_27", 1);
        Level_27 = PlayerPrefs.GetInt ("Level_27", 0);
        Have_27 = PlayerPrefs.GetInt ("Have_27", 0);

        // Slot 28. Missing keys give Lv 1, Level 0 and Have 0.
        Lv_28 = PlayerPrefs.GetInt ("Lv_28", 1);
        Level_28 = PlayerPrefs.GetInt ("Level_28", 0);
        Have_28 = PlayerPrefs.GetInt ("Have_28", 0);

        // Slot 29 loads Lv, Level and Have under _29 keys.
        Lv_29 = PlayerPrefs.GetInt ("Lv_29", 1);
        Level_29 = PlayerPrefs.GetInt ("Level_29", 0);
        Have_29 = PlayerPrefs.GetInt ("Have_29", 0);

        // Slot 30, the last index that also has a matching Title and Title_Vice written later in
        // Start.
        Lv_30 = PlayerPrefs.GetInt ("Lv_30", 1);
        Level_30 = PlayerPrefs.GetInt ("Level_30", 0);
        Have_30 = PlayerPrefs.GetInt ("Have_30", 0);

        // Slot 31. From here on no Title string shares this index, but the three integer reads are
        // the same.
        Lv_31 = PlayerPrefs.GetInt ("Lv_31", 1);
        Level_31 = PlayerPrefs.GetInt ("Level_31", 0);
        Have_31 = PlayerPrefs.GetInt ("Have_31", 0);

        // Slot 32 loads Lv, Level and Have under _32 keys.
        Lv_32 = PlayerPrefs.GetInt ("Lv_32", 1);
        Level_32 = PlayerPrefs.GetInt ("Level_32", 0);
        Have_32 = PlayerPrefs.GetInt ("Have_32", 0);

        // Slot 33. A stored Lv of 0 gives TroopsMax_33 of 0 in Update, because only an absent key
        // falls back to 1.
        Lv_33 = PlayerPrefs.GetInt ("Lv_33", 1);
        Level_33 = PlayerPrefs.GetInt ("Level_33", 0);
        Have_33 = PlayerPrefs.GetInt ("Have_33", 0);

        // Slot 34 loads its three integers with fallbacks 1, 0 and 0.
        Lv_34 = PlayerPrefs.GetInt ("Lv_34", 1);
        Level_34 = PlayerPrefs.GetInt ("Level_34", 0);
        Have_34 = PlayerPrefs.GetInt ("Have_34", 0);

        // Slot 35. These reads only fill fields; nothing is stored back from here.
        Lv_35 = PlayerPrefs.GetInt ("Lv_35", 1);
        Level_35 = PlayerPrefs.GetInt ("Level_35", 0);
        Have_35 = PlayerPrefs.GetInt ("Have_35", 0);

        // Slot 36 loads Lv, Level and Have under _36 keys.
        Lv_36 = PlayerPrefs.GetInt ("Lv_36", 1);
        Level_36 = PlayerPrefs.GetInt ("Level_36", 0);
        Have_36 = PlayerPrefs.GetInt ("Have_36", 0);

        // Slot 37. The key strings must match the Set calls that save this slot's values,
        // character for character.
        Lv_37 = PlayerPrefs.GetInt ("Lv_37", 1);
        Level_37 = PlayerPrefs.GetInt ("Level_37", 0);
        Have_37 = PlayerPrefs.GetInt ("Have_37", 0);

        // Slot 38 loads its three integers from _38 keys.
        Lv_38 = PlayerPrefs.GetInt ("Lv_38", 1);
        Level_38 = PlayerPrefs.GetInt ("Level_38", 0);
        Have_38 = PlayerPrefs.GetInt ("Have_38", 0);

        // Slot 39. Missing keys give Lv 1, Level 0 and Have 0.
        Lv_39 = PlayerPrefs.GetInt ("Lv_39", 1);
        Level_39 = PlayerPrefs.GetInt ("Level_39", 0);
        Have_39 = PlayerPrefs.GetInt ("Have_39", 0);

        // Slot 40 loads Lv, Level and Have under _40 keys.
        Lv_40 = PlayerPrefs.GetInt ("Lv_40", 1);
        Level_40 = PlayerPrefs.GetInt ("Level_40", 0);
        Have_40 = PlayerPrefs.GetInt ("Have_40", 0);

        // Slot 41. Its blocks are independent of the other slots, so reordering them changes
        // nothing.
        Lv_41 = PlayerPrefs.GetInt ("Lv_41", 1);
        Level_41 = PlayerPrefs.GetInt ("Level_41", 0);
        Have_41 = PlayerPrefs.GetInt ("Have_41", 0);

        // Slot 42 loads its three integers with the usual fallbacks.
        Lv_42 = PlayerPrefs.GetInt ("Lv_42", 1);
        Level_42 = PlayerPrefs.GetInt ("Level_42", 0);
        Have_42 = PlayerPrefs.GetInt ("Have_42", 0);

        // Slot 43. Update reads the stored Lv_43 by key to scale TroopsMax_43, not this field.
        Lv_43 = PlayerPrefs.GetInt ("Lv_43", 1);
        Level_43 = PlayerPrefs.GetInt ("Level_43", 0);
        Have_43 = PlayerPrefs.GetInt ("Have_43", 0);

        // Slot 44 loads Lv, Level and Have under _44 keys.
        Lv_44 = PlayerPrefs.GetInt ("Lv_44", 1);
        Level_44 = PlayerPrefs.GetInt ("Level_44", 0);
        Have_44 = PlayerPrefs.GetInt ("Have_44", 0);

        // Slot 45. Negative stored values are returned as is, because GetInt checks no range.
        Lv_45 = PlayerPrefs.GetInt ("Lv_45", 1);
        Level_45 = PlayerPrefs.GetInt ("Level_45", 0);
        Have_45 = PlayerPrefs.GetInt ("Have_45", 0);

        // Slot 46 loads its three integers from _46 keys.
        Lv_46 = PlayerPrefs.GetInt ("Lv_46", 1);
        Level_46 = PlayerPrefs.GetInt ("Level_46", 0);
        Have_46 = PlayerPrefs.GetInt ("Have_46", 0);

        // Slot 47. Missing keys give Lv 1, Level 0 and Have 0.
        Lv_47 = PlayerPrefs.GetInt ("Lv_47", 1);
        Level_47 = PlayerPrefs.GetInt ("Level_47", 0);
        Have_47 = PlayerPrefs.GetInt ("Have_47", 0);

        // Slot 48 loads Lv, Level and Have under _48 keys.
        Lv_48 = PlayerPrefs.GetInt ("Lv_48", 1);
        Level_48 = PlayerPrefs.GetInt ("Level_48", 0);
        Have_48 = PlayerPrefs.GetInt ("Have_48", 0);

        // Slot 49. A suffix typo here reads another slot or a fallback without any error.
        Lv_49 = PlayerPrefs.GetInt ("Lv_49", 1);
        Level_49 = PlayerPrefs.GetInt ("Level_49", 0);
        Have_49 = PlayerPrefs.GetInt ("Have_49", 0);

        // Slot 50 loads its three integers with fallbacks 1, 0 and 0.
        Lv_50 = PlayerPrefs.GetInt ("Lv_50", 1);
        Level_50 = PlayerPrefs.GetInt ("Level_50", 0);
        Have_50 = PlayerPrefs.GetInt ("Have_50", 0);

        // Slot 51. These reads run once per Start and fill fields only.
        Lv_51 = PlayerPrefs.GetInt ("Lv_51", 1);
        Level_51 = PlayerPrefs.GetInt ("Level_51", 0);
        Have_51 = PlayerPrefs.GetInt ("Have_51", 0);

        // Slot 52 loads Lv, Level and Have under _52 keys.
        Lv_52 = PlayerPrefs.GetInt ("Lv_52", 1);
        Level_52 = PlayerPrefs.GetInt ("Level_52", 0);
        Have_52 = PlayerPrefs.GetInt ("Have_52", 0);

        // Slot 53. The stored Lv_53 key is multiplied by Troops_temp in Update.
        Lv_53 = PlayerPrefs.GetInt ("Lv_53", 1);
        Level_53 = PlayerPrefs.GetInt ("Level_53", 0);
        Have_53 = PlayerPrefs.GetInt ("Have_53", 0);

        // Slot 54 loads its three integers from _54 keys.
        Lv_54 = PlayerPrefs.GetInt ("Lv_54", 1);
        Level_54 = PlayerPrefs.GetInt ("Level_54", 0);
        Have_54 = PlayerPrefs.GetInt ("Have_54", 0);

        // Slot 55. Missing keys give Lv 1, Level 0 and Have 0.
        Lv_55 = PlayerPrefs.GetInt ("Lv_55", 1);
        Level_55 = PlayerPrefs.GetInt ("Level_55", 0);
        Have_55 = PlayerPrefs.GetInt ("Have_55", 0);

        // Slot 56 loads Lv, Level and Have under _56 keys.
        Lv_56 = PlayerPrefs.GetInt ("Lv_56", 1);
        Level_56 = PlayerPrefs.GetInt ("Level_56", 0);
        Have_56 = PlayerPrefs.GetInt ("Have_56", 0);

        // Slot 57. The keys here and in Update must use the same suffix for this slot.
        Lv_57 = PlayerPrefs.GetInt ("Lv_57", 1);
        Level_57 = PlayerPrefs.GetInt ("Level_57", 0);
        Have_57 = PlayerPrefs.GetInt ("Have_57", 0);

        // Slot 58 loads its three integers with the usual fallbacks.
        Lv_58 = PlayerPrefs.GetInt ("Lv_58", 1);
        Level_58 = PlayerPrefs.GetInt ("Level_58", 0);
        Have_58 = PlayerPrefs.GetInt ("Have_58", 0);

        // Slot 59. A stored 0 is not replaced by the fallback; only an absent key is.
        Lv_59 = PlayerPrefs.GetInt ("Lv_59", 1);
        Level_59 = PlayerPrefs.GetInt ("Level_59", 0);
        Have_59 = PlayerPrefs.GetInt ("Have_59", 0);

        // Slot 60 loads Lv, Level and Have under _60 keys.
        Lv_60 = PlayerPrefs.GetInt ("Lv_60", 1);
        Level_60 = PlayerPrefs.GetInt ("Level_60", 0);
        Have_60 = PlayerPrefs.GetInt ("Have_60", 0);

        // Slot 61. Each of the three reads stands alone; one missing key does not affect the
        // others.
        Lv_61 = PlayerPrefs.GetInt ("Lv_61", 1);
        Level_61 = PlayerPrefs.GetInt ("Level_61", 0);
        Have_61 = PlayerPrefs.GetInt ("Have_61", 0);

        // Slot 62 loads its three integers from _62 keys.
        Lv_62 = PlayerPrefs.GetInt ("Lv_62", 1);
        Level_62 = PlayerPrefs.GetInt ("Level_62", 0);
        Have_62 = PlayerPrefs.GetInt ("Have_62", 0);

        // Slot 63. Missing keys give Lv 1, Level 0 and Have 0.
        Lv_63 = PlayerPrefs.GetInt ("Lv_63", 1);
        Level_63 = PlayerPrefs.GetInt ("Level_63", 0);
        Have_63 = PlayerPrefs.GetInt ("Have_63", 0);

        // Slot 64 loads Lv, Level and Have under _64 keys.
        Lv_64 = PlayerPrefs.GetInt ("Lv_64", 1);
        Level_64 = PlayerPrefs.GetInt ("Level_64", 0);
        Have_64 = PlayerPrefs.GetInt ("Have_64", 0);

        // Slot 65. Update writes TroopsMax_65 from the stored Lv_65, not from this field.
        Lv_65 = PlayerPrefs.GetInt ("Lv_65", 1);
        Level_65 = PlayerPrefs.GetInt ("Level_65", 0);
        Have_65 = PlayerPrefs.GetInt ("Have_65", 0);

        // Slot 66 loads its three integers with fallbacks 1, 0 and 0.
        Lv_66 = PlayerPrefs.GetInt ("Lv_66", 1);
        Level_66 = PlayerPrefs.GetInt ("Level_66", 0);
        Have_66 = PlayerPrefs.GetInt ("Have_66", 0);

        // Slot 67. These are plain field fills with no validation of the values read.
        Lv_67 = PlayerPrefs.GetInt ("Lv_67", 1);
        Level_67 = PlayerPrefs.GetInt ("Level_67", 0);
        Have_67 = PlayerPrefs.GetInt ("Have_67", 0);

        // Slot 68 loads Lv, Level and Have under _68 keys.
        Lv_68 = PlayerPrefs.GetInt ("Lv_68", 1);
        Level_68 = PlayerPrefs.GetInt ("Level_68", 0);
        Have_68 = PlayerPrefs.GetInt ("Have_68", 0);

        // Slot 69. A renamed key here would orphan the value saved under the old name.
        Lv_69 = PlayerPrefs.GetInt ("Lv_69", 1);
        Level_69 = PlayerPrefs.GetInt ("Level_69", 0);
        Have_69 = PlayerPrefs.GetInt ("Have_69", 0);

        // Slot 70 loads its three integers from _70 keys.
        Lv_70 = PlayerPrefs.GetInt ("Lv_70", 1);
        Level_70 = PlayerPrefs.GetInt ("Level_70", 0);
        Have_70 = PlayerPrefs.GetInt ("Have_70", 0);

        // Slot 71. Missing keys give Lv 1, Level 0 and Have 0.
        Lv_71 = PlayerPrefs.GetInt ("Lv_71", 1);
        Level_71 = PlayerPrefs.GetInt ("Level_71", 0);
        Have_71 = PlayerPrefs.GetInt ("Have_71", 0);

        // Slot 72 loads Lv, Level and Have under _72 keys.
        Lv_72 = PlayerPrefs.GetInt ("Lv_72", 1);
        Level_72 = PlayerPrefs.GetInt ("Level_72", 0);
        Have_72 = PlayerPrefs.GetInt ("Have_72", 0);

        // Slot 73. The suffix must match the slot 73 block in Update.
        Lv_73 = PlayerPrefs.GetInt ("Lv_73", 1);
        Level_73 = PlayerPrefs.GetInt ("Level_73", 0);
        Have_73 = PlayerPrefs.GetInt ("Have_73", 0);

        // Slot 74 loads its three integers with the usual fallbacks.
        Lv_74 = PlayerPrefs.GetInt ("Lv_74", 1);
        Level_74 = PlayerPrefs.GetInt ("Level_74", 0);
        Have_74 = PlayerPrefs.GetInt ("Have_74", 0);

        // Slot 75. Negative values read back unchanged, because GetInt checks no range.
        Lv_75 = PlayerPrefs.GetInt ("Lv_75", 1);
        Level_75 = PlayerPrefs.GetInt ("Level_75", 0);
        Have_75 = PlayerPrefs.GetInt ("Have_75", 0);

        // Slot 76 loads Lv, Level and Have under _76 keys.
        Lv_76 = PlayerPrefs.GetInt ("Lv_76", 1);
        Level_76 = PlayerPrefs.GetInt ("Level_76", 0);
        Have_76 = PlayerPrefs.GetInt ("Have_76", 0);

        // Slot 77. Its blocks are independent of the other slots, so reordering them has no
        // effect.
        Lv_77 = PlayerPrefs.GetInt ("Lv_77", 1);
        Level_77 = PlayerPrefs.GetInt ("Level_77", 0);
        Have_77 = PlayerPrefs.GetInt ("Have_77", 0);

        // Slot 78 loads its three integers from _78 keys.
        Lv_78 = PlayerPrefs.GetInt ("Lv_78", 1);
        Level_78 = PlayerPrefs.GetInt ("Level_78", 0);
        Have_78 = PlayerPrefs.GetInt ("Have_78", 0);

        // Slot 79. Missing keys give Lv 1, Level 0 and Have 0.
        Lv_79 = PlayerPrefs.GetInt ("Lv_79", 1);
        Level_79 = PlayerPrefs.GetInt ("Level_79", 0);
        Have_79 = PlayerPrefs.GetInt ("Have_79", 0);

        // Slot 80 loads Lv, Level and Have under _80 keys.
        Lv_80 = PlayerPrefs.GetInt ("Lv_80", 1);
        Level_80 = PlayerPrefs.GetInt ("Level_80", 0);
        Have_80 = PlayerPrefs.GetInt ("Have_80", 0);

        // Slot 81. Update reads Lv_81 again by key for the TroopsMax product.
        Lv_81 = PlayerPrefs.GetInt ("Lv_81", 1);
        Level_81 = PlayerPrefs.GetInt ("Level_81", 0);
        Have_81 = PlayerPrefs.GetInt ("Have_81", 0);

        // Slot 82 loads its three integers with fallbacks 1, 0 and 0.
        Lv_82 = PlayerPrefs.GetInt ("Lv_82", 1);
        Level_82 = PlayerPrefs.GetInt ("Level_82", 0);
        Have_82 = PlayerPrefs.GetInt ("Have_82", 0);

        // Slot 83. These reads fill fields only and write nothing back.
        Lv_83 = PlayerPrefs.GetInt ("Lv_83", 1);
        Level_83 = PlayerPrefs.GetInt ("Level_83", 0);
        Have_83 = PlayerPrefs.GetInt ("Have_83", 0);

        // Slot 84 loads Lv, Level and Have under _84 keys.
        Lv_84 = PlayerPrefs.GetInt ("Lv_84", 1);
        Level_84 = PlayerPrefs.GetInt ("Level_84", 0);
        Have_84 = PlayerPrefs.GetInt ("Have_84", 0);

        // Slot 85. A stored 0 stays 0; the fallback applies only to an absent key.
        Lv_85 = PlayerPrefs.GetInt ("Lv_85", 1);
        Level_85 = PlayerPrefs.GetInt ("Level_85", 0);
        Have_85 = PlayerPrefs.GetInt ("Have_85", 0);

        // Slot 86 loads its three integers from _86 keys.
        Lv_86 = PlayerPrefs.GetInt ("Lv_86", 1);
        Level_86 = PlayerPrefs.GetInt ("Level_86", 0);
        Have_86 = PlayerPrefs.GetInt ("Have_86", 0);

        // Slot 87. Missing keys give Lv 1, Level 0 and Have 0.
        Lv_87 = PlayerPrefs.GetInt ("Lv_87", 1);
        Level_87 = PlayerPrefs.GetInt ("Level_87", 0);
        Have_87 = PlayerPrefs.GetInt ("Have_87", 0);

        // Slot 88 loads Lv, Level and Have under _88 keys.
        Lv_88 = PlayerPrefs.GetInt ("Lv_88", 1);
        Level_88 = PlayerPrefs.GetInt ("Level_88", 0);
        Have_88 = PlayerPrefs.GetInt ("Have_88", 0);

        // Slot 89. A suffix typo would read another slot's value without error.
        Lv_89 = PlayerPrefs.GetInt ("Lv_89", 1);
        Level_89 = PlayerPrefs.GetInt ("Level_89", 0);
        Have_89 = PlayerPrefs.GetInt ("Have_89", 0);

        // Slot 90 loads its three integers with the usual fallbacks.
        Lv_90 = PlayerPrefs.GetInt ("Lv_90", 1);
        Level_90 = PlayerPrefs.GetInt ("Level_90", 0);
        Have_90 = PlayerPrefs.GetInt ("Have_90", 0);

        // Slot 91. The keys must match those the Set calls use for slot 91.
        Lv_91 = PlayerPrefs.GetInt ("Lv_91", 1);
        Level_91 = PlayerPrefs.GetInt ("Level_91", 0);
        Have_91 = PlayerPrefs.GetInt ("Have_91", 0);

        // Slot 92 loads Lv, Level and Have under _92 keys.
        Lv_92 = PlayerPrefs.GetInt ("Lv_92", 1);
        Level_92 = PlayerPrefs.GetInt ("Level_92", 0);
        Have_92 = PlayerPrefs.GetInt ("Have_92", 0);

        // Slot 93. Missing keys give Lv 1, Level 0 and Have 0.
        Lv_93 = PlayerPrefs.GetInt ("Lv_93", 1);
        Level_93 = PlayerPrefs.GetInt ("Level_93", 0);
        Have_93 = PlayerPrefs.GetInt ("Have_93", 0);

        // Slot 94 loads its three integers from _94 keys.
        Lv_94 = PlayerPrefs.GetInt ("Lv_94", 1);
        Level_94 = PlayerPrefs.GetInt ("Level_94", 0);
        Have_94 = PlayerPrefs.GetInt ("Have_94", 0);

        // Slot 95. The stored Lv_95 scales TroopsMax_95 in Update.
        Lv_95 = PlayerPrefs.GetInt ("Lv_95", 1);
        Level_95 = PlayerPrefs.GetInt ("Level_95", 0);
        Have_95 = PlayerPrefs.GetInt ("Have_95", 0);

        // Slot 96 loads Lv, Level and Have under _96 keys.
        Lv_96 = PlayerPrefs.GetInt ("Lv_96", 1);
        Level_96 = PlayerPrefs.GetInt ("Level_96", 0);
        Have_96 = PlayerPrefs.GetInt ("Have_96", 0);

        // Slot 97. Each read is independent; one missing key leaves the others unaffected.
        Lv_97 = PlayerPrefs.GetInt ("Lv_97", 1);
        Level_97 = PlayerPrefs.GetInt ("Level_97", 0);
        Have_97 = PlayerPrefs.GetInt ("Have_97", 0);

        // Slot 98 loads its three integers with fallbacks 1, 0 and 0.
        Lv_98 = PlayerPrefs.GetInt ("Lv_98", 1);
        Level_98 = PlayerPrefs.GetInt ("Level_98", 0);
        Have_98 = PlayerPrefs.GetInt ("Have_98", 0);

        // Slot 99 loads Lv, Level and Have under _99 keys.
        Lv_99 = PlayerPrefs.GetInt ("Lv_99", 1);
        Level_99 = PlayerPrefs.GetInt ("Level_99", 0);
        Have_99 = PlayerPrefs.GetInt ("Have_99", 0);

        // Slot 100. The suffix is the full number, so Lv_100 does not collide with Lv_10 or Lv_1.
        Lv_100 = PlayerPrefs.GetInt ("Lv_100", 1);
        Level_100 = PlayerPrefs.GetInt ("Level_100", 0);
        Have_100 = PlayerPrefs.GetInt ("Have_100", 0);

        // Slot 101 loads its three integers from _101 keys.
        Lv_101 = PlayerPrefs.GetInt ("Lv_101", 1);
        Level_101 = PlayerPrefs.GetInt ("Level_101", 0);
        Have_101 = PlayerPrefs.GetInt ("Have_101", 0);

        // Slot 102. Missing keys give Lv 1, Level 0 and Have 0.
        Lv_102 = PlayerPrefs.GetInt ("Lv_102", 1);
        Level_102 = PlayerPrefs.GetInt ("Level_102", 0);
        Have_102 = PlayerPrefs.GetInt ("Have_102", 0);

        // Slot 103 loads Lv, Level and Have under _103 keys.
        Lv_103 = PlayerPrefs.GetInt ("Lv_103", 1);
        Level_103 = PlayerPrefs.GetInt ("Level_103", 0);
        Have_103 = PlayerPrefs.GetInt ("Have_103", 0);

        // Slot 104, the last of the contiguous run; the next block jumps straight to 10000.
        Lv_104 = PlayerPrefs.GetInt ("Lv_104", 1);
        Level_104 = PlayerPrefs.GetInt ("Level_104", 0);
        Have_104 = PlayerPrefs.GetInt ("Have_104", 0);

        // Slot 10000 starts a separate run of six slots, 10000 to 10005. No slots between 105 and
        // 9999 are loaded. The keys and fallbacks follow the same pattern as the low slots.
        Lv_10000 = PlayerPrefs.GetInt ("Lv_10000", 1);
        Level_10000 = PlayerPrefs.GetInt ("Level_10000", 0);
        Have_10000 = PlayerPrefs.GetInt ("Have_10000", 0);

        // Slot 10001 loads Lv, Level and Have under _10001 keys, with fallbacks 1, 0 and 0.
        Lv_10001 = PlayerPrefs.GetInt ("Lv_10001", 1);
        Level_10001 = PlayerPrefs.GetInt ("Level_10001", 0);
        Have_10001 = PlayerPrefs.GetInt ("Have_10001", 0);

        // Slot 10002. Update scales TroopsMax_10002 by the stored Lv_10002, as it does for the low
        // slots.
        Lv_10002 = PlayerPrefs.GetInt ("Lv_10002", 1);
        Level_10002 = PlayerPrefs.GetInt ("Level_10002", 0);
        Have_10002 = PlayerPrefs.GetInt ("Have_10002", 0);

        // Slot 10003 loads its three integers from _10003 keys.
        Lv_10003 = PlayerPrefs.GetInt ("Lv_10003", 1);
        Level_10003 = PlayerPrefs.GetInt ("Level_10003", 0);
        Have_10003 = PlayerPrefs.GetInt ("Have_10003", 0);

        // Slot 10004. Missing keys give Lv 1, Level 0 and Have 0.
        Lv_10004 = PlayerPrefs.GetInt ("Lv_10004", 1);
        Level_10004 = PlayerPrefs.GetInt ("Level_10004", 0);
        Have_10004 = PlayerPrefs.GetInt ("Have_10004", 0);

        // Slot 10005 is the last slot loaded. Its matching write block is also the last one in
        // Update.
        Lv_10005 = PlayerPrefs.GetInt ("Lv_10005", 1);
        Level_10005 = PlayerPrefs.GetInt ("Level_10005", 0);
        Have_10005 = PlayerPrefs.GetInt ("Have_10005", 0);

        // Title strings flow the other way from the integers above. Each current field value is
        // written into PlayerPrefs, overwriting whatever was stored under Title_1 to Title_30
        // every time Start runs. The Set calls change Unity's in-memory prefs, which Unity writes
        // to disk at Save or on a normal quit.
        PlayerPrefs.SetString("Title_1",Title_1);
        PlayerPrefs.SetString("Title_2",Title_2);
        PlayerPrefs.SetString("Title_3",Title_3);
        PlayerPrefs.SetString("Title_4",Title_4);
        PlayerPrefs.SetString("Title_5",Title_5);
        PlayerPrefs.SetString("Title_6",Title_6);
        PlayerPrefs.SetString("Title_7",Title_7);
        PlayerPrefs.SetString("Title_8",Title_8);
        PlayerPrefs.SetString("Title_9",Title_9);
        // Title_10 through Title_30 continue the same pattern. Each key is the literal Title_
        // prefix plus its index, written from the field with the same name.
        PlayerPrefs.SetString("Title_10",Title_10);
        PlayerPrefs.SetString("Title_11",Title_11);
        PlayerPrefs.SetString("Title_12",Title_12);
        PlayerPrefs.SetString("Title_13",Title_13);
        PlayerPrefs.SetString("Title_14",Title_14);
        PlayerPrefs.SetString("Title_15",Title_15);
        PlayerPrefs.SetString("Title_16",Title_16);
        PlayerPrefs.SetString("Title_17",Title_17);
        PlayerPrefs.SetString("Title_18",Title_18);
        PlayerPrefs.SetString("Title_19",Title_19);
        // A stored title at any of these indices is replaced by the field's current value, so
        // edits saved earlier under these keys do not survive a Start.
        PlayerPrefs.SetString("Title_20",Title_20);
        PlayerPrefs.SetString("Title_21",Title_21);
        PlayerPrefs.SetString("Title_22",Title_22);
        PlayerPrefs.SetString("Title_23",Title_23);
        PlayerPrefs.SetString("Title_24",Title_24);
        PlayerPrefs.SetString("Title_25",Title_25);
        PlayerPrefs.SetString("Title_26",Title_26);
        PlayerPrefs.SetString("Title_27",Title_27);
        PlayerPrefs.SetString("Title_28",Title_28);
        PlayerPrefs.SetString("Title_29",Title_29);
        PlayerPrefs.SetString("Title_30",Title_30);

        // Title_Vice_1 to Title_Vice_30 are written the same way and share the 1-to-30 range of
        // the Title keys. Index N in both lists uses the same number.
        PlayerPrefs.SetString("Title_Vice_1",Title_Vice_1);
        PlayerPrefs.SetString("Title_Vice_2",Title_Vice_2);
        PlayerPrefs.SetString("Title_Vice_3",Title_Vice_3);
        PlayerPrefs.SetString("Title_Vice_4",Title_Vice_4);
        PlayerPrefs.SetString("Title_Vice_5",Title_Vice_5);
        PlayerPrefs.SetString("Title_Vice_6",Title_Vice_6);
        PlayerPrefs.SetString("Title_Vice_7",Title_Vice_7);
        PlayerPrefs.SetString("Title_Vice_8",Title_Vice_8);
        PlayerPrefs.SetString("Title_Vice_9",Title_Vice_9);
        // Title_Vice keys carry their own prefix, so writing them never touches the Title_N values
        // written above.
        PlayerPrefs.SetString("Title_Vice_10",Title_Vice_10);
        PlayerPrefs.SetString("Title_Vice_11",Title_Vice_11);
        PlayerPrefs.SetString("Title_Vice_12",Title_Vice_12);
        PlayerPrefs.SetString("Title_Vice_13",Title_Vice_13);
        PlayerPrefs.SetString("Title_Vice_14",Title_Vice_14);
        PlayerPrefs.SetString("Title_Vice_15",Title_Vice_15);
        PlayerPrefs.SetString("Title_Vice_16",Title_Vice_16);
        PlayerPrefs.SetString("Title_Vice_17",Title_Vice_17);
        PlayerPrefs.SetString("Title_Vice_18",Title_Vice_18);
        PlayerPrefs.SetString("Title_Vice_19",Title_Vice_19);
        // The remaining Title_Vice writes cover indices 20 to 30, each overwriting its stored key
        // with the current field.
        PlayerPrefs.SetString("Title_Vice_20",Title_Vice_20);
        PlayerPrefs.SetString("Title_Vice_21",Title_Vice_21);
        PlayerPrefs.SetString("Title_Vice_22",Title_Vice_22);
        PlayerPrefs.SetString("Title_Vice_23",Title_Vice_23);
        PlayerPrefs.SetString("Title_Vice_24",Title_Vice_24);
        PlayerPrefs.SetString("Title_Vice_25",Title_Vice_25);
        PlayerPrefs.SetString("Title_Vice_26",Title_Vice_26);
        PlayerPrefs.SetString("Title_Vice_27",Title_Vice_27);
        PlayerPrefs.SetString("Title_Vice_28",Title_Vice_28);
        PlayerPrefs.SetString("Title_Vice_29",Title_Vice_29);
        PlayerPrefs.SetString("Title_Vice_30",Title_Vice_30);

        // Title_Rebel is a single key with no index. It is written once per Start, after both
        // indexed lists.
        PlayerPrefs.SetString("Title_Rebel", Title_Rebel);


        // ReTurn is raised last, after the loads and title writes. The next Update therefore runs
        // its bulk write with Use_ID and the Lv fields already filled.
        ReTurn = true;
    }

    /// <summary>
    /// Unity calls Update every frame. All of its work sits behind ReTurn, so frames where the flag
    /// is false do nothing.
    /// </summary>
    void Update()
    {
        // The flag is true on the first Update after Start. It can also be raised again at any
        // later time to repeat the write-and-copy pass.
        if (ReTurn)
        {
            // The flag is cleared before the long write sequence, so one raise yields exactly one
            // pass. If it were cleared afterwards, an exception partway through would leave it set
            // and rerun the pass every frame.
            ReTurn = false;


            // Slot 1 writes three strings (Name, Tip, Key) and eight integers from its fields,
            // each under the field's own name as the key.
            PlayerPrefs.SetString ("Name_1", Name_1);
            PlayerPrefs.SetString ("Tip_1", Tip_1);
            PlayerPrefs.SetString ("Key_1", Key_1);
            PlayerPrefs.SetInt ("Power_1", Power_1);
            PlayerPrefs.SetInt ("Wisdom_1", Wisdom_1);
            PlayerPrefs.SetInt ("Politics_1", Politics_1);
            PlayerPrefs.SetInt ("Command_1", Command_1);
            PlayerPrefs.SetInt ("Charm_1", Charm_1);
            PlayerPrefs.SetInt ("Arms_1", Arms_1);
            PlayerPrefs.SetInt ("Skill_1", Skill_1);
            PlayerPrefs.SetInt ("BoyOrGirl_1", BoyOrGirl_1);
            // TroopsMax_1 is Troops_temp times the stored Lv_1, or times 1 if that key is absent.
            // For example, Troops_temp 500 with Lv_1 stored as 3 gives 1500. The product is
            // computed in int arithmetic, which in C#'s default unchecked context wraps rather
            // than throwing on overflow.
            TroopsMax_1 = Troops_temp * PlayerPrefs.GetInt ("Lv_1", 1);
            // The computed value is stored under TroopsMax_1, the key the end of this method reads
            // back when Use_ID is 1.
            PlayerPrefs.SetInt ("TroopsMax_1", TroopsMax_1);

            // Slot 2 writes the same eleven values under _2 keys, each overwriting what was stored
            // before.
            PlayerPrefs.SetString ("Name_2", Name_2);
            PlayerPrefs.SetString ("Tip_2", Tip_2);
            PlayerPrefs.SetString ("Key_2", Key_2);
            PlayerPrefs.SetInt ("Power_2", Power_2);
            PlayerPrefs.SetInt ("Wisdom_2", Wisdom_2);
            PlayerPrefs.SetInt ("Politics_2", Politics_2);
            PlayerPrefs.SetInt ("Command_2", Command_2);
            PlayerPrefs.SetInt ("Charm_2", Charm_2);
            PlayerPrefs.SetInt ("Arms_2", Arms_2);
            PlayerPrefs.SetInt ("Skill_2", Skill_2);
            PlayerPrefs.SetInt ("BoyOrGirl_2", BoyOrGirl_2);
            // For example, Troops_temp 500 with Lv_2 stored as 2 gives TroopsMax_2 of 1000.
            TroopsMax_2 = Troops_temp * PlayerPrefs.GetInt ("Lv_2", 1);
            PlayerPrefs.SetInt ("TroopsMax_2", TroopsMax_2);

            // Slot 3 writes its strings and integers under _3 keys.
            PlayerPrefs.SetString ("Name_3", Name_3);
            PlayerPrefs.SetString ("Tip_3", Tip_3);
            PlayerPrefs.SetString ("Key_3", Key_3);
            PlayerPrefs.SetInt ("Power_3", Power_3);
            PlayerPrefs.SetInt ("Wisdom_3", Wisdom_3);
            PlayerPrefs.SetInt ("Politics_3", Politics_3);
            PlayerPrefs.SetInt ("Command_3", Command_3);
            PlayerPrefs.SetInt ("Charm_3", Charm_3);
            PlayerPrefs.SetInt ("Arms_3", Arms_3);
            PlayerPrefs.SetInt ("Skill_3", Skill_3);
            PlayerPrefs.SetInt ("BoyOrGirl_3", BoyOrGirl_3);
            // For example, Lv_3 absent gives Troops_temp times 1, so Troops_temp 500 yields 500.
            TroopsMax_3 = Troops_temp * PlayerPrefs.GetInt ("Lv_3", 1);
            PlayerPrefs.SetInt ("TroopsMax_3", TroopsMax_3);

            // Slot 4 writes Name, Tip, Key and eight integers under _4 keys.
            PlayerPrefs.SetString ("Name_4", Name_4);
            PlayerPrefs.SetString ("Tip_4", Tip_4);
            PlayerPrefs.SetString ("Key_4", Key_4);
            PlayerPrefs.SetInt ("Power_4", Power_4);
            PlayerPrefs.SetInt ("Wisdom_4", Wisdom_4);
            PlayerPrefs.SetInt ("Politics_4", Politics_4);
            PlayerPrefs.SetInt ("Command_4", Command_4);
            PlayerPrefs.SetInt ("Charm_4", Charm_4);
            PlayerPrefs.SetInt ("Arms_4", Arms_4);
            PlayerPrefs.SetInt ("Skill_4", Skill_4);
            PlayerPrefs.SetInt ("BoyOrGirl_4", BoyOrGirl_4);
            // For example, Troops_temp 800 with Lv_4 stored as 5 gives 4000.
            TroopsMax_4 = Troops_temp * PlayerPrefs.GetInt ("Lv_4", 1);
            PlayerPrefs.SetInt ("TroopsMax_4", TroopsMax_4);

            // Slot 5 writes its eleven values under _5 keys.
            PlayerPrefs.SetString ("Name_5", Name_5);
            PlayerPrefs.SetString ("Tip_5", Tip_5);
            PlayerPrefs.SetString ("Key_5", Key_5);
            PlayerPrefs.SetInt ("Power_5", Power_5);
            PlayerPrefs.SetInt ("Wisdom_5", Wisdom_5);
            PlayerPrefs.SetInt ("Politics_5", Politics_5);
            PlayerPrefs.SetInt ("Command_5", Command_5);
            PlayerPrefs.SetInt ("Charm_5", Charm_5);
            PlayerPrefs.SetInt ("Arms_5", Arms_5);
            PlayerPrefs.SetInt ("Skill_5", Skill_5);
            PlayerPrefs.SetInt ("BoyOrGirl_5", BoyOrGirl_5);
            // For example, Lv_5 stored as 0 makes TroopsMax_5 0 whatever Troops_temp is, because 0
            // is returned as stored.
            TroopsMax_5 = Troops_temp * PlayerPrefs.GetInt ("Lv_5", 1);
            PlayerPrefs.SetInt ("TroopsMax_5", TroopsMax_5);

            // Slot 6 writes its strings and integers under _6 keys.
            PlayerPrefs.SetString ("Name_6", Name_6);
            PlayerPrefs.SetString ("Tip_6", Tip_6);
            PlayerPrefs.SetString ("Key_6", Key_6);
            PlayerPrefs.SetInt ("Power_6", Power_6);
            PlayerPrefs.SetInt ("Wisdom_6", Wisdom_6);
            PlayerPrefs.SetInt ("Politics_6", Politics_6);
            PlayerPrefs.SetInt ("Command_6", Command_6);
            PlayerPrefs.SetInt ("Charm_6", Charm_6);
            PlayerPrefs.SetInt ("Arms_6", Arms_6);
            PlayerPrefs.SetInt ("Skill_6", Skill_6);
            PlayerPrefs.SetInt ("BoyOrGirl_6", BoyOrGirl_6);
            // For example, Troops_temp 300 with Lv_6 stored as 4 gives 1200.
            TroopsMax_6 = Troops_temp * PlayerPrefs.GetInt ("Lv_6", 1);
            PlayerPrefs.SetInt ("TroopsMax_6", TroopsMax_6);

            // Slot 7 writes Name, Tip, Key and eight integers under _7 keys.
            PlayerPrefs.SetString ("Name_7", Name_7);
            PlayerPrefs.SetString ("Tip_7", Tip_7);
            PlayerPrefs.SetString ("Key_7", Key_7);
            PlayerPrefs.SetInt ("Power_7", Power_7);
            PlayerPrefs.SetInt ("Wisdom_7", Wisdom_7);
            PlayerPrefs.SetInt ("Politics_7", Politics_7);
            PlayerPrefs.SetInt ("Command_7", Command_7);
            PlayerPrefs.SetInt ("Charm_7", Charm_7);
            PlayerPrefs.SetInt ("Arms_7", Arms_7);
            PlayerPrefs.SetInt ("Skill_7", Skill_7);
            PlayerPrefs.SetInt ("BoyOrGirl_7", BoyOrGirl_7);
            // For example, Troops_temp 1000 with Lv_7 stored as 7 gives 7000.
            TroopsMax_7 = Troops_temp * PlayerPrefs.GetInt ("Lv_7", 1);
            PlayerPrefs.SetInt ("TroopsMax_7", TroopsMax_7);

            // Slot 8 writes its eleven values under _8 keys.
            PlayerPrefs.SetString ("Name_8", Name_8);
            PlayerPrefs.SetString ("Tip_8", Tip_8);
            PlayerPrefs.SetString ("Key_8", Key_8);
            PlayerPrefs.SetInt ("Power_8", Power_8);
            PlayerPrefs.SetInt ("Wisdom_8", Wisdom_8);
            PlayerPrefs.SetInt ("Politics_8", Politics_8);
            PlayerPrefs.SetInt ("Command_8", Command_8);
            PlayerPrefs.SetInt ("Charm_8", Charm_8);
            PlayerPrefs.SetInt ("Arms_8", Arms_8);
            PlayerPrefs.SetInt ("Skill_8", Skill_8);
            PlayerPrefs.SetInt ("BoyOrGirl_8", BoyOrGirl_8);
            // For example, Troops_temp 250 with Lv_8 stored as 8 gives 2000.
            TroopsMax_8 = Troops_temp * PlayerPrefs.GetInt ("Lv_8", 1);
            PlayerPrefs.SetInt ("TroopsMax_8", TroopsMax_8);

            // Slot 9 writes its strings and integers under _9 keys.
            PlayerPrefs.SetString ("Name_9", Name_9);
            PlayerPrefs.SetString ("Tip_9", Tip_9);
            PlayerPrefs.SetString ("Key_9", Key_9);
            PlayerPrefs.SetInt ("Power_9", Power_9);
            PlayerPrefs.SetInt ("Wisdom_9", Wisdom_9);
            PlayerPrefs.SetInt ("Politics_9", Politics_9);
            PlayerPrefs.SetInt ("Command_9", Command_9);
            PlayerPrefs.SetInt ("Charm_9", Charm_9);
            PlayerPrefs.SetInt ("Arms_9", Arms_9);
            PlayerPrefs.SetInt ("Skill_9", Skill_9);
            PlayerPrefs.SetInt ("BoyOrGirl_9", BoyOrGirl_9);
            // For example, Troops_temp 600 with Lv_9 stored as 3 gives 1800.
            TroopsMax_9 = Troops_temp * PlayerPrefs.GetInt ("Lv_9", 1);
            PlayerPrefs.SetInt ("TroopsMax_9", TroopsMax_9);

            // Slot 10 writes Name, Tip, Key and eight integers under _10 keys.
            PlayerPrefs.SetString ("Name_10", Name_10);
            PlayerPrefs.SetString ("Tip_10", Tip_10);
            PlayerPrefs.SetString ("Key_10", Key_10);
            PlayerPrefs.SetInt ("Power_10", Power_10);
            PlayerPrefs.SetInt ("Wisdom_10", Wisdom_10);
            PlayerPrefs.SetInt ("Politics_10", Politics_10);
            PlayerPrefs.SetInt ("Command_10", Command_10);
            PlayerPrefs.SetInt ("Charm_10", Charm_10);
            PlayerPrefs.SetInt ("Arms_10", Arms_10);
            PlayerPrefs.SetInt ("Skill_10", Skill_10);
            PlayerPrefs.SetInt ("BoyOrGirl_10", BoyOrGirl_10);
            // For example, Troops_temp 400 with Lv_10 stored as 10 gives 4000.
            TroopsMax_10 = Troops_temp * PlayerPrefs.GetInt ("Lv_10", 1);
            PlayerPrefs.SetInt ("TroopsMax_10", TroopsMax_10);

            // Slot 11 writes its eleven values under _11 keys.
            PlayerPrefs.SetString ("Name_11", Name_11);
            PlayerPrefs.SetString ("Tip_11", Tip_11);
            PlayerPrefs.SetString ("Key_11", Key_11);
            PlayerPrefs.SetInt ("Power_11", Power_11);
            PlayerPrefs.SetInt ("Wisdom_11", Wisdom_11);
            PlayerPrefs.SetInt ("Politics_11", Politics_11);
            PlayerPrefs.SetInt ("Command_11", Command_11);
            PlayerPrefs.SetInt ("Charm_11", Charm_11);
            PlayerPrefs.SetInt ("Arms_11", Arms_11);
            PlayerPrefs.SetInt ("Skill_11", Skill_11);
            PlayerPrefs.SetInt ("BoyOrGirl_11", BoyOrGirl_11);
            // For example, Troops_temp 500 with Lv_11 stored as 6 gives 3000.
            TroopsMax_11 = Troops_temp * PlayerPrefs.GetInt ("Lv_11", 1);
            PlayerPrefs.SetInt ("TroopsMax_11", TroopsMax_11);

            // Slot 12 writes its strings and integers under _12 keys.
            PlayerPrefs.SetString ("Name_12", Name_12);
            PlayerPrefs.SetString ("Tip_12", Tip_12);
            PlayerPrefs.SetString ("Key_12", Key_12);
            PlayerPrefs.SetInt ("Power_12", Power_12);
            PlayerPrefs.SetInt ("Wisdom_12", Wisdom_12);
            PlayerPrefs.SetInt ("Politics_12", Politics_12);
            PlayerPrefs.SetInt ("Command_12", Command_12);
            PlayerPrefs.SetInt ("Charm_12", Charm_12);
            PlayerPrefs.SetInt ("Arms_12", Arms_12);
            PlayerPrefs.SetInt ("Skill_12", Skill_12);
            PlayerPrefs.SetInt ("BoyOrGirl_12", BoyOrGirl_12);
            // For example, Troops_temp 200 with Lv_12 stored as 9 gives 1800.
            TroopsMax_12 = Troops_temp * PlayerPrefs.GetInt ("Lv_12", 1);
            PlayerPrefs.SetInt ("TroopsMax_12", TroopsMax_12);

            // Slot 13 writes Name, Tip, Key and eight integers under _13 keys.
            PlayerPrefs.SetString ("Name_13", Name_13);
            PlayerPrefs.SetString ("Tip_13", Tip_13);
            PlayerPrefs.SetString ("Key_13", Key_13);
            PlayerPrefs.SetInt ("Power_13", Power_13);
            PlayerPrefs.SetInt ("Wisdom_13", Wisdom_13);
            PlayerPrefs.SetInt ("Politics_13", Politics_13);
            PlayerPrefs.SetInt ("Command_13", Command_13);
            PlayerPrefs.SetInt ("Charm_13", Charm_13);
            PlayerPrefs.SetInt ("Arms_13", Arms_13);
            PlayerPrefs.SetInt ("Skill_13", Skill_13);
            PlayerPrefs.SetInt ("BoyOrGirl_13", BoyOrGirl_13);
            // For example, Troops_temp 700 with Lv_13 stored as 2 gives 1400.
            TroopsMax_13 = Troops_temp * PlayerPrefs.GetInt ("Lv_13", 1);
            PlayerPrefs.SetInt ("TroopsMax_13", TroopsMax_13);

            // Slot 14 writes its eleven values under _14 keys.
            PlayerPrefs.SetString ("Name_14", Name_14);
            PlayerPrefs.SetString ("Tip_14", Tip_14);
            PlayerPrefs.SetString ("Key_14", Key_14);
            PlayerPrefs.SetInt ("Power_14", Power_14);
            PlayerPrefs.SetInt ("Wisdom_14", Wisdom_14);
            PlayerPrefs.SetInt ("Politics_14", Politics_14);
            PlayerPrefs.SetInt ("Command_14", Command_14);
            PlayerPrefs.SetInt ("Charm_14", Charm_14);
            PlayerPrefs.SetInt ("Arms_14", Arms_14);
            PlayerPrefs.SetInt ("Skill_14", Skill_14);
            PlayerPrefs.SetInt ("BoyOrGirl_14", BoyOrGirl_14);
            // For example, Troops_temp 150 with Lv_14 stored as 4 gives 600.
            TroopsMax_14 = Troops_temp * PlayerPrefs.GetInt ("Lv_14", 1);
            PlayerPrefs.SetInt ("TroopsMax_14", TroopsMax_14);

            // Slot 15 writes its strings and integers under _15 keys.
            PlayerPrefs.SetString ("Name_15", Name_15);
            PlayerPrefs.SetString ("Tip_15", Tip_15);
            PlayerPrefs.SetString ("Key_15", Key_15);
            PlayerPrefs.SetInt ("Power_15", Power_15);
            PlayerPrefs.SetInt ("Wisdom_15", Wisdom_15);
            PlayerPrefs.SetInt ("Politics_15", Politics_15);
            PlayerPrefs.SetInt ("Command_15", Command_15);
            PlayerPrefs.SetInt ("Charm_15", Charm_15);
            PlayerPrefs.SetInt ("Arms_15", Arms_15);
            PlayerPrefs.SetInt ("Skill_15", Skill_15);
            PlayerPrefs.SetInt ("BoyOrGirl_15", BoyOrGirl_15);
            // For example, Troops_temp 900 with Lv_15 stored as 5 gives 4500.
            TroopsMax_15 = Troops_temp * PlayerPrefs.GetInt ("Lv_15", 1);
            PlayerPrefs.SetInt ("TroopsMax_15", TroopsMax_15);

            // Slot 16 writes Name, Tip, Key and eight integers under _16 keys.
            PlayerPrefs.SetString ("Name_16", Name_16);
            PlayerPrefs.SetString ("Tip_16", Tip_16);
            PlayerPrefs.SetString ("Key_16", Key_16);
            PlayerPrefs.SetInt ("Power_16", Power_16);
            PlayerPrefs.SetInt ("Wisdom_16", Wisdom_16);
            PlayerPrefs.SetInt ("Politics_16", Politics_16);
            PlayerPrefs.SetInt ("Command_16", Command_16);
            PlayerPrefs.SetInt ("Charm_16", Charm_16);
            PlayerPrefs.SetInt ("Arms_16", Arms_16);
            PlayerPrefs.SetInt ("Skill_16", Skill_16);
            PlayerPrefs.SetInt ("BoyOrGirl_16", BoyOrGirl_16);
            // For example, Troops_temp 350 with Lv_16 stored as 6 gives 2100.
            TroopsMax_16 = Troops_temp * PlayerPrefs.GetInt ("Lv_16", 1);
            PlayerPrefs.SetInt ("TroopsMax_16", TroopsMax_16);

            // Slot 17 writes its eleven values under _17 keys.
            PlayerPrefs.SetString ("Name_17", Name_17);
            PlayerPrefs.SetString ("Tip_17", Tip_17);
            PlayerPrefs.SetString ("Key_17", Key_17);
            PlayerPrefs.SetInt ("Power_17", Power_17);
            PlayerPrefs.SetInt ("Wisdom_17", Wisdom_17);
            PlayerPrefs.SetInt ("Politics_17", Politics_17);
            PlayerPrefs.SetInt ("Command_17", Command_17);
            PlayerPrefs.SetInt ("Charm_17", Charm_17);
            PlayerPrefs.SetInt ("Arms_17", Arms_17);
            PlayerPrefs.SetInt ("Skill_17", Skill_17);
            PlayerPrefs.SetInt ("BoyOrGirl_17", BoyOrGirl_17);
            // For example, Troops_temp 500 with Lv_17 stored as 11 gives 5500.
            TroopsMax_17 = Troops_temp * PlayerPrefs.GetInt ("Lv_17", 1);
            PlayerPrefs.SetInt ("TroopsMax_17", TroopsMax_17);

            // Slot 18 writes its strings and integers under _18 keys.
            PlayerPrefs.SetString ("Name_18", Name_18);
            PlayerPrefs.SetString ("Tip_18", Tip_18);
            PlayerPrefs.SetString ("Key_18", Key_18);
            PlayerPrefs.SetInt ("Power_18", Power_18);
            PlayerPrefs.SetInt ("Wisdom_18", Wisdom_18);
            PlayerPrefs.SetInt ("Politics_18", Politics_18);
            PlayerPrefs.SetInt ("Command_18", Command_18);
            PlayerPrefs.SetInt ("Charm_18", Charm_18);
            PlayerPrefs.SetInt ("Arms_18", Arms_18);
            PlayerPrefs.SetInt ("Skill_18", Skill_18);
            PlayerPrefs.SetInt ("BoyOrGirl_18", BoyOrGirl_18);
            // For example, Troops_temp 120 with Lv_18 stored as 5 gives 600.
            TroopsMax_18 = Troops_temp * PlayerPrefs.GetInt ("Lv_18", 1);
            PlayerPrefs.SetInt ("TroopsMax_18", TroopsMax_18);

            // Slot 19 writes Name, Tip, Key and eight integers under _19 keys.
            PlayerPrefs.SetString ("Name_19", Name_19);
            PlayerPrefs.SetString ("Tip_19", Tip_19);
            PlayerPrefs.SetString ("Key_19", Key_19);
            PlayerPrefs.SetInt ("Power_19", Power_19);
            PlayerPrefs.SetInt ("Wisdom_19", Wisdom_19);
            PlayerPrefs.SetInt ("Politics_19", Politics_19);
            PlayerPrefs.SetInt ("Command_19", Command_19);
            PlayerPrefs.SetInt ("Charm_19", Charm_19);
            PlayerPrefs.SetInt ("Arms_19", Arms_19);
            PlayerPrefs.SetInt ("Skill_19", Skill_19);
            PlayerPrefs.SetInt ("BoyOrGirl_19", BoyOrGirl_19);
            // For example, Troops_temp 450 with Lv_19 stored as 2 gives 900.
            TroopsMax_19 = Troops_temp * PlayerPrefs.GetInt ("Lv_19", 1);
            PlayerPrefs.SetInt ("TroopsMax_19", TroopsMax_19);

            // Slot 20 writes its eleven values under _20 keys.
            PlayerPrefs.SetString ("Name_20", Name_20);
            PlayerPrefs.SetString ("Tip_20", Tip_20);
            PlayerPrefs.SetString ("Key_20", Key_20);
            PlayerPrefs.SetInt ("Power_20", Power_20);
            PlayerPrefs.SetInt ("Wisdom_20", Wisdom_20);
            PlayerPrefs.SetInt ("Politics_20", Politics_20);
            PlayerPrefs.SetInt ("Command_20", Command_20);
            PlayerPrefs.SetInt ("Charm_20", Charm_20);
            PlayerPrefs.SetInt ("Arms_20", Arms_20);
            PlayerPrefs.SetInt ("Skill_20", Skill_20);
            PlayerPrefs.SetInt ("BoyOrGirl_20", BoyOrGirl_20);
            // For example, Troops_temp 1000 with Lv_20 absent gives 1000, from the fallback of 1.
            TroopsMax_20 = Troops_temp * PlayerPrefs.GetInt ("Lv_20", 1);
            PlayerPrefs.SetInt ("TroopsMax_20", TroopsMax_20);

            // Slot 21 writes its strings and integers under _21 keys.
            PlayerPrefs.SetString ("Name_21", Name_21);
            PlayerPrefs.SetString ("Tip_21", Tip_21);
            PlayerPrefs.SetString ("Key_21", Key_21);
            PlayerPrefs.SetInt ("Power_21", Power_21);
            PlayerPrefs.SetInt ("Wisdom_21", Wisdom_21);
            PlayerPrefs.SetInt ("Politics_21", Politics_21);
            PlayerPrefs.SetInt ("Command_21", Command_21);
            PlayerPrefs.SetInt ("Charm_21", Charm_21);
            PlayerPrefs.SetInt ("Arms_21", Arms_21);
            PlayerPrefs.SetInt ("Skill_21", Skill_21);
            PlayerPrefs.SetInt ("BoyOrGirl_21", BoyOrGirl_21);
            // For example, Troops_temp 300 with Lv_21 stored as 12 gives 3600.
            TroopsMax_21 = Troops_temp * PlayerPrefs.GetInt ("Lv_21", 1);
            PlayerPrefs.SetInt ("TroopsMax_21", TroopsMax_21);

            // Slot 22 writes Name, Tip, Key and eight integers under _22 keys.
            PlayerPrefs.SetString ("Name_22", Name_22);
            PlayerPrefs.SetString ("Tip_22", Tip_22);
            PlayerPrefs.SetString ("Key_22", Key_22);
            PlayerPrefs.SetInt ("Power_22", Power_22);
            PlayerPrefs.SetInt ("Wisdom_22", Wisdom_22);
            PlayerPrefs.SetInt ("Politics_22", Politics_22);
            PlayerPrefs.SetInt ("Command_22", Command_22);
            PlayerPrefs.SetInt ("Charm_22", Charm_22);
            PlayerPrefs.SetInt ("Arms_22", Arms_22);
            PlayerPrefs.SetInt ("Skill_22", Skill_22);
            PlayerPrefs.SetInt ("BoyOrGirl_22", BoyOrGirl_22);
            // For example, Troops_temp 550 with Lv_22 stored as 4 gives 2200.
            TroopsMax_22 = Troops_temp * PlayerPrefs.GetInt ("Lv_22", 1);
            PlayerPrefs.SetInt ("TroopsMax_22", TroopsMax_22);

            // Slot 23 writes its eleven values under _23 keys.
            PlayerPrefs.SetString ("Name_23", Name_23);
            PlayerPrefs.SetString ("Tip_23", Tip_23);
            PlayerPrefs.SetString ("Key_23", Key_23);
            PlayerPrefs.SetInt ("Power_23", Power_23);
            PlayerPrefs.SetInt ("Wisdom_23", Wisdom_23);
            PlayerPrefs.SetInt ("Politics_23", Politics_23);
            PlayerPrefs.SetInt ("Command_23", Command_23);
            PlayerPrefs.SetInt ("Charm_23", Charm_23);
            PlayerPrefs.SetInt ("Arms_23", Arms_23);
            PlayerPrefs.SetInt ("Skill_23", Skill_23);
            PlayerPrefs.SetInt ("BoyOrGirl_23", BoyOrGirl_23);
            // For example, Troops_temp 800 with Lv_23 stored as 3 gives 2400.
            TroopsMax_23 = Troops_temp * PlayerPrefs.GetInt ("Lv_23", 1);
            PlayerPrefs.SetInt ("TroopsMax_23", TroopsMax_23);

            // Slot 24 writes its strings and integers under _24 keys.
            PlayerPrefs.SetString ("Name_24", Name_24);
            PlayerPrefs.SetString ("Tip_24", Tip_24);
            PlayerPrefs.SetString ("Key_24", Key_24);
            PlayerPrefs.SetInt ("Power_24", Power_24);
            PlayerPrefs.SetInt ("Wisdom_24", Wisdom_24);
            PlayerPrefs.SetInt ("Politics_24", Politics_24);
            PlayerPrefs.SetInt ("Command_24", Command_24);
            PlayerPrefs.SetInt ("Charm_24", Charm_24);
            PlayerPrefs.SetInt ("Arms_24", Arms_24);
            PlayerPrefs.SetInt ("Skill_24", Skill_24);
            PlayerPrefs.SetInt ("BoyOrGirl_24", BoyOrGirl_24);
            // For example, Troops_temp 250 with Lv_24 stored as 20 gives 5000.
            TroopsMax_24 = Troops_temp * PlayerPrefs.GetInt ("Lv_24", 1);
            PlayerPrefs.SetInt ("TroopsMax_24", TroopsMax_24);

            // Slot 25 writes Name, Tip, Key and eight integers under _25 keys.
            PlayerPrefs.SetString ("Name_25", Name_25);
            PlayerPrefs.SetString ("Tip_25", Tip_25);
            PlayerPrefs.SetString ("Key_25", Key_25);
            PlayerPrefs.SetInt ("Power_25", Power_25);
            PlayerPrefs.SetInt ("Wisdom_25", Wisdom_25);
            PlayerPrefs.SetInt ("Politics_25", Politics_25);
            PlayerPrefs.SetInt ("Command_25", Command_25);
            PlayerPrefs.SetInt ("Charm_25", Charm_25);
            PlayerPrefs.SetInt ("Arms_25", Arms_25);
            PlayerPrefs.SetInt ("Skill_25", Skill_25);
            PlayerPrefs.SetInt ("BoyOrGirl_25", BoyOrGirl_25);
            // For example, Troops_temp 600 with Lv_25 stored as 7 gives 4200.
            TroopsMax_25 = Troops_temp * PlayerPrefs.GetInt ("Lv_25", 1);
            PlayerPrefs.SetInt ("TroopsMax_25", TroopsMax_25);

            // Slot 26 writes its eleven values under _26 keys.
            PlayerPrefs.SetString ("Name_26", Name_26);
            PlayerPrefs.SetString ("Tip_26", Tip_26);
            PlayerPrefs.SetString ("Key_26", Key_26);
            PlayerPrefs.SetInt ("Power_26", Power_26);
            PlayerPrefs.SetInt ("Wisdom_26", Wisdom_26);
            PlayerPrefs.SetInt ("Politics_26", Politics_26);
            PlayerPrefs.SetInt ("Command_26", Command_26);
            PlayerPrefs.SetInt ("Charm_26", Charm_26);
            PlayerPrefs.SetInt ("Arms_26", Arms_26);
            PlayerPrefs.SetInt ("Skill_26", Skill_26);
            PlayerPrefs.SetInt ("BoyOrGirl_26", BoyOrGirl_26);
            // For example, Troops_temp 100 with Lv_26 stored as 15 gives 1500.
            TroopsMax_26 = Troops_temp * PlayerPrefs.GetInt ("Lv_26", 1);
            PlayerPrefs.SetInt ("TroopsMax_26", TroopsMax_26);

            // Slot 27 writes its strings and integers under _27 keys.
            PlayerPrefs.SetString ("Name_27", Name_27);
            PlayerPrefs.SetString ("Tip_27", Tip_27);
            PlayerPrefs.SetString ("Key_27", Key_27);
            PlayerPrefs.SetInt ("Power_27", Power_27);
            PlayerPrefs.SetInt ("Wisdom_27", Wisdom_27);
            PlayerPrefs.SetInt ("Politics_27", Politics_27);
            PlayerPrefs.SetInt ("Command_27", Command_27);
            PlayerPrefs.SetInt ("Charm_27", Charm_27);
            PlayerPrefs.SetInt ("Arms_27", Arms_27);
            PlayerPrefs.SetInt ("Skill_27", Skill_27);
            PlayerPrefs.SetInt ("BoyOrGirl_27", BoyOrGirl_27);
            // For example, Troops_temp 750 with Lv_27 stored as 2 gives 1500.
            TroopsMax_27 = Troops_temp * PlayerPrefs.GetInt ("Lv_27", 1);
            PlayerPrefs.SetInt ("TroopsMax_27", TroopsMax_27);

            // Slot 28 writes Name, Tip, Key and eight integers under _28 keys.
            PlayerPrefs.SetString ("Name_28", Name_28);
            PlayerPrefs.SetString ("Tip_28", Tip_28);
            PlayerPrefs.SetString ("Key_28", Key_28);
            PlayerPrefs.SetInt ("Power_28", Power_28);
            PlayerPrefs.SetInt ("Wisdom_28", Wisdom_28);
            PlayerPrefs.SetInt ("Politics_28", Politics_28);
            PlayerPrefs.SetInt ("Command_28", Command_28);
            PlayerPrefs.SetInt ("Charm_28", Charm_28);
            PlayerPrefs.SetInt ("Arms_28", Arms_28);
            PlayerPrefs.SetInt ("Skill_28", Skill_28);
            PlayerPrefs.SetInt ("BoyOrGirl_28", BoyOrGirl_28);
            // For example, Troops_temp 400 with Lv_28 stored as 8 gives 3200.
            TroopsMax_28 = Troops_temp * PlayerPrefs.GetInt ("Lv_28", 1);
            PlayerPrefs.SetInt ("TroopsMax_28", TroopsMax_28);

            // Slot 29 writes its eleven values under _29 keys.
            PlayerPrefs.SetString ("Name_29", Name_29);
            PlayerPrefs.SetString ("Tip_29", Tip_29);
            PlayerPrefs.SetString ("Key_29", Key_29);
            PlayerPrefs.SetInt ("Power_29", Power_29);
            PlayerPrefs.SetInt ("Wisdom_29", Wisdom_29);
            PlayerPrefs.SetInt ("Politics_29", Politics_29);
            PlayerPrefs.SetInt ("Command_29", Command_29);
            PlayerPrefs.SetInt ("Charm_29", Charm_29);
            PlayerPrefs.SetInt ("Arms_29", Arms_29);
            PlayerPrefs.SetInt ("Skill_29", Skill_29);
            PlayerPrefs.SetInt ("BoyOrGirl_29", BoyOrGirl_29);
            // For example, Troops_temp 500 with Lv_29 stored as 9 gives 4500.
            TroopsMax_29 = Troops_temp * PlayerPrefs.GetInt ("Lv_29", 1);
            PlayerPrefs.SetInt ("TroopsMax_29", TroopsMax_29);

            // Slot 30 writes its strings and integers under _30 keys.
            PlayerPrefs.SetString ("Name_30", Name_30);
            PlayerPrefs.SetString ("Tip_30", Tip_30);
            PlayerPrefs.SetString ("Key_30", Key_30);
            PlayerPrefs.SetInt ("Power_30", Power_30);
            PlayerPrefs.SetInt ("Wisdom_30", Wisdom_30);
            PlayerPrefs.SetInt ("Politics_30", Politics_30);
            PlayerPrefs.SetInt ("Command_30", Command_30);
            PlayerPrefs.SetInt ("Charm_30", Charm_30);
            PlayerPrefs.SetInt ("Arms_30", Arms_30);
            PlayerPrefs.SetInt ("Skill_30", Skill_30);
            PlayerPrefs.SetInt ("BoyOrGirl_30", BoyOrGirl_30);
            // For example, Troops_temp 200 with Lv_30 stored as 3 gives 600.
            TroopsMax_30 = Troops_temp * PlayerPrefs.GetInt ("Lv_30", 1);
            PlayerPrefs.SetInt ("TroopsMax_30", TroopsMax_30);

            // Slot 31 writes Name, Tip, Key and eight integers under _31 keys.
            PlayerPrefs.SetString ("Name_31", Name_31);
            PlayerPrefs.SetString ("Tip_31", Tip_31);
            PlayerPrefs.SetString ("Key_31", Key_31);
            PlayerPrefs.SetInt ("Power_31", Power_31);
            PlayerPrefs.SetInt ("Wisdom_31", Wisdom_31);
            PlayerPrefs.SetInt ("Politics_31", Politics_31);
            PlayerPrefs.SetInt ("Command_31", Command_31);
            PlayerPrefs.SetInt ("Charm_31", Charm_31);
            PlayerPrefs.SetInt ("Arms_31", Arms_31);
            PlayerPrefs.SetInt ("Skill_31", Skill_31);
            PlayerPrefs.SetInt ("BoyOrGirl_31", BoyOrGirl_31);
            // For example, Troops_temp 650 with Lv_31 stored as 4 gives 2600.
            TroopsMax_31 = Troops_temp * PlayerPrefs.GetInt ("Lv_31", 1);
            PlayerPrefs.SetInt ("TroopsMax_31", TroopsMax_31);

            // Slot 32 writes its eleven values under _32 keys.
            PlayerPrefs.SetString ("Name_32", Name_32);
            PlayerPrefs.SetString ("Tip_32", Tip_32);
            PlayerPrefs.SetString ("Key_32", Key_32);
            PlayerPrefs.SetInt ("Power_32", Power_32);
            PlayerPrefs.SetInt ("Wisdom_32", Wisdom_32);
            PlayerPrefs.SetInt ("Politics_32", Politics_32);
            PlayerPrefs.SetInt ("Command_32", Command_32);
            PlayerPrefs.SetInt ("Charm_32", Charm_32);
            PlayerPrefs.SetInt ("Arms_32", Arms_32);
            PlayerPrefs.SetInt ("Skill_32", Skill_32);
            PlayerPrefs.SetInt ("BoyOrGirl_32", BoyOrGirl_32);
            // For example, Troops_temp 300 with Lv_32 stored as 5 gives 1500.
            TroopsMax_32 = Troops_temp * PlayerPrefs.GetInt ("Lv_32", 1);
            PlayerPrefs.SetInt ("TroopsMax_32", TroopsMax_32);

            // Slot 33 writes its strings and integers under _33 keys.
            PlayerPrefs.SetString ("Name_33", Name_33);
            PlayerPrefs.SetString ("Tip_33", Tip_33);
            PlayerPrefs.SetString ("Key_33", Key_33);
            PlayerPrefs.SetInt ("Power_33", Power_33);
            PlayerPrefs.SetInt ("Wisdom_33", Wisdom_33);
            PlayerPrefs.SetInt ("Politics_33", Politics_33);
            PlayerPrefs.SetInt ("Command_33", Command_33);
            PlayerPrefs.SetInt ("Charm_33", Charm_33);
            PlayerPrefs.SetInt ("Arms_33", Arms_33);
            PlayerPrefs.SetInt ("Skill_33", Skill_33);
            PlayerPrefs.SetInt ("BoyOrGirl_33", BoyOrGirl_33);
            // For example, Troops_temp 850 with Lv_33 stored as 2 gives 1700.
            TroopsMax_33 = Troops_temp * PlayerPrefs.GetInt ("Lv_33", 1);
            PlayerPrefs.SetInt ("TroopsMax_33", TroopsMax_33);

            // Slot 34 writes Name, Tip, Key and eight integers under _34 keys.
            PlayerPrefs.SetString ("Name_34", Name_34);
            PlayerPrefs.SetString ("Tip_34", Tip_34);
            PlayerPrefs.SetString ("Key_34", Key_34);
            PlayerPrefs.SetInt ("Power_34", Power_34);
            PlayerPrefs.SetInt ("Wisdom_34", Wisdom_34);
            PlayerPrefs.SetInt ("Politics_34", Politics_34);
            PlayerPrefs.SetInt ("Command_34", Command_34);
            PlayerPrefs.SetInt ("Charm_34", Charm_34);
            PlayerPrefs.SetInt ("Arms_34", Arms_34);
            PlayerPrefs.SetInt ("Skill_34", Skill_34);
            PlayerPrefs.SetInt ("BoyOrGirl_34", BoyOrGirl_34);
            // For example, Troops_temp 500 with Lv_34 stored as 10 gives 5000.
            TroopsMax_34 = Troops_temp * PlayerPrefs.GetInt ("Lv_34", 1);
            PlayerPrefs.SetInt ("TroopsMax_34", TroopsMax_34);

            // Slot 35 writes its eleven values under _35 keys.
            PlayerPrefs.SetString ("Name_35", Name_35);
            PlayerPrefs.SetString ("Tip_35", Tip_35);
            PlayerPrefs.SetString ("Key_35", Key_35);
            PlayerPrefs.SetInt ("Power_35", Power_35);
            PlayerPrefs.SetInt ("Wisdom_35", Wisdom_35);
            PlayerPrefs.SetInt ("Politics_35", Politics_35);
            PlayerPrefs.SetInt ("Command_35", Command_35);
            PlayerPrefs.SetInt ("Charm_35", Charm_35);
            PlayerPrefs.SetInt ("Arms_35", Arms_35);
            PlayerPrefs.SetInt ("Skill_35", Skill_35);
            PlayerPrefs.SetInt ("BoyOrGirl_35", BoyOrGirl_35);
            // For example, Troops_temp 180 with Lv_35 stored as 5 gives 900.
            TroopsMax_35 = Troops_temp * PlayerPrefs.GetInt ("Lv_35", 1);
            PlayerPrefs.SetInt ("TroopsMax_35", TroopsMax_35);

            // Slot 36 writes its strings and integers under _36 keys.
            PlayerPrefs.SetString ("Name_36", Name_36);
            PlayerPrefs.SetString ("Tip_36", Tip_36);
            PlayerPrefs.SetString ("Key_36", Key_36);
            PlayerPrefs.SetInt ("Power_36", Power_36);
            PlayerPrefs.SetInt ("Wisdom_36", Wisdom_36);
            PlayerPrefs.SetInt ("Politics_36", Politics_36);
            PlayerPrefs.SetInt ("Command_36", Command_36);
            PlayerPrefs.SetInt ("Charm_36", Charm_36);
            PlayerPrefs.SetInt ("Arms_36", Arms_36);
            PlayerPrefs.SetInt ("Skill_36", Skill_36);
            PlayerPrefs.SetInt ("BoyOrGirl_36", BoyOrGirl_36);
            // For example, Troops_temp 400 with Lv_36 stored as 6 gives 2400.
            TroopsMax_36 = Troops_temp * PlayerPrefs.GetInt ("Lv_36", 1);
            PlayerPrefs.SetInt ("TroopsMax_36", TroopsMax_36);

            // Slot 37 writes Name, Tip, Key and eight integers under _37 keys.
            PlayerPrefs.SetString ("Name_37", Name_37);
            PlayerPrefs.SetString ("Tip_37", Tip_37);
            PlayerPrefs.SetString ("Key_37", Key_37);
            PlayerPrefs.SetInt ("Power_37", Power_37);
            PlayerPrefs.SetInt ("Wisdom_37", Wisdom_37);
            PlayerPrefs.SetInt ("Politics_37", Politics_37);
            PlayerPrefs.SetInt ("Command_37", Command_37);
            PlayerPrefs.SetInt ("Charm_37", Charm_37);
            PlayerPrefs.SetInt ("Arms_37", Arms_37);
            PlayerPrefs.SetInt ("Skill_37", Skill_37);
            PlayerPrefs.SetInt ("BoyOrGirl_37", BoyOrGirl_37);
            // For example, Troops_temp 700 with Lv_37 stored as 3 gives 2100.
            TroopsMax_37 = Troops_temp * PlayerPrefs.GetInt ("Lv_37", 1);
            PlayerPrefs.SetInt ("TroopsMax_37", TroopsMax_37);

            // Slot 38 writes its eleven values under _38 keys.
            PlayerPrefs.SetString ("Name_38", Name_38);
            PlayerPrefs.SetString ("Tip_38", Tip_38);
            PlayerPrefs.SetString ("Key_38", Key_38);
            PlayerPrefs.SetInt ("Power_38", Power_38);
            PlayerPrefs.SetInt ("Wisdom_38", Wisdom_38);
            PlayerPrefs.SetInt ("Politics_38", Politics_38);
            PlayerPrefs.SetInt ("Command_38", Command_38);
            PlayerPrefs.SetInt ("Charm_38", Charm_38);
            PlayerPrefs.SetInt ("Arms_38", Arms_38);
            PlayerPrefs.SetInt ("Skill_38", Skill_38);
            PlayerPrefs.SetInt ("BoyOrGirl_38", BoyOrGirl_38);
            // For example, Troops_temp 250 with Lv_38 stored as 4 gives 1000.
            TroopsMax_38 = Troops_temp * PlayerPrefs.GetInt ("Lv_38", 1);
            PlayerPrefs.SetInt ("TroopsMax_38", TroopsMax_38);

            // Slot 39 writes its strings and integers under _39 keys.
            PlayerPrefs.SetString ("Name_39", Name_39);
            PlayerPrefs.SetString ("Tip_39", Tip_39);
            PlayerPrefs.SetString ("Key_39", Key_39);
            PlayerPrefs.SetInt ("Power_39", Power_39);
            PlayerPrefs.SetInt ("Wisdom_39", Wisdom_39);
            PlayerPrefs.SetInt ("Politics_39", Politics_39);
            PlayerPrefs.SetInt ("Command_39", Command_39);
            PlayerPrefs.SetInt ("Charm_39", Charm_39);
            PlayerPrefs.SetInt ("Arms_39", Arms_39);
            PlayerPrefs.SetInt ("Skill_39", Skill_39);
            PlayerPrefs.SetInt ("BoyOrGirl_39", BoyOrGirl_39);
            // For example, Troops_temp 900 with Lv_39 stored as 2 gives 1800.
            TroopsMax_39 = Troops_temp * PlayerPrefs.GetInt ("Lv_39", 1);
            PlayerPrefs.SetInt ("TroopsMax_39", TroopsMax_39);

            // Slot 40 writes Name, Tip, Key and eight integers under _40 keys.
            PlayerPrefs.SetString ("Name_40", Name_40);
            PlayerPrefs.SetString ("Tip_40", Tip_40);
            PlayerPrefs.SetString ("Key_40", Key_40);
            PlayerPrefs.SetInt ("Power_40", Power_40);
            PlayerPrefs.SetInt ("Wisdom_40", Wisdom_40);
            PlayerPrefs.SetInt ("Politics_40", Politics_40);
            PlayerPrefs.SetInt ("Command_40", Command_40);
            PlayerPrefs.SetInt ("Charm_40", Charm_40);
            PlayerPrefs.SetInt ("Arms_40", Arms_40);
            PlayerPrefs.SetInt ("Skill_40", Skill_40);
            PlayerPrefs.SetInt ("BoyOrGirl_40", BoyOrGirl_40);
            // For example, Troops_temp 500 with Lv_40 stored as 13 gives 6500.
            TroopsMax_40 = Troops_temp * PlayerPrefs.GetInt ("Lv_40", 1);
            PlayerPrefs.SetInt ("TroopsMax_40", TroopsMax_40);

            // Slot 41 writes its eleven values under _41 keys.
            PlayerPrefs.SetString ("Name_41", Name_41);
            PlayerPrefs.SetString ("Tip_41", Tip_41);
            PlayerPrefs.SetString ("Key_41", Key_41);
            PlayerPrefs.SetInt ("Power_41", Power_41);
            PlayerPrefs.SetInt ("Wisdom_41", Wisdom_41);
            PlayerPrefs.SetInt ("Politics_41", Politics_41);
            PlayerPrefs.SetInt ("Command_41", Command_41);
            PlayerPrefs.SetInt ("Charm_41", Charm_41);
            PlayerPrefs.SetInt ("Arms_41", Arms_41);
            PlayerPrefs.SetInt ("Skill_41", Skill_41);
            PlayerPrefs.SetInt ("BoyOrGirl_41", BoyOrGirl_41);
            // For example, Troops_temp 320 with Lv_41 stored as 5 gives 1600.
            TroopsMax_41 = Troops_temp * PlayerPrefs.GetInt ("Lv_41", 1);
            PlayerPrefs.SetInt ("TroopsMax_41", TroopsMax_41);

            // Slot 42 writes its strings and integers under _42 keys.
            PlayerPrefs.SetString ("Name_42", Name_42);
            PlayerPrefs.SetString ("Tip_42", Tip_42);
            PlayerPrefs.SetString ("Key_42", Key_42);
            PlayerPrefs.SetInt ("Power_42", Power_42);
            PlayerPrefs.SetInt ("Wisdom_42", Wisdom_42);
            PlayerPrefs.SetInt ("Politics_42", Politics_42);
            PlayerPrefs.SetInt ("Command_42", Command_42);
            PlayerPrefs.SetInt ("Charm_42", Charm_42);
            PlayerPrefs.SetInt ("Arms_42", Arms_42);
            PlayerPrefs.SetInt ("Skill_42", Skill_42);
            PlayerPrefs.SetInt ("BoyOrGirl_42", BoyOrGirl_42);
            // For example, Troops_temp 600 with Lv_42 stored as 6 gives 3600.
            TroopsMax_42 = Troops_temp * PlayerPrefs.GetInt ("Lv_42", 1);
            PlayerPrefs.SetInt ("TroopsMax_42", TroopsMax_42);

            // Slot 43 writes Name, Tip, Key and eight integers under _43 keys.
            PlayerPrefs.SetString ("Name_43", Name_43);
            PlayerPrefs.SetString ("Tip_43", Tip_43);
            PlayerPrefs.SetString ("Key_43", Key_43);
            PlayerPrefs.SetInt ("Power_43", Power_43);
            PlayerPrefs.SetInt ("Wisdom_43", Wisdom_43);
            PlayerPrefs.SetInt ("Politics_43", Politics_43);
            PlayerPrefs.SetInt ("Command_43", Command_43);
            PlayerPrefs.SetInt ("Charm_43", Charm_43);
            PlayerPrefs.SetInt ("Arms_43", Arms_43);
            PlayerPrefs.SetInt ("Skill_43", Skill_43);
            PlayerPrefs.SetInt ("BoyOrGirl_43", BoyOrGirl_43);
            // For example, Troops_temp 150 with Lv_43 stored as 8 gives 1200.
            TroopsMax_43 = Troops_temp * PlayerPrefs.GetInt ("Lv_43", 1);
            PlayerPrefs.SetInt ("TroopsMax_43", TroopsMax_43);

            // Slot 44 writes its eleven values under _44 keys.
            PlayerPrefs.SetString ("Name_44", Name_44);
            PlayerPrefs.SetString ("Tip_44", Tip_44);
            PlayerPrefs.SetString ("Key_44", Key_44);
            PlayerPrefs.SetInt ("Power_44", Power_44);
            PlayerPrefs.SetInt ("Wisdom_44", Wisdom_44);
            PlayerPrefs.SetInt ("Politics_44", Politics_44);
            PlayerPrefs.SetInt ("Command_44", Command_44);
            PlayerPrefs.SetInt ("Charm_44", Charm_44);
            PlayerPrefs.SetInt ("Arms_44", Arms_44);
            PlayerPrefs.SetInt ("Skill_44", Skill_44);
            PlayerPrefs.SetInt ("BoyOrGirl_44", BoyOrGirl_44);
            // For example, Troops_temp 400 with Lv_44 stored as 7 gives 2800.
            TroopsMax_44 = Troops_temp * PlayerPrefs.GetInt ("Lv_44", 1);
            PlayerPrefs.SetInt ("TroopsMax_44", TroopsMax_44);

            // Slot 45 writes its strings and integers under _45 keys.
            PlayerPrefs.SetString ("Name_45", Name_45);
            PlayerPrefs.SetString ("Tip_45", Tip_45);
            PlayerPrefs.SetString ("Key_45", Key_45);
            PlayerPrefs.SetInt ("Power_45", Power_45);
            PlayerPrefs.SetInt ("Wisdom_45", Wisdom_45);
            PlayerPrefs.SetInt ("Politics_45", Politics_45);
            PlayerPrefs.SetInt ("Command_45", Command_45);
            PlayerPrefs.SetInt ("Charm_45", Charm_45);
            PlayerPrefs.SetInt ("Arms_45", Arms_45);
            PlayerPrefs.SetInt ("Skill_45", Skill_45);
            PlayerPrefs.SetInt ("BoyOrGirl_45", BoyOrGirl_45);
            // For example, Troops_temp 550 with Lv_45 stored as 2 gives 1100.
            TroopsMax_45 = Troops_temp * PlayerPrefs.GetInt ("Lv_45", 1);
            PlayerPrefs.SetInt ("TroopsMax_45", TroopsMax_45);

            // Slot 46 writes Name, Tip, Key and eight integers under _46 keys.
            PlayerPrefs.SetString ("Name_46", Name_46);
            PlayerPrefs.SetString ("Tip_46", Tip_46);
            PlayerPrefs.SetString ("Key_46", Key_46);
            PlayerPrefs.SetInt ("Power_46", Power_46);
            PlayerPrefs.SetInt ("Wisdom_46", Wisdom_46);
            PlayerPrefs.SetInt ("Politics_46", Politics_46);
            PlayerPrefs.SetInt ("Command_46", Command_46);
            PlayerPrefs.SetInt ("Charm_46", Charm_46);
            PlayerPrefs.SetInt ("Arms_46", Arms_46);
            PlayerPrefs.SetInt ("Skill_46", Skill_46);
            PlayerPrefs.SetInt ("BoyOrGirl_46", BoyOrGirl_46);
            // For example, Troops_temp 800 with Lv_46 stored as 4 gives 3200.
            TroopsMax_46 = Troops_temp * PlayerPrefs.GetInt ("Lv_46", 1);
            PlayerPrefs.SetInt ("TroopsMax_46", TroopsMax_46);

            // Slot 47 writes its eleven values under _47 keys.
            PlayerPrefs.SetString ("Name_47", Name_47);
            PlayerPrefs.SetString ("Tip_47", Tip_47);
            PlayerPrefs.SetString ("Key_47", Key_47);
            PlayerPrefs.SetInt ("Power_47", Power_47);
            PlayerPrefs.SetInt ("Wisdom_47", Wisdom_47);
            PlayerPrefs.SetInt ("Politics_47", Politics_47);
            PlayerPrefs.SetInt ("Command_47", Command_47);
            PlayerPrefs.SetInt ("Charm_47", Charm_47);
            PlayerPrefs.SetInt ("Arms_47", Arms_47);
            PlayerPrefs.SetInt ("Skill_47", Skill_47);
            PlayerPrefs.SetInt ("BoyOrGirl_47", BoyOrGirl_47);
            // For example, Troops_temp 200 with Lv_47 stored as 11 gives 2200.
            TroopsMax_47 = Troops_temp * PlayerPrefs.GetInt ("Lv_47", 1);
            PlayerPrefs.SetInt ("TroopsMax_47", TroopsMax_47);

            // Slot 48 writes its strings and integers under _48 keys.
            PlayerPrefs.SetString ("Name_48", Name_48);
            PlayerPrefs.SetString ("Tip_48", Tip_48);
            PlayerPrefs.SetString ("Key_48", Key_48);
            PlayerPrefs.SetInt ("Power_48", Power_48);
            PlayerPrefs.SetInt ("Wisdom_48", Wisdom_48);
            PlayerPrefs.SetInt ("Politics_48", Politics_48);
            PlayerPrefs.SetInt ("Command_48", Command_48);
            PlayerPrefs.SetInt ("Charm_48", Charm_48);
            PlayerPrefs.SetInt ("Arms_48", Arms_48);
            PlayerPrefs.SetInt ("Skill_48", Skill_48);
            PlayerPrefs.SetInt ("BoyOrGirl_48", BoyOrGirl_48);
            // For example, Troops_temp 350 with Lv_48 stored as 4 gives 1400.
            TroopsMax_48 = Troops_temp * PlayerPrefs.GetInt ("Lv_48", 1);
            PlayerPrefs.SetInt ("TroopsMax_48", TroopsMax_48);

            // Slot 49 writes Name, Tip, Key and eight integers under _49 keys.
            PlayerPrefs.SetString ("Name_49", Name_49);
            PlayerPrefs.SetString ("Tip_49", Tip_49);
            PlayerPrefs.SetString ("Key_49", Key_49);
            PlayerPrefs.SetInt ("Power_49", Power_49);
            PlayerPrefs.SetInt ("Wisdom_49", Wisdom_49);
            PlayerPrefs.SetInt ("Politics_49", Politics_49);
            PlayerPrefs.SetInt ("Command_49", Command_49);
            PlayerPrefs.SetInt ("Charm_49", Charm_49);
            PlayerPrefs.SetInt ("Arms_49", Arms_49);
            PlayerPrefs.SetInt ("Skill_49", Skill_49);
            PlayerPrefs.SetInt ("BoyOrGirl_49", BoyOrGirl_49);
            // For example, Troops_temp 500 with Lv_49 stored as 5 gives 2500.
            TroopsMax_49 = Troops_temp * PlayerPrefs.GetInt ("Lv_49", 1);
            PlayerPrefs.SetInt ("TroopsMax_49", TroopsMax_49);

            // Slot 50 writes its eleven values under _50 keys.
            PlayerPrefs.SetString ("Name_50", Name_50);
            PlayerPrefs.SetString ("Tip_50", Tip_50);
            PlayerPrefs.SetString ("Key_50", Key_50);
            PlayerPrefs.SetInt ("Power_50", Power_50);
            PlayerPrefs.SetInt ("Wisdom_50", Wisdom_50);
            PlayerPrefs.SetInt ("Politics_50", Politics_50);
            PlayerPrefs.SetInt ("Command_50", Command_50);
            PlayerPrefs.SetInt ("Charm_50", Charm_50);
            PlayerPrefs.SetInt ("Arms_50", Arms_50);
            PlayerPrefs.SetInt ("Skill_50", Skill_50);
            PlayerPrefs.SetInt ("BoyOrGirl_50", BoyOrGirl_50);
            // For example, Troops_temp 1000 with Lv_50 stored as 3 gives 3000.
            TroopsMax_50 = Troops_temp * PlayerPrefs.GetInt ("Lv_50", 1);
            PlayerPrefs.SetInt ("TroopsMax_50", TroopsMax_50);

            // Slot 51 writes its strings and integers under _51 keys.
            PlayerPrefs.SetString ("Name_51", Name_51);
            PlayerPrefs.SetString ("Tip_51", Tip_51);
            PlayerPrefs.SetString ("Key_51", Key_51);
            PlayerPrefs.SetInt ("Power_51", Power_51);
            PlayerPrefs.SetInt ("Wisdom_51", Wisdom_51);
            PlayerPrefs.SetInt ("Politics_51", Politics_51);
            PlayerPrefs.SetInt ("Command_51", Command_51);
            PlayerPrefs.SetInt ("Charm_51", Charm_51);
            PlayerPrefs.SetInt ("Arms_51", Arms_51);
            PlayerPrefs.SetInt ("Skill_51", Skill_51);
            PlayerPrefs.SetInt ("BoyOrGirl_51", BoyOrGirl_51);
            // For example, Troops_temp 240 with Lv_51 stored as 5 gives 1200.
            TroopsMax_51 = Troops_temp * PlayerPrefs.GetInt ("Lv_51", 1);
            PlayerPrefs.SetInt ("TroopsMax_51", TroopsMax_51);

            // Slot 52 writes Name, Tip, Key and eight integers under _52 keys.
            PlayerPrefs.SetString ("Name_52", Name_52);
            PlayerPrefs.SetString ("Tip_52", Tip_52);
            PlayerPrefs.SetString ("Key_52", Key_52);
            PlayerPrefs.SetInt ("Power_52", Power_52);
            PlayerPrefs.SetInt ("Wisdom_52", Wisdom_52);
            PlayerPrefs.SetInt ("Politics_52", Politics_52);
            PlayerPrefs.SetInt ("Command_52", Command_52);
            PlayerPrefs.SetInt ("Charm_52", Charm_52);
            PlayerPrefs.SetInt ("Arms_52", Arms_52);
            PlayerPrefs.SetInt ("Skill_52", Skill_52);
            PlayerPrefs.SetInt ("BoyOrGirl_52", BoyOrGirl_52);
            // For example, Troops_temp 450 with Lv_52 stored as 6 gives 2700.
            TroopsMax_52 = Troops_temp * PlayerPrefs.GetInt ("Lv_52", 1);
            PlayerPrefs.SetInt ("TroopsMax_52", TroopsMax_52);

            // Slot 53 writes its eleven values under _53 keys.
            PlayerPrefs.SetString ("Name_53", Name_53);
            PlayerPrefs.SetString ("Tip_53", Tip_53);
            PlayerPrefs.SetString ("Key_53", Key_53);
            PlayerPrefs.SetInt ("Power_53", Power_53);
            PlayerPrefs.SetInt ("Wisdom_53", Wisdom_53);
            PlayerPrefs.SetInt ("Politics_53", Politics_53);
            PlayerPrefs.SetInt ("Command_53", Command_53);
            PlayerPrefs.SetInt ("Charm_53", Charm_53);
            PlayerPrefs.SetInt ("Arms_53", Arms_53);
            PlayerPrefs.SetInt ("Skill_53", Skill_53);
            PlayerPrefs.SetInt ("BoyOrGirl_53", BoyOrGirl_53);
            // For example, Troops_temp 700 with Lv_53 stored as 4 gives 2800.
            TroopsMax_53 = Troops_temp * PlayerPrefs.GetInt ("Lv_53", 1);
            PlayerPrefs.SetInt ("TroopsMax_53", TroopsMax_53);

            // Slot 54 writes its strings and integers under _54 keys.
            PlayerPrefs.SetString ("Name_54", Name_54);
            PlayerPrefs.SetString ("Tip_54", Tip_54);
            PlayerPrefs.SetString ("Key_54", Key_54);
            PlayerPrefs.SetInt ("Power_54", Power_54);
            PlayerPrefs.SetInt ("Wisdom_54", Wisdom_54);
            PlayerPrefs.SetInt ("Politics_54", Politics_54);
            PlayerPrefs.SetInt ("Command_54", Command_54);
            PlayerPrefs.SetInt ("Charm_54", Charm_54);
            PlayerPrefs.SetInt ("Arms_54", Arms_54);
            PlayerPrefs.SetInt ("Skill_54", Skill_54);
            PlayerPrefs.SetInt ("BoyOrGirl_54", BoyOrGirl_54);
            // For example, Troops_temp 300 with Lv_54 stored as 9 gives 2700.
            TroopsMax_54 = Troops_temp * PlayerPrefs.GetInt ("Lv_54", 1);
            PlayerPrefs.SetInt ("TroopsMax_54", TroopsMax_54);

            // Slot 55 writes Name, Tip, Key and eight integers under _55 keys.
            PlayerPrefs.SetString ("Name_55", Name_55);
            PlayerPrefs.SetString ("Tip_55", Tip_55);
            PlayerPrefs.SetString ("Key_55", Key_55);
            PlayerPrefs.SetInt ("Power_55", Power_55);
            PlayerPrefs.SetInt ("Wisdom_55", Wisdom_55);
            PlayerPrefs.SetInt ("Politics_55", Politics_55);
            PlayerPrefs.SetInt ("Command_55", Command_55);
            PlayerPrefs.SetInt ("Charm_55", Charm_55);
            PlayerPrefs.SetInt ("Arms_55", Arms_55);
            PlayerPrefs.SetInt ("Skill_55", Skill_55);
            PlayerPrefs.SetInt ("BoyOrGirl_55", BoyOrGirl_55);
            // For example, Troops_temp 600 with Lv_55 stored as 5 gives 3000.
            TroopsMax_55 = Troops_temp * PlayerPrefs.GetInt ("Lv_55", 1);
            PlayerPrefs.SetInt ("TroopsMax_55", TroopsMax_55);

            // Slot 56 writes its eleven values under _56 keys.
            PlayerPrefs.SetString ("Name_56", Name_56);
            PlayerPrefs.SetString ("Tip_56", Tip_56);
            PlayerPrefs.SetString ("Key_56", Key_56);
            PlayerPrefs.SetInt ("Power_56", Power_56);
            PlayerPrefs.SetInt ("Wisdom_56", Wisdom_56);
            PlayerPrefs.SetInt ("Politics_56", Politics_56);
            PlayerPrefs.SetInt ("Command_56", Command_56);
            PlayerPrefs.SetInt ("Charm_56", Charm_56);
            PlayerPrefs.SetInt ("Arms_56", Arms_56);
            PlayerPrefs.SetInt ("Skill_56", Skill_56);
            PlayerPrefs.SetInt ("BoyOrGirl_56", BoyOrGirl_56);
            // For example, Troops_temp 125 with Lv_56 stored as 8 gives 1000.
            TroopsMax_56 = Troops_temp * PlayerPrefs.GetInt ("Lv_56", 1);
            PlayerPrefs.SetInt ("TroopsMax_56", TroopsMax_56);

            // Slot 57 writes its strings and integers under _57 keys.
            PlayerPrefs.SetString ("Name_57", Name_57);
            PlayerPrefs.SetString ("Tip_57", Tip_57);
            PlayerPrefs.SetString ("Key_57", Key_57);
            PlayerPrefs.SetInt ("Power_57", Power_57);
            PlayerPrefs.SetInt ("Wisdom_57", Wisdom_57);
            PlayerPrefs.SetInt ("Politics_57", Politics_57);
            PlayerPrefs.SetInt ("Command_57", Command_57);
            PlayerPrefs.SetInt ("Charm_57", Charm_57);
            PlayerPrefs.SetInt ("Arms_57", Arms_57);
            PlayerPrefs.SetInt ("Skill_57", Skill_57);
            PlayerPrefs.SetInt ("BoyOrGirl_57", BoyOrGirl_57);
            // For example, Troops_temp 900 with Lv_57 stored as 3 gives 2700.
            TroopsMax_57 = Troops_temp * PlayerPrefs.GetInt ("Lv_57", 1);
            PlayerPrefs.SetInt ("TroopsMax_57", TroopsMax_57);

            // Slot 58 writes Name, Tip, Key and eight integers under _58 keys.
            PlayerPrefs.SetString ("Name_58", Name_58);
            PlayerPrefs.SetString ("Tip_58", Tip_58);
            PlayerPrefs.SetString ("Key_58", Key_58);
            PlayerPrefs.SetInt ("Power_58", Power_58);
            PlayerPrefs.SetInt ("Wisdom_58", Wisdom_58);
            PlayerPrefs.SetInt ("Politics_58", Politics_58);
            PlayerPrefs.SetInt ("Command_58", Command_58);
            PlayerPrefs.SetInt ("Charm_58", Charm_58);
            PlayerPrefs.SetInt ("Arms_58", Arms_58);
            PlayerPrefs.SetInt ("Skill_58", Skill_58);
            PlayerPrefs.SetInt ("BoyOrGirl_58", BoyOrGirl_58);
            // For example, Troops_temp 500 with Lv_58 stored as 7 gives 3500.
            TroopsMax_58 = Troops_temp * PlayerPrefs.GetInt ("Lv_58", 1);
            PlayerPrefs.SetInt ("TroopsMax_58", TroopsMax_58);

            // Slot 59 writes its eleven values under _59 keys.
            PlayerPrefs.SetString ("Name_59", Name_59);
            PlayerPrefs.SetString ("Tip_59", Tip_59);
            PlayerPrefs.SetString ("Key_59", Key_59);
            PlayerPrefs.SetInt ("Power_59", Power_59);
            PlayerPrefs.SetInt ("Wisdom_59", Wisdom_59);
            PlayerPrefs.SetInt ("Politics_59", Politics_59);
            PlayerPrefs.SetInt ("Command_59", Command_59);
            PlayerPrefs.SetInt ("Charm_59", Charm_59);
            PlayerPrefs.SetInt ("Arms_59", Arms_59);
            PlayerPrefs.SetInt ("Skill_59", Skill_59);
            PlayerPrefs.SetInt ("BoyOrGirl_59", BoyOrGirl_59);
            // For example, Troops_temp 220 with Lv_59 stored as 5 gives 1100.
            TroopsMax_59 = Troops_temp * PlayerPrefs.GetInt ("Lv_59", 1);
            PlayerPrefs.SetInt ("TroopsMax_59", TroopsMax_59);

            // Slot 60 writes its strings and integers under _60 keys.
            PlayerPrefs.SetString ("Name_60", Name_60);
            PlayerPrefs.SetString ("Tip_60", Tip_60);
            PlayerPrefs.SetString ("Key_60", Key_60);
            PlayerPrefs.SetInt ("Power_60", Power_60);
            PlayerPrefs.SetInt ("Wisdom_60", Wisdom_60);
            PlayerPrefs.SetInt ("Politics_60", Politics_60);
            PlayerPrefs.SetInt ("Command_60", Command_60);
            PlayerPrefs.SetInt ("Charm_60", Charm_60);
            PlayerPrefs.SetInt ("Arms_60", Arms_60);
            PlayerPrefs.SetInt ("Skill_60", Skill_60);
            PlayerPrefs.SetInt ("BoyOrGirl_60", BoyOrGirl_60);
            // For example, Troops_temp 400 with Lv_60 stored as 12 gives 4800.
            TroopsMax_60 = Troops_temp * PlayerPrefs.GetInt ("Lv_60", 1);
            PlayerPrefs.SetInt ("TroopsMax_60", TroopsMax_60);

            // Slot 61 writes Name, Tip, Key and eight integers under _61 keys.
            PlayerPrefs.SetString ("Name_61", Name_61);
            PlayerPrefs.SetString ("Tip_61", Tip_61);
            PlayerPrefs.SetString ("Key_61", Key_61);
            PlayerPrefs.SetInt ("Power_61", Power_61);
            PlayerPrefs.SetInt ("Wisdom_61", Wisdom_61);
            PlayerPrefs.SetInt ("Politics_61", Politics_61);
            PlayerPrefs.SetInt ("Command_61", Command_61);
            PlayerPrefs.SetInt ("Charm_61", Charm_61);
            PlayerPrefs.SetInt ("Arms_61", Arms_61);
            PlayerPrefs.SetInt ("Skill_61", Skill_61);
            PlayerPrefs.SetInt ("BoyOrGirl_61", BoyOrGirl_61);
            // For example, Troops_temp 750 with Lv_61 stored as 4 gives 3000.
            TroopsMax_61 = Troops_temp * PlayerPrefs.GetInt ("Lv_61", 1);
            PlayerPrefs.SetInt ("TroopsMax_61", TroopsMax_61);

            // Slot 62 writes its eleven values under _62 keys.
            PlayerPrefs.SetString ("Name_62", Name_62);
            PlayerPrefs.SetString ("Tip_62", Tip_62);
            PlayerPrefs.SetString ("Key_62", Key_62);
            PlayerPrefs.SetInt ("Power_62", Power_62);
            PlayerPrefs.SetInt ("Wisdom_62", Wisdom_62);
            PlayerPrefs.SetInt ("Politics_62", Politics_62);
            PlayerPrefs.SetInt ("Command_62", Command_62);
            PlayerPrefs.SetInt ("Charm_62", Charm_62);
            PlayerPrefs.SetInt ("Arms_62", Arms_62);
            PlayerPrefs.SetInt ("Skill_62", Skill_62);
            PlayerPrefs.SetInt ("BoyOrGirl_62", BoyOrGirl_62);
            // For example, Troops_temp 350 with Lv_62 stored as 2 gives 700.
            TroopsMax_62 = Troops_temp * PlayerPrefs.GetInt ("Lv_62", 1);
            PlayerPrefs.SetInt ("TroopsMax_62", TroopsMax_62);

            // Slot 63 writes its strings and integers under _63 keys.
            PlayerPrefs.SetString ("Name_63", Name_63);
            PlayerPrefs.SetString ("Tip_63", Tip_63);
            PlayerPrefs.SetString ("Key_63", Key_63);
            PlayerPrefs.SetInt ("Power_63", Power_63);
            PlayerPrefs.SetInt ("Wisdom_63", Wisdom_63);
            PlayerPrefs.SetInt ("Politics_63", Politics_63);
            PlayerPrefs.SetInt ("Command_63", Command_63);
            PlayerPrefs.SetInt ("Charm_63", Charm_63);
            PlayerPrefs.SetInt ("Arms_63", Arms_63);
            PlayerPrefs.SetInt ("Skill_63", Skill_63);
            PlayerPrefs.SetInt ("BoyOrGirl_63", BoyOrGirl_63);
            // For example, Troops_temp 600 with Lv_63 stored as 8 gives 4800.
            TroopsMax_63 = Troops_temp * PlayerPrefs.GetInt ("Lv_63", 1);
            PlayerPrefs.SetInt ("TroopsMax_63", TroopsMax_63);

            // Slot 64 writes Name, Tip, Key and eight integers under _64 keys.
            PlayerPrefs.SetString ("Name_64", Name_64);
            PlayerPrefs.SetString ("Tip_64", Tip_64);
            PlayerPrefs.SetString ("Key_64", Key_64);
            PlayerPrefs.SetInt ("Power_64", Power_64);
            PlayerPrefs.SetInt ("Wisdom_64", Wisdom_64);
            PlayerPrefs.SetInt ("Politics_64", Politics_64);
            PlayerPrefs.SetInt ("Command_64", Command_64);
            PlayerPrefs.SetInt ("Charm_64", Charm_64);
            PlayerPrefs.SetInt ("Arms_64", Arms_64);
            PlayerPrefs.SetInt ("Skill_64", Skill_64);
            PlayerPrefs.SetInt ("BoyOrGirl_64", BoyOrGirl_64);
            // For example, Troops_temp 200 with Lv_64 stored as 6 gives 1200.
            TroopsMax_64 = Troops_temp * PlayerPrefs.GetInt ("Lv_64", 1);
            PlayerPrefs.SetInt ("TroopsMax_64", TroopsMax_64);

            // Slot 65 writes its eleven values under _65 keys.
            PlayerPrefs.SetString ("Name_65", Name_65);
            PlayerPrefs.SetString ("Tip_65", Tip_65);
            PlayerPrefs.SetString ("Key_65", Key_65);
            PlayerPrefs.SetInt ("Power_65", Power_65);
            PlayerPrefs.SetInt ("Wisdom_65", Wisdom_65);
            PlayerPrefs.SetInt ("Politics_65", Politics_65);
            PlayerPrefs.SetInt ("Command_65", Command_65);
            PlayerPrefs.SetInt ("Charm_65", Charm_65);
            PlayerPrefs.SetInt ("Arms_65", Arms_65);
            PlayerPrefs.SetInt ("Skill_65", Skill_65);
            PlayerPrefs.SetInt ("BoyOrGirl_65", BoyOrGirl_65);
            // For example, Troops_temp 850 with Lv_65 stored as 4 gives 3400.
            TroopsMax_65 = Troops_temp * PlayerPrefs.GetInt ("Lv_65", 1);
            PlayerPrefs.SetInt ("TroopsMax_65", TroopsMax_65);

            // Slot 66 writes its strings and integers under _66 keys.
            PlayerPrefs.SetString ("Name_66", Name_66);
            PlayerPrefs.SetString ("Tip_66", Tip_66);
            PlayerPrefs.SetString ("Key_66", Key_66);
            PlayerPrefs.SetInt ("Power_66", Power_66);
            PlayerPrefs.SetInt ("Wisdom_66", Wisdom_66);
            PlayerPrefs.SetInt ("Politics_66", Politics_66);
            PlayerPrefs.SetInt ("Command_66", Command_66);
            PlayerPrefs.SetInt ("Charm_66", Charm_66);
            PlayerPrefs.SetInt ("Arms_66", Arms_66);
            PlayerPrefs.SetInt ("Skill_66", Skill_66);
            PlayerPrefs.SetInt ("BoyOrGirl_66", BoyOrGirl_66);
            // For example, Troops_temp 500 with Lv_66 stored as 14 gives 7000.
            TroopsMax_66 = Troops_temp * PlayerPrefs.GetInt ("Lv_66", 1);
            PlayerPrefs.SetInt ("TroopsMax_66", TroopsMax_66);

            // Slot 67 writes Name, Tip, Key and eight integers under _67 keys.
            PlayerPrefs.SetString ("Name_67", Name_67);
            PlayerPrefs.SetString ("Tip_67", Tip_67);
            PlayerPrefs.SetString ("Key_67", Key_67);
            PlayerPrefs.SetInt ("Power_67", Power_67);
            PlayerPrefs.SetInt ("Wisdom_67", Wisdom_67);
            PlayerPrefs.SetInt ("Politics_67", Politics_67);
            PlayerPrefs.SetInt ("Command_67", Command_67);
            PlayerPrefs.SetInt ("Charm_67", Charm_67);
            PlayerPrefs.SetInt ("Arms_67", Arms_67);
            PlayerPrefs.SetInt ("Skill_67", Skill_67);
            PlayerPrefs.SetInt ("BoyOrGirl_67", BoyOrGirl_67);
            // For example, Troops_temp 160 with Lv_67 stored as 5 gives 800.
            TroopsMax_67 = Troops_temp * PlayerPrefs.GetInt ("Lv_67", 1);
            PlayerPrefs.SetInt ("TroopsMax_67", TroopsMax_67);

            // Slot 68 writes its eleven values under _68 keys.
            PlayerPrefs.SetString ("Name_68", Name_68);
            PlayerPrefs.SetString ("Tip_68", Tip_68);
            PlayerPrefs.SetString ("Key_68", Key_68);
            PlayerPrefs.SetInt ("Power_68", Power_68);
            PlayerPrefs.SetInt ("Wisdom_68", Wisdom_68);
            PlayerPrefs.SetInt ("Politics_68", Politics_68);
            PlayerPrefs.SetInt ("Command_68", Command_68);
            PlayerPrefs.SetInt ("Charm_68", Charm_68);
            PlayerPrefs.SetInt ("Arms_68", Arms_68);
            PlayerPrefs.SetInt ("Skill_68", Skill_68);
            PlayerPrefs.SetInt ("BoyOrGirl_68", BoyOrGirl_68);
            // For example, Troops_temp 450 with Lv_68 stored as 4 gives 1800.
            TroopsMax_68 = Troops_temp * PlayerPrefs.GetInt ("Lv_68", 1);
            PlayerPrefs.SetInt ("TroopsMax_68", TroopsMax_68);

            // Slot 69 writes its strings and integers under _69 keys.
            PlayerPrefs.SetString ("Name_69", Name_69);
            PlayerPrefs.SetString ("Tip_69", Tip_69);
            PlayerPrefs.SetString ("Key_69", Key_69);
            PlayerPrefs.SetInt ("Power_69", Power_69);
            PlayerPrefs.SetInt ("Wisdom_69", Wisdom_69);
            PlayerPrefs.SetInt ("Politics_69", Politics_69);
            PlayerPrefs.SetInt ("Command_69", Command_69);
            PlayerPrefs.SetInt ("Charm_69", Charm_69);
            PlayerPrefs.SetInt ("Arms_69", Arms_69);
            PlayerPrefs.SetInt ("Skill_69", Skill_69);
            PlayerPrefs.SetInt ("BoyOrGirl_69", BoyOrGirl_69);
            // For example, Troops_temp 700 with Lv_69 stored as 6 gives 4200.
            TroopsMax_69 = Troops_temp * PlayerPrefs.GetInt ("Lv_69", 1);
            PlayerPrefs.SetInt ("TroopsMax_69", TroopsMax_69);

            // Slot 70 writes Name, Tip, Key and eight integers under _70 keys.
            PlayerPrefs.SetString ("Name_70", Name_70);
            PlayerPrefs.SetString ("Tip_70", Tip_70);
            PlayerPrefs.SetString ("Key_70", Key_70);
            PlayerPrefs.SetInt ("Power_70", Power_70);
            PlayerPrefs.SetInt ("Wisdom_70", Wisdom_70);
            PlayerPrefs.SetInt ("Politics_70", Politics_70);
            PlayerPrefs.SetInt ("Command_70", Command_70);
            PlayerPrefs.SetInt ("Charm_70", Charm_70);
            PlayerPrefs.SetInt ("Arms_70", Arms_70);
            PlayerPrefs.SetInt ("Skill_70", Skill_70);
            PlayerPrefs.SetInt ("BoyOrGirl_70", BoyOrGirl_70);
            // For example, Troops_temp 300 with Lv_70 stored as 7 gives 2100.
            TroopsMax_70 = Troops_temp * PlayerPrefs.GetInt ("Lv_70", 1);
            PlayerPrefs.SetInt ("TroopsMax_70", TroopsMax_70);

            // Slot 71 writes its eleven values under _71 keys.
            PlayerPrefs.SetString ("Name_71", Name_71);
            PlayerPrefs.SetString ("Tip_71", Tip_71);
            PlayerPrefs.SetString ("Key_71", Key_71);
            PlayerPrefs.SetInt ("Power_71", Power_71);
            PlayerPrefs.SetInt ("Wisdom_71", Wisdom_71);
            PlayerPrefs.SetInt ("Politics_71", Politics_71);
            PlayerPrefs.SetInt ("Command_71", Command_71);
            PlayerPrefs.SetInt ("Charm_71", Charm_71);
            PlayerPrefs.SetInt ("Arms_71", Arms_71);
            PlayerPrefs.SetInt ("Skill_71", Skill_71);
            PlayerPrefs.SetInt ("BoyOrGirl_71", BoyOrGirl_71);
            // For example, Troops_temp 950 with Lv_71 stored as 2 gives 1900.
            TroopsMax_71 = Troops_temp * PlayerPrefs.GetInt ("Lv_71", 1);
            PlayerPrefs.SetInt ("TroopsMax_71", TroopsMax_71);

            // Slot 72 writes its strings and integers under _72 keys.
            PlayerPrefs.SetString ("Name_72", Name_72);
            PlayerPrefs.SetString ("Tip_72", Tip_72);
            PlayerPrefs.SetString ("Key_72", Key_72);
            PlayerPrefs.SetInt ("Power_72", Power_72);
            PlayerPrefs.SetInt ("Wisdom_72", Wisdom_72);
            PlayerPrefs.SetInt ("Politics_72", Politics_72);
            PlayerPrefs.SetInt ("Command_72", Command_72);
            PlayerPrefs.SetInt ("Charm_72", Charm_72);
            PlayerPrefs.SetInt ("Arms_72", Arms_72);
            PlayerPrefs.SetInt ("Skill_72", Skill_72);
            PlayerPrefs.SetInt ("BoyOrGirl_72", BoyOrGirl_72);
            // For example, Troops_temp 400 with Lv_72 stored as 9 gives 3600.
            TroopsMax_72 = Troops_temp * PlayerPrefs.GetInt ("Lv_72", 1);
            PlayerPrefs.SetInt ("TroopsMax_72", TroopsMax_72);

            // Slot 73 writes Name, Tip, Key and eight integers under _73 keys.
            PlayerPrefs.SetString ("Name_73", Name_73);
            PlayerPrefs.SetString ("Tip_73", Tip_73);
            PlayerPrefs.SetString ("Key_73", Key_73);
            PlayerPrefs.SetInt ("Power_73", Power_73);
            PlayerPrefs.SetInt ("Wisdom_73", Wisdom_73);
            PlayerPrefs.SetInt ("Politics_73", Politics_73);
            PlayerPrefs.SetInt ("Command_73", Command_73);
            PlayerPrefs.SetInt ("Charm_73", Charm_73);
            PlayerPrefs.SetInt ("Arms_73", Arms_73);
            PlayerPrefs.SetInt ("Skill_73", Skill_73);
            PlayerPrefs.SetInt ("BoyOrGirl_73", BoyOrGirl_73);
            // For example, Troops_temp 550 with Lv_73 stored as 6 gives 3300.
            TroopsMax_73 = Troops_temp * PlayerPrefs.GetInt ("Lv_73", 1);
            PlayerPrefs.SetInt ("TroopsMax_73", TroopsMax_73);

            // Slot 74 writes its eleven values under _74 keys.
            PlayerPrefs.SetString ("Name_74", Name_74);
            PlayerPrefs.SetString ("Tip_74", Tip_74);
            PlayerPrefs.SetString ("Key_74", Key_74);
            PlayerPrefs.SetInt ("Power_74", Power_74);
            PlayerPrefs.SetInt ("Wisdom_74", Wisdom_74);
            PlayerPrefs.SetInt ("Politics_74", Politics_74);
            PlayerPrefs.SetInt ("Command_74", Command_74);
            PlayerPrefs.SetInt ("Charm_74", Charm_74);
            PlayerPrefs.SetInt ("Arms_74", Arms_74);
            PlayerPrefs.SetInt ("Skill_74", Skill_74);
            PlayerPrefs.SetInt ("BoyOrGirl_74", BoyOrGirl_74);
            // For example, Troops_temp 250 with Lv_74 stored as 12 gives 3000.
            TroopsMax_74 = Troops_temp * PlayerPrefs.GetInt ("Lv_74", 1);
            PlayerPrefs.SetInt ("TroopsMax_74", TroopsMax_74);

            // Slot 75 writes its strings and integers under _75 keys.
            PlayerPrefs.SetString ("Name_75", Name_75);
            PlayerPrefs.SetString ("Tip_75", Tip_75);
            PlayerPrefs.SetString ("Key_75", Key_75);
            PlayerPrefs.SetInt ("Power_75", Power_75);
            PlayerPrefs.SetInt ("Wisdom_75", Wisdom_75);
            PlayerPrefs.SetInt ("Politics_75", Politics_75);
            PlayerPrefs.SetInt ("Command_75", Command_75);
            PlayerPrefs.SetInt ("Charm_75", Charm_75);
            PlayerPrefs.SetInt ("Arms_75", Arms_75);
            PlayerPrefs.SetInt ("Skill_75", Skill_75);
            PlayerPrefs.SetInt ("BoyOrGirl_75", BoyOrGirl_75);
            // For example, Troops_temp 800 with Lv_75 stored as 5 gives 4000.
            TroopsMax_75 = Troops_temp * PlayerPrefs.GetInt ("Lv_75", 1);
            PlayerPrefs.SetInt ("TroopsMax_75", TroopsMax_75);

            // Slot 76 writes Name, Tip, Key and eight integers under _76 keys.
            PlayerPrefs.SetString ("Name_76", Name_76);
            PlayerPrefs.SetString ("Tip_76", Tip_76);
            PlayerPrefs.SetString ("Key_76", Key_76);
            PlayerPrefs.SetInt ("Power_76", Power_76);
            PlayerPrefs.SetInt ("Wisdom_76", Wisdom_76);
            PlayerPrefs.SetInt ("Politics_76", Politics_76);
            PlayerPrefs.SetInt ("Command_76", Command_76);
            PlayerPrefs.SetInt ("Charm_76", Charm_76);
            PlayerPrefs.SetInt ("Arms_76", Arms_76);
            PlayerPrefs.SetInt ("Skill_76", Skill_76);
            PlayerPrefs.SetInt ("BoyOrGirl_76", BoyOrGirl_76);
            // For example, Troops_temp 130 with Lv_76 stored as 10 gives 1300.
            TroopsMax_76 = Troops_temp * PlayerPrefs.GetInt ("Lv_76", 1);
            PlayerPrefs.SetInt ("TroopsMax_76", TroopsMax_76);

            // Slot 77 writes its eleven values under _77 keys.
            PlayerPrefs.SetString ("Name_77", Name_77);
            PlayerPrefs.SetString ("Tip_77", Tip_77);
            PlayerPrefs.SetString ("Key_77", Key_77);
            PlayerPrefs.SetInt ("Power_77", Power_77);
            PlayerPrefs.SetInt ("Wisdom_77", Wisdom_77);
            PlayerPrefs.SetInt ("Politics_77", Politics_77);
            PlayerPrefs.SetInt ("Command_77", Command_77);
            PlayerPrefs.SetInt ("Charm_77", Charm_77);
            PlayerPrefs.SetInt ("Arms_77", Arms_77);
            PlayerPrefs.SetInt ("Skill_77", Skill_77);
            PlayerPrefs.SetInt ("BoyOrGirl_77", BoyOrGirl_77);
            // For example, Troops_temp 600 with Lv_77 stored as 4 gives 2400.
            TroopsMax_77 = Troops_temp * PlayerPrefs.GetInt ("Lv_77", 1);
            PlayerPrefs.SetInt ("TroopsMax_77", TroopsMax_77);

            // Slot 78 writes its strings and integers under _78 keys.
            PlayerPrefs.SetString ("Name_78", Name_78);
            PlayerPrefs.SetString ("Tip_78", Tip_78);
            PlayerPrefs.SetString ("Key_78", Key_78);
            PlayerPrefs.SetInt ("Power_78", Power_78);
            PlayerPrefs.SetInt ("Wisdom_78", Wisdom_78);
            PlayerPrefs.SetInt ("Politics_78", Politics_78);
            PlayerPrefs.SetInt ("Command_78", Command_78);
            PlayerPrefs.SetInt ("Charm_78", Charm_78);
            PlayerPrefs.SetInt ("Arms_78", Arms_78);
            PlayerPrefs.SetInt ("Skill_78", Skill_78);
            PlayerPrefs.SetInt ("BoyOrGirl_78", BoyOrGirl_78);
            // For example, Troops_temp 350 with Lv_78 stored as 8 gives 2800.
            TroopsMax_78 = Troops_temp * PlayerPrefs.GetInt ("Lv_78", 1);
            PlayerPrefs.SetInt ("TroopsMax_78", TroopsMax_78);

            // Slot 79 writes Name, Tip, Key and eight integers under _79 keys.
            PlayerPrefs.SetString ("Name_79", Name_79);
            PlayerPrefs.SetString ("Tip_79", Tip_79);
            PlayerPrefs.SetString ("Key_79", Key_79);
            PlayerPrefs.SetInt ("Power_79", Power_79);
            PlayerPrefs.SetInt ("Wisdom_79", Wisdom_79);
            PlayerPrefs.SetInt ("Politics_79", Politics_79);
            PlayerPrefs.SetInt ("Command_79", Command_79);
            PlayerPrefs.SetInt ("Charm_79", Charm_79);
            PlayerPrefs.SetInt ("Arms_79", Arms_79);
            PlayerPrefs.SetInt ("Skill_79", Skill_79);
            PlayerPrefs.SetInt ("BoyOrGirl_79", BoyOrGirl_79);
            // For example, Troops_temp 500 with Lv_79 stored as 3 gives 1500.
            TroopsMax_79 = Troops_temp * PlayerPrefs.GetInt ("Lv_79", 1);
            PlayerPrefs.SetInt ("TroopsMax_79", TroopsMax_79);

            // Slot 80 writes its eleven values under _80 keys.
            PlayerPrefs.SetString ("Name_80", Name_80);
            PlayerPrefs.SetString ("Tip_80", Tip_80);
            PlayerPrefs.SetString ("Key_80", Key_80);
            PlayerPrefs.SetInt ("Power_80", Power_80);
            PlayerPrefs.SetInt ("Wisdom_80", Wisdom_80);
            PlayerPrefs.SetInt ("Politics_80", Politics_80);
            PlayerPrefs.SetInt ("Command_80", Command_80);
            PlayerPrefs.SetInt ("Charm_80", Charm_80);
            PlayerPrefs.SetInt ("Arms_80", Arms_80);
            PlayerPrefs.SetInt ("Skill_80", Skill_80);
            PlayerPrefs.SetInt ("BoyOrGirl_80", BoyOrGirl_80);
            // For example, Troops_temp 900 with Lv_80 stored as 6 gives 5400.
            TroopsMax_80 = Troops_temp * PlayerPrefs.GetInt ("Lv_80", 1);
            PlayerPrefs.SetInt ("TroopsMax_80", TroopsMax_80);

            // Slot 81 writes its strings and integers under _81 keys.
            PlayerPrefs.SetString ("Name_81", Name_81);
            PlayerPrefs.SetString ("Tip_81", Tip_81);
            PlayerPrefs.SetString ("Key_81", Key_81);
            PlayerPrefs.SetInt ("Power_81", Power_81);
            PlayerPrefs.SetInt ("Wisdom_81", Wisdom_81);
            PlayerPrefs.SetInt ("Politics_81", Politics_81);
            PlayerPrefs.SetInt ("Command_81", Command_81);
            PlayerPrefs.SetInt ("Charm_81", Charm_81);
            PlayerPrefs.SetInt ("Arms_81", Arms_81);
            PlayerPrefs.SetInt ("Skill_81", Skill_81);
            PlayerPrefs.SetInt ("BoyOrGirl_81", BoyOrGirl_81);
            // For example, Troops_temp 210 with Lv_81 stored as 10 gives 2100.
            TroopsMax_81 = Troops_temp * PlayerPrefs.GetInt ("Lv_81", 1);
            PlayerPrefs.SetInt ("TroopsMax_81", TroopsMax_81);

            // Slot 82 writes Name, Tip, Key and eight integers under _82 keys.
            PlayerPrefs.SetString ("Name_82", Name_82);
            PlayerPrefs.SetString ("Tip_82", Tip_82);
            PlayerPrefs.SetString ("Key_82", Key_82);
            PlayerPrefs.SetInt ("Power_82", Power_82);
            PlayerPrefs.SetInt ("Wisdom_82", Wisdom_82);
            PlayerPrefs.SetInt ("Politics_82", Politics_82);
            PlayerPrefs.SetInt ("Command_82", Command_82);
            PlayerPrefs.SetInt ("Charm_82", Charm_82);
            PlayerPrefs.SetInt ("Arms_82", Arms_82);
            PlayerPrefs.SetInt ("Skill_82", Skill_82);
            PlayerPrefs.SetInt ("BoyOrGirl_82", BoyOrGirl_82);
            // For example, Troops_temp 400 with Lv_82 stored as 4 gives 1600.
            TroopsMax_82 = Troops_temp * PlayerPrefs.GetInt ("Lv_82", 1);
            PlayerPrefs.SetInt ("TroopsMax_82", TroopsMax_82);

            // Slot 83 writes its eleven values under _83 keys.
            PlayerPrefs.SetString ("Name_83", Name_83);
            PlayerPrefs.SetString ("Tip_83", Tip_83);
            PlayerPrefs.SetString ("Key_83", Key_83);
            PlayerPrefs.SetInt ("Power_83", Power_83);
            PlayerPrefs.SetInt ("Wisdom_83", Wisdom_83);
            PlayerPrefs.SetInt ("Politics_83", Politics_83);
            PlayerPrefs.SetInt ("Command_83", Command_83);
            PlayerPrefs.SetInt ("Charm_83", Charm_83);
            PlayerPrefs.SetInt ("Arms_83", Arms_83);
            PlayerPrefs.SetInt ("Skill_83", Skill_83);
            PlayerPrefs.SetInt ("BoyOrGirl_83", BoyOrGirl_83);
            // For example, Troops_temp 650 with Lv_83 stored as 2 gives 1300.
            TroopsMax_83 = Troops_temp * PlayerPrefs.GetInt ("Lv_83", 1);
            PlayerPrefs.SetInt ("TroopsMax_83", TroopsMax_83);

            // Slot 84 writes its strings and integers under _84 keys.
            PlayerPrefs.SetString ("Name_84", Name_84);
            PlayerPrefs.SetString ("Tip_84", Tip_84);
            PlayerPrefs.SetString ("Key_84", Key_84);
            PlayerPrefs.SetInt ("Power_84", Power_84);
            PlayerPrefs.SetInt ("Wisdom_84", Wisdom_84);
            PlayerPrefs.SetInt ("Politics_84", Politics_84);
            PlayerPrefs.SetInt ("Command_84", Command_84);
            PlayerPrefs.SetInt ("Charm_84", Charm_84);
            PlayerPrefs.SetInt ("Arms_84", Arms_84);
            PlayerPrefs.SetInt ("Skill_84", Skill_84);
            PlayerPrefs.SetInt ("BoyOrGirl_84", BoyOrGirl_84);
            // For example, Troops_temp 300 with Lv_84 stored as 11 gives 3300.
            TroopsMax_84 = Troops_temp * PlayerPrefs.GetInt ("Lv_84", 1);
            PlayerPrefs.SetInt ("TroopsMax_84", TroopsMax_84);

            // Slot 85 writes Name, Tip, Key and eight integers under _85 keys.
            PlayerPrefs.SetString ("Name_85", Name_85);
            PlayerPrefs.SetString ("Tip_85", Tip_85);
            PlayerPrefs.SetString ("Key_85", Key_85);
            PlayerPrefs.SetInt ("Power_85", Power_85);
            PlayerPrefs.SetInt ("Wisdom_85", Wisdom_85);
            PlayerPrefs.SetInt ("Politics_85", Politics_85);
            PlayerPrefs.SetInt ("Command_85", Command_85);
            PlayerPrefs.SetInt ("Charm_85", Charm_85);
            PlayerPrefs.SetInt ("Arms_85", Arms_85);
            PlayerPrefs.SetInt ("Skill_85", Skill_85);
            PlayerPrefs.SetInt ("BoyOrGirl_85", BoyOrGirl_85);
            // For example, Troops_temp 750 with Lv_85 stored as 6 gives 4500.
            TroopsMax_85 = Troops_temp * PlayerPrefs.GetInt ("Lv_85", 1);
            PlayerPrefs.SetInt ("TroopsMax_85", TroopsMax_85);

            // Slot 86 writes its eleven values under _86 keys.
            PlayerPrefs.SetString ("Name_86", Name_86);
            PlayerPrefs.SetString ("Tip_86", Tip_86);
            PlayerPrefs.SetString ("Key_86", Key_86);
            PlayerPrefs.SetInt ("Power_86", Power_86);
            PlayerPrefs.SetInt ("Wisdom_86", Wisdom_86);
            PlayerPrefs.SetInt ("Politics_86", Politics_86);
            PlayerPrefs.SetInt ("Command_86", Command_86);
            PlayerPrefs.SetInt ("Charm_86", Charm_86);
            PlayerPrefs.SetInt ("Arms_86", Arms_86);
            PlayerPrefs.SetInt ("Skill_86", Skill_86);
            PlayerPrefs.SetInt ("BoyOrGirl_86", BoyOrGirl_86);
            // For example, Troops_temp 180 with Lv_86 stored as 10 gives 1800.
            TroopsMax_86 = Troops_temp * PlayerPrefs.GetInt ("Lv_86", 1);
            PlayerPrefs.SetInt ("TroopsMax_86", TroopsMax_86);

            // Slot 87 writes its strings and integers under _87 keys.
            PlayerPrefs.SetString ("Name_87", Name_87);
            PlayerPrefs.SetString ("Tip_87", Tip_87);
            PlayerPrefs.SetString ("Key_87", Key_87);
            PlayerPrefs.SetInt ("Power_87", Power_87);
            PlayerPrefs.SetInt ("Wisdom_87", Wisdom_87);
            PlayerPrefs.SetInt ("Politics_87", Politics_87);
            PlayerPrefs.SetInt ("Command_87", Command_87);
            PlayerPrefs.SetInt ("Charm_87", Charm_87);
            PlayerPrefs.SetInt ("Arms_87", Arms_87);
            PlayerPrefs.SetInt ("Skill_87", Skill_87);
            PlayerPrefs.SetInt ("BoyOrGirl_87", BoyOrGirl_87);
            // For example, Troops_temp 500 with Lv_87 stored as 8 gives 4000.
            TroopsMax_87 = Troops_temp * PlayerPrefs.GetInt ("Lv_87", 1);
            PlayerPrefs.SetInt ("TroopsMax_87", TroopsMax_87);

            // Slot 88 writes Name, Tip, Key and eight integers under _88 keys.
            PlayerPrefs.SetString ("Name_88", Name_88);
            PlayerPrefs.SetString ("Tip_88", Tip_88);
            PlayerPrefs.SetString ("Key_88", Key_88);
            PlayerPrefs.SetInt ("Power_88", Power_88);
            PlayerPrefs.SetInt ("Wisdom_88", Wisdom_88);
            PlayerPrefs.SetInt ("Politics_88", Politics_88);
            PlayerPrefs.SetInt ("Command_88", Command_88);
            PlayerPrefs.SetInt ("Charm_88", Charm_88);
            PlayerPrefs.SetInt ("Arms_88", Arms_88);
            PlayerPrefs.SetInt ("Skill_88", Skill_88);
            PlayerPrefs.SetInt ("BoyOrGirl_88", BoyOrGirl_88);
            // For example, Troops_temp 420 with Lv_88 stored as 5 gives 2100.
            TroopsMax_88 = Troops_temp * PlayerPrefs.GetInt ("Lv_88", 1);
            PlayerPrefs.SetInt ("TroopsMax_88", TroopsMax_88);

            // Slot 89 writes its eleven values under _89 keys.
            PlayerPrefs.SetString ("Name_89", Name_89);
            PlayerPrefs.SetString ("Tip_89", Tip_89);
            PlayerPrefs.SetString ("Key_89", Key_89);
            PlayerPrefs.SetInt ("Power_89", Power_89);
            PlayerPrefs.SetInt ("Wisdom_89", Wisdom_89);
            PlayerPrefs.SetInt ("Politics_89", Politics_89);
            PlayerPrefs.SetInt ("Command_89", Command_89);
            PlayerPrefs.SetInt ("Charm_89", Charm_89);
            PlayerPrefs.SetInt ("Arms_89", Arms_89);
            PlayerPrefs.SetInt ("Skill_89", Skill_89);
            PlayerPrefs.SetInt ("BoyOrGirl_89", BoyOrGirl_89);
            // For example, Troops_temp 600 with Lv_89 stored as 9 gives 5400.
            TroopsMax_89 = Troops_temp * PlayerPrefs.GetInt ("Lv_89", 1);
            PlayerPrefs.SetInt ("TroopsMax_89", TroopsMax_89);

            // Slot 90 writes its strings and integers under _90 keys.
            PlayerPrefs.SetString ("Name_90", Name_90);
            PlayerPrefs.SetString ("Tip_90", Tip_90);
            PlayerPrefs.SetString ("Key_90", Key_90);
            PlayerPrefs.SetInt ("Power_90", Power_90);
            PlayerPrefs.SetInt ("Wisdom_90", Wisdom_90);
            PlayerPrefs.SetInt ("Politics_90", Politics_90);
            PlayerPrefs.SetInt ("Command_90", Command_90);
            PlayerPrefs.SetInt ("Charm_90", Charm_90);
            PlayerPrefs.SetInt ("Arms_90", Arms_90);
            PlayerPrefs.SetInt ("Skill_90", Skill_90);
            PlayerPrefs.SetInt ("BoyOrGirl_90", BoyOrGirl_90);
            // For example, Troops_temp 275 with Lv_90 stored as 4 gives 1100.
            TroopsMax_90 = Troops_temp * PlayerPrefs.GetInt ("Lv_90", 1);
            PlayerPrefs.SetInt ("TroopsMax_90", TroopsMax_90);

            // Slot 91 writes Name, Tip, Key and eight integers under _91 keys.
            PlayerPrefs.SetString ("Name_91", Name_91);
            PlayerPrefs.SetString ("Tip_91", Tip_91);
            PlayerPrefs.SetString ("Key_91", Key_91);
            PlayerPrefs.SetInt ("Power_91", Power_91);
            PlayerPrefs.SetInt ("Wisdom_91", Wisdom_91);
            PlayerPrefs.SetInt ("Politics_91", Politics_91);
            PlayerPrefs.SetInt ("Command_91", Command_91);
            PlayerPrefs.SetInt ("Charm_91", Charm_91);
            PlayerPrefs.SetInt ("Arms_91", Arms_91);
            PlayerPrefs.SetInt ("Skill_91", Skill_91);
            PlayerPrefs.SetInt ("BoyOrGirl_91", BoyOrGirl_91);
            // For example, Troops_temp 800 with Lv_91 stored as 7 gives 5600.
            TroopsMax_91 = Troops_temp * PlayerPrefs.GetInt ("Lv_91", 1);
            PlayerPrefs.SetInt ("TroopsMax_91", TroopsMax_91);

            // Slot 92 writes its eleven values under _92 keys.
            PlayerPrefs.SetString ("Name_92", Name_92);
            PlayerPrefs.SetString ("Tip_92", Tip_92);
            PlayerPrefs.SetString ("Key_92", Key_92);
            PlayerPrefs.SetInt ("Power_92", Power_92);
            PlayerPrefs.SetInt ("Wisdom_92", Wisdom_92);
            PlayerPrefs.SetInt ("Politics_92", Politics_92);
            PlayerPrefs.SetInt ("Command_92", Command_92);
            PlayerPrefs.SetInt ("Charm_92", Charm_92);
            PlayerPrefs.SetInt ("Arms_92", Arms_92);
            PlayerPrefs.SetInt ("Skill_92", Skill_92);
            PlayerPrefs.SetInt ("BoyOrGirl_92", BoyOrGirl_92);
            // For example, Troops_temp 350 with Lv_92 stored as 6 gives 2100.
            TroopsMax_92 = Troops_temp * PlayerPrefs.GetInt ("Lv_92", 1);
            PlayerPrefs.SetInt ("TroopsMax_92", TroopsMax_92);

            // Slot 93 writes its strings and integers under _93 keys.
            PlayerPrefs.SetString ("Name_93", Name_93);
            PlayerPrefs.SetString ("Tip_93", Tip_93);
            PlayerPrefs.SetString ("Key_93", Key_93);
            PlayerPrefs.SetInt ("Power_93", Power_93);
            PlayerPrefs.SetInt ("Wisdom_93", Wisdom_93);
            PlayerPrefs.SetInt ("Politics_93", Politics_93);
            PlayerPrefs.SetInt ("Command_93", Command_93);
            PlayerPrefs.SetInt ("Charm_93", Charm_93);
            PlayerPrefs.SetInt ("Arms_93", Arms_93);
            PlayerPrefs.SetInt ("Skill_93", Skill_93);
            PlayerPrefs.SetInt ("BoyOrGirl_93", BoyOrGirl_93);
            // For example, Troops_temp 500 with Lv_93 stored as 4 gives 2000.
            TroopsMax_93 = Troops_temp * PlayerPrefs.GetInt ("Lv_93", 1);
            PlayerPrefs.SetInt ("TroopsMax_93", TroopsMax_93);

            // Slot 94 writes Name, Tip, Key and eight integers under _94 keys.
            PlayerPrefs.SetString ("Name_94", Name_94);
            PlayerPrefs.SetString ("Tip_94", Tip_94);
            PlayerPrefs.SetString ("Key_94", Key_94);
            PlayerPrefs.SetInt ("Power_94", Power_94);
            PlayerPrefs.SetInt ("Wisdom_94", Wisdom_94);
            PlayerPrefs.SetInt ("Politics_94", Politics_94);
            PlayerPrefs.SetInt ("Command_94", Command_94);
            PlayerPrefs.SetInt ("Charm_94", Charm_94);
            PlayerPrefs.SetInt ("Arms_94", Arms_94);
            PlayerPrefs.SetInt ("Skill_94", Skill_94);
            PlayerPrefs.SetInt ("BoyOrGirl_94", BoyOrGirl_94);
            // For example, Troops_temp 140 with Lv_94 stored as 5 gives 700.
            TroopsMax_94 = Troops_temp * PlayerPrefs.GetInt ("Lv_94", 1);
            PlayerPrefs.SetInt ("TroopsMax_94", TroopsMax_94);

            // Slot 95 writes its eleven values under _95 keys.
            PlayerPrefs.SetString ("Name_95", Name_95);
            PlayerPrefs.SetString ("Tip_95", Tip_95);
            PlayerPrefs.SetString ("Key_95", Key_95);
            PlayerPrefs.SetInt ("Power_95", Power_95);
            PlayerPrefs.SetInt ("Wisdom_95", Wisdom_95);
            PlayerPrefs.SetInt ("Politics_95", Politics_95);
            PlayerPrefs.SetInt ("Command_95", Command_95);
            PlayerPrefs.SetInt ("Charm_95", Charm_95);
            PlayerPrefs.SetInt ("Arms_95", Arms_95);
            PlayerPrefs.SetInt ("Skill_95", Skill_95);
            PlayerPrefs.SetInt ("BoyOrGirl_95", BoyOrGirl_95);
            // For example, Troops_temp 700 with Lv_95 stored as 8 gives 5600.
            TroopsMax_95 = Troops_temp * PlayerPrefs.GetInt ("Lv_95", 1);
            PlayerPrefs.SetInt ("TroopsMax_95", TroopsMax_95);

            // Slot 96 writes its strings and integers under _96 keys.
            PlayerPrefs.SetString ("Name_96", Name_96);
            PlayerPrefs.SetString ("Tip_96", Tip_96);
            PlayerPrefs.SetString ("Key_96", Key_96);
            PlayerPrefs.SetInt ("Power_96", Power_96);
            PlayerPrefs.SetInt ("Wisdom_96", Wisdom_96);
            PlayerPrefs.SetInt ("Politics_96", Politics_96);
            PlayerPrefs.SetInt ("Command_96", Command_96);
            PlayerPrefs.SetInt ("Charm_96", Charm_96);
            PlayerPrefs.SetInt ("Arms_96", Arms_96);
            PlayerPrefs.SetInt ("Skill_96", Skill_96);
            PlayerPrefs.SetInt ("BoyOrGirl_96", BoyOrGirl_96);
            // For example, Troops_temp 450 with Lv_96 stored as 2 gives 900.
            TroopsMax_96 = Troops_temp * PlayerPrefs.GetInt ("Lv_96", 1);
            PlayerPrefs.SetInt ("TroopsMax_96", TroopsMax_96);

            // Slot 97 writes Name, Tip, Key and eight integers under _97 keys.
            PlayerPrefs.SetString ("Name_97", Name_97);
            PlayerPrefs.SetString ("Tip_97", Tip_97);
            PlayerPrefs.SetString ("Key_97", Key_97);
            PlayerPrefs.SetInt ("Power_97", Power_97);
            PlayerPrefs.SetInt ("Wisdom_97", Wisdom_97);
            PlayerPrefs.SetInt ("Politics_97", Politics_97);
            PlayerPrefs.SetInt ("Command_97", Command_97);
            PlayerPrefs.SetInt ("Charm_97", Charm_97);
            PlayerPrefs.SetInt ("Arms_97", Arms_97);
            PlayerPrefs.SetInt ("Skill_97", Skill_97);
            PlayerPrefs.SetInt ("BoyOrGirl_97", BoyOrGirl_97);
            // For example, Troops_temp 320 with Lv_97 stored as 10 gives 3200.
            TroopsMax_97 = Troops_temp * PlayerPrefs.GetInt ("Lv_97", 1);
            PlayerPrefs.SetInt ("TroopsMax_97", TroopsMax_97);

            // Slot 98 writes its eleven values under _98 keys.
            PlayerPrefs.SetString ("Name_98", Name_98);
            PlayerPrefs.SetString ("Tip_98", Tip_98);
            PlayerPrefs.SetString ("Key_98", Key_98);
            PlayerPrefs.SetInt ("Power_98", Power_98);
            PlayerPrefs.SetInt ("Wisdom_98", Wisdom_98);
            PlayerPrefs.SetInt ("Politics_98", Politics_98);
            PlayerPrefs.SetInt ("Command_98", Command_98);
            PlayerPrefs.SetInt ("Charm_98", Charm_98);
            PlayerPrefs.SetInt ("Arms_98", Arms_98);
            PlayerPrefs.SetInt ("Skill_98", Skill_98);
            PlayerPrefs.SetInt ("BoyOrGirl_98", BoyOrGirl_98);
            // For example, Troops_temp 550 with Lv_98 stored as 4 gives 2200.
            TroopsMax_98 = Troops_temp * PlayerPrefs.GetInt ("Lv_98", 1);
            PlayerPrefs.SetInt ("TroopsMax_98", TroopsMax_98);

            // Slot 99 writes its strings and integers under _99 keys.
            PlayerPrefs.SetString ("Name_99", Name_99);
            PlayerPrefs.SetString ("Tip_99", Tip_99);
            PlayerPrefs.SetString ("Key_99", Key_99);
            PlayerPrefs.SetInt ("Power_99", Power_99);
            PlayerPrefs.SetInt ("Wisdom_99", Wisdom_99);
            PlayerPrefs.SetInt ("Politics_99", Politics_99);
            PlayerPrefs.SetInt ("Command_99", Command_99);
            PlayerPrefs.SetInt ("Charm_99", Charm_99);
            PlayerPrefs.SetInt ("Arms_99", Arms_99);
            PlayerPrefs.SetInt ("Skill_99", Skill_99);
            PlayerPrefs.SetInt ("BoyOrGirl_99", BoyOrGirl_99);
            // For example, Troops_temp 1000 with Lv_99 stored as 6 gives 6000.
            TroopsMax_99 = Troops_temp * PlayerPrefs.GetInt ("Lv_99", 1);
            PlayerPrefs.SetInt ("TroopsMax_99", TroopsMax_99);

            // Slot 100 writes Name, Tip, Key and eight integers under _100 keys; none of these
            // collide with the _10 or _1 keys.
            PlayerPrefs.SetString ("Name_100", Name_100);
            PlayerPrefs.SetString ("Tip_100", Tip_100);
            PlayerPrefs.SetString ("Key_100", Key_100);
            PlayerPrefs.SetInt ("Power_100", Power_100);
            PlayerPrefs.SetInt ("Wisdom_100", Wisdom_100);
            PlayerPrefs.SetInt ("Politics_100", Politics_100);
            PlayerPrefs.SetInt ("Command_100", Command_100);
            PlayerPrefs.SetInt ("Charm_100", Charm_100);
            PlayerPrefs.SetInt ("Arms_100", Arms_100);
            PlayerPrefs.SetInt ("Skill_100", Skill_100);
            PlayerPrefs.SetInt ("BoyOrGirl_100", BoyOrGirl_100);
            // For example, Troops_temp 250 with Lv_100 stored as 16 gives 4000.
            TroopsMax_100 = Troops_temp * PlayerPrefs.GetInt ("Lv_100", 1);
            PlayerPrefs.SetInt ("TroopsMax_100", TroopsMax_100);

            // Slot 101 writes its eleven values under _101 keys.
            PlayerPrefs.SetString ("Name_101", Name_101);
            PlayerPrefs.SetString ("Tip_101", Tip_101);
            PlayerPrefs.SetString ("Key_101", Key_101);
            PlayerPrefs.SetInt ("Power_101", Power_101);
            PlayerPrefs.SetInt ("Wisdom_101", Wisdom_101);
            PlayerPrefs.SetInt ("Politics_101", Politics_101);
            PlayerPrefs.SetInt ("Command_101", Command_101);
            PlayerPrefs.SetInt ("Charm_101", Charm_101);
            PlayerPrefs.SetInt ("Arms_101", Arms_101);
            PlayerPrefs.SetInt ("Skill_101", Skill_101);
            PlayerPrefs.SetInt ("BoyOrGirl_101", BoyOrGirl_101);
            // For example, Troops_temp 600 with Lv_101 stored as 3 gives 1800.
            TroopsMax_101 = Troops_temp * PlayerPrefs.GetInt ("Lv_101", 1);
            PlayerPrefs.SetInt ("TroopsMax_101", TroopsMax_101);

            // Slot 102 writes its strings and integers under _102 keys.
            PlayerPrefs.SetString ("Name_102", Name_102);
            PlayerPrefs.SetString ("Tip_102", Tip_102);
            PlayerPrefs.SetString ("Key_102", Key_102);
            PlayerPrefs.SetInt ("Power_102", Power_102);
            PlayerPrefs.SetInt ("Wisdom_102", Wisdom_102);
            PlayerPrefs.SetInt ("Politics_102", Politics_102);
            PlayerPrefs.SetInt ("Command_102", Command_102);
            PlayerPrefs.SetInt ("Charm_102", Charm_102);
            PlayerPrefs.SetInt ("Arms_102", Arms_102);
            PlayerPrefs.SetInt ("Skill_102", Skill_102);
            PlayerPrefs.SetInt ("BoyOrGirl_102", BoyOrGirl_102);
            // For example, Troops_temp 400 with Lv_102 stored as 5 gives 2000.
            TroopsMax_102 = Troops_temp * PlayerPrefs.GetInt ("Lv_102", 1);
            PlayerPrefs.SetInt ("TroopsMax_102", TroopsMax_102);

            // Slot 103 writes Name, Tip, Key and eight integers under _103 keys.
            PlayerPrefs.SetString ("Name_103", Name_103);
            PlayerPrefs.SetString ("Tip_103", Tip_103);
            PlayerPrefs.SetString ("Key_103", Key_103);
            PlayerPrefs.SetInt ("Power_103", Power_103);
            PlayerPrefs.SetInt ("Wisdom_103", Wisdom_103);
            PlayerPrefs.SetInt ("Politics_103", Politics_103);
            PlayerPrefs.SetInt ("Command_103", Command_103);
            PlayerPrefs.SetInt ("Charm_103", Charm_103);
            PlayerPrefs.SetInt ("Arms_103", Arms_103);
            PlayerPrefs.SetInt ("Skill_103", Skill_103);
            PlayerPrefs.SetInt ("BoyOrGirl_103", BoyOrGirl_103);
            // For example, Troops_temp 850 with Lv_103 stored as 2 gives 1700.
            TroopsMax_103 = Troops_temp * PlayerPrefs.GetInt ("Lv_103", 1);
            PlayerPrefs.SetInt ("TroopsMax_103", TroopsMax_103);

            // Slot 104 closes the contiguous run with the same eleven writes under _104 keys.
            PlayerPrefs.SetString ("Name_104", Name_104);
            PlayerPrefs.SetString ("Tip_104", Tip_104);
            PlayerPrefs.SetString ("Key_104", Key_104);
            PlayerPrefs.SetInt ("Power_104", Power_104);
            PlayerPrefs.SetInt ("Wisdom_104", Wisdom_104);
            PlayerPrefs.SetInt ("Politics_104", Politics_104);
            PlayerPrefs.SetInt ("Command_104", Command_104);
            PlayerPrefs.SetInt ("Charm_104", Charm_104);
            PlayerPrefs.SetInt ("Arms_104", Arms_104);
            PlayerPrefs.SetInt ("Skill_104", Skill_104);
            PlayerPrefs.SetInt ("BoyOrGirl_104", BoyOrGirl_104);
            // For example, Troops_temp 300 with Lv_104 stored as 13 gives 3900.
            TroopsMax_104 = Troops_temp * PlayerPrefs.GetInt ("Lv_104", 1);
            PlayerPrefs.SetInt ("TroopsMax_104", TroopsMax_104);

            // Slots 10000 to 10005 write Name and Tip but no Key string, unlike slots 1 to 104.
            // Their eight integers and TroopsMax follow the same pattern as the low slots.
            PlayerPrefs.SetString ("Name_10000", Name_10000);
            PlayerPrefs.SetString ("Tip_10000", Tip_10000);
            PlayerPrefs.SetInt ("Power_10000", Power_10000);
            PlayerPrefs.SetInt ("Wisdom_10000", Wisdom_10000);
            PlayerPrefs.SetInt ("Politics_10000", Politics_10000);
            PlayerPrefs.SetInt ("Command_10000", Command_10000);
            PlayerPrefs.SetInt ("Charm_10000", Charm_10000);
            PlayerPrefs.SetInt ("Arms_10000", Arms_10000);
            PlayerPrefs.SetInt ("Skill_10000", Skill_10000);
            PlayerPrefs.SetInt ("BoyOrGirl_10000", BoyOrGirl_10000);
            // For example, Troops_temp 500 with Lv_10000 stored as 4 gives TroopsMax_10000 of
            // 2000.
            TroopsMax_10000 = Troops_temp * PlayerPrefs.GetInt ("Lv_10000", 1);
            PlayerPrefs.SetInt ("TroopsMax_10000", TroopsMax_10000);

            // Slot 10001 writes Name, Tip and eight integers under _10001 keys, with no Key
            // string.
            PlayerPrefs.SetString ("Name_10001", Name_10001);
            PlayerPrefs.SetString ("Tip_10001", Tip_10001);
            PlayerPrefs.SetInt ("Power_10001", Power_10001);
            PlayerPrefs.SetInt ("Wisdom_10001", Wisdom_10001);
            PlayerPrefs.SetInt ("Politics_10001", Politics_10001);
            PlayerPrefs.SetInt ("Command_10001", Command_10001);
            PlayerPrefs.SetInt ("Charm_10001", Charm_10001);
            PlayerPrefs.SetInt ("Arms_10001", Arms_10001);
            PlayerPrefs.SetInt ("Skill_10001", Skill_10001);
            PlayerPrefs.SetInt ("BoyOrGirl_10001", BoyOrGirl_10001);
            // For example, Troops_temp 700 with Lv_10001 absent gives 700, from the fallback of 1.
            TroopsMax_10001 = Troops_temp * PlayerPrefs.GetInt ("Lv_10001", 1);
            PlayerPrefs.SetInt ("TroopsMax_10001", TroopsMax_10001);

            // Slot 10002 writes its strings and integers under _10002 keys, with no Key string.
            PlayerPrefs.SetString ("Name_10002", Name_10002);
            PlayerPrefs.SetString ("Tip_10002", Tip_10002);
            PlayerPrefs.SetInt ("Power_10002", Power_10002);
            PlayerPrefs.SetInt ("Wisdom_10002", Wisdom_10002);
            PlayerPrefs.SetInt ("Politics_10002", Politics_10002);
            PlayerPrefs.SetInt ("Command_10002", Command_10002);
            PlayerPrefs.SetInt ("Charm_10002", Charm_10002);
            PlayerPrefs.SetInt ("Arms_10002", Arms_10002);
            PlayerPrefs.SetInt ("Skill_10002", Skill_10002);
            PlayerPrefs.SetInt ("BoyOrGirl_10002", BoyOrGirl_10002);
            // For example, Troops_temp 250 with Lv_10002 stored as 8 gives 2000.
            TroopsMax_10002 = Troops_temp * PlayerPrefs.GetInt ("Lv_10002", 1);
            PlayerPrefs.SetInt ("TroopsMax_10002", TroopsMax_10002);

            // Slot 10003 writes Name, Tip and eight integers under _10003 keys.
            PlayerPrefs.SetString ("Name_10003", Name_10003);
            PlayerPrefs.SetString ("Tip_10003", Tip_10003);
            PlayerPrefs.SetInt ("Power_10003", Power_10003);
            PlayerPrefs.SetInt ("Wisdom_10003", Wisdom_10003);
            PlayerPrefs.SetInt ("Politics_10003", Politics_10003);
            PlayerPrefs.SetInt ("Command_10003", Command_10003);
            PlayerPrefs.SetInt ("Charm_10003", Charm_10003);
            PlayerPrefs.SetInt ("Arms_10003", Arms_10003);
            PlayerPrefs.SetInt ("Skill_10003", Skill_10003);
            PlayerPrefs.SetInt ("BoyOrGirl_10003", BoyOrGirl_10003);
            // For example, Troops_temp 400 with Lv_10003 stored as 9 gives 3600.
            TroopsMax_10003 = Troops_temp * PlayerPrefs.GetInt ("Lv_10003", 1);
            PlayerPrefs.SetInt ("TroopsMax_10003", TroopsMax_10003);

            // Slot 10004 writes its strings and integers under _10004 keys, with no Key string.
            PlayerPrefs.SetString ("Name_10004", Name_10004);
            PlayerPrefs.SetString ("Tip_10004", Tip_10004);
            PlayerPrefs.SetInt ("Power_10004", Power_10004);
            PlayerPrefs.SetInt ("Wisdom_10004", Wisdom_10004);
            PlayerPrefs.SetInt ("Politics_10004", Politics_10004);
            PlayerPrefs.SetInt ("Command_10004", Command_10004);
            PlayerPrefs.SetInt ("Charm_10004", Charm_10004);
            PlayerPrefs.SetInt ("Arms_10004", Arms_10004);
            PlayerPrefs.SetInt ("Skill_10004", Skill_10004);
            PlayerPrefs.SetInt ("BoyOrGirl_10004", BoyOrGirl_10004);
            // For example, Troops_temp 600 with Lv_10004 stored as 5 gives 3000.
            TroopsMax_10004 = Troops_temp * PlayerPrefs.GetInt ("Lv_10004", 1);
            PlayerPrefs.SetInt ("TroopsMax_10004", TroopsMax_10004);

            // Slot 10005 is the last slot written, so its values are in PlayerPrefs before the
            // Use_ID reads below.
            PlayerPrefs.SetString ("Name_10005", Name_10005);
            PlayerPrefs.SetString ("Tip_10005", Tip_10005);
            PlayerPrefs.SetInt ("Power_10005", Power_10005);
            PlayerPrefs.SetInt ("Wisdom_10005", Wisdom_10005);
            PlayerPrefs.SetInt ("Politics_10005", Politics_10005);
            PlayerPrefs.SetInt ("Command_10005", Command_10005);
            PlayerPrefs.SetInt ("Charm_10005", Charm_10005);
            PlayerPrefs.SetInt ("Arms_10005", Arms_10005);
            PlayerPrefs.SetInt ("Skill_10005", Skill_10005);
            PlayerPrefs.SetInt ("BoyOrGirl_10005", BoyOrGirl_10005);
            // For example, Troops_temp 350 with Lv_10005 stored as 6 gives 2100.
            TroopsMax_10005 = Troops_temp * PlayerPrefs.GetInt ("Lv_10005", 1);
            PlayerPrefs.SetInt ("TroopsMax_10005", TroopsMax_10005);

            // The chosen slot is fetched by building each key from Use_ID, and the + operator
            // turns the int into its decimal text, so Use_ID 12 reads Name_12. These reads follow
            // every write above in the same call, so for any slot written here they return the
            // values just set from the fields.
            Game.Player_Name = PlayerPrefs.GetString ("Name_" + Use_ID);
            // Power, like the other integers below, falls back to 0 when Use_ID names a slot with
            // no stored key, such as 0 or 105.
            Game.Player_Power = PlayerPrefs.GetInt ("Power_" + Use_ID, 0);
            Game.Player_Wisdom = PlayerPrefs.GetInt ("Wisdom_" + Use_ID, 0);
            // Politics and Command use the same Use_ID-built key shape and the same fallback of 0.
            Game.Player_Politics = PlayerPrefs.GetInt ("Politics_" + Use_ID, 0);
            Game.Player_Command = PlayerPrefs.GetInt ("Command_" + Use_ID, 0);
            // Charm is the last attribute copied. Arms, Skill and BoyOrGirl are written per slot
            // above but are not copied into Game here.
            Game.Player_Charm = PlayerPrefs.GetInt ("Charm_" + Use_ID, 0);
            // For a written slot, TroopsMax was stored a few lines earlier as Troops_temp times
            // its stored Lv. With Troops_temp 500, Use_ID 3 and Lv_3 stored as 4,
            // Game.Player_TroopsMax becomes 2000.
            Game.Player_TroopsMax = PlayerPrefs.GetInt ("TroopsMax_" + Use_ID, 0);
        }
    }

}

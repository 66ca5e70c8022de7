using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Advertisements;

public partial class Player_all : MonoBehaviour
{

    void Start()
    {
        Use_ID = PlayerPrefs.GetInt ("Use_ID", 0);

        Lv_1 = PlayerPrefs.GetInt ("Lv_1",1);
        Level_1 = PlayerPrefs.GetInt ("Level_1",0);
        Have_1 = PlayerPrefs.GetInt ("Have_1",0);

        Lv_2 = PlayerPrefs.GetInt ("Lv_2",1);
        Level_2 = PlayerPrefs.GetInt ("Level_2",0);
        Have_2 = PlayerPrefs.GetInt ("Have_2",0);

        Lv_3 = PlayerPrefs.GetInt ("Lv_3",1);
        Level_3 = PlayerPrefs.GetInt ("Level_3",0);
        Have_3 = PlayerPrefs.GetInt ("Have_3",0);

        Lv_4 = PlayerPrefs.GetInt ("Lv_4",1);
        Level_4 = PlayerPrefs.GetInt ("Level_4",0);
        Have_4 = PlayerPrefs.GetInt ("Have_4",0);

        Lv_5 = PlayerPrefs.GetInt ("Lv_5",1);
        Level_5 = PlayerPrefs.GetInt ("Level_5", 0);
        Have_5 = PlayerPrefs.GetInt ("Have_5", 0);

        Lv_6 = PlayerPrefs.GetInt ("Lv_6", 1);
        Level_6 = PlayerPrefs.GetInt ("Level_6",0);
        Have_6 = PlayerPrefs.GetInt ("Have_6",0);

        Lv_7 = PlayerPrefs.GetInt ("Lv_7",1);
        Level_7 = PlayerPrefs.GetInt ("Level_7",0);
        Have_7 = PlayerPrefs.GetInt ("Have_7",0);

        Lv_8 = PlayerPrefs.GetInt ("Lv_8",1);
        Level_8 = PlayerPrefs.GetInt ("Level_8",0);
        Have_8 = PlayerPrefs.GetInt ("Have_8",0);

        Lv_9 = PlayerPrefs.GetInt ("Lv_9",1);
        Level_9 = PlayerPrefs.GetInt ("Level_9",0);
        Have_9 = PlayerPrefs.GetInt ("Have_9",0);

        Lv_10 = PlayerPrefs.GetInt ("Lv_10",1);
        Level_10 = PlayerPrefs.GetInt ("Level_10",0);
        Have_10 = PlayerPrefs.GetInt ("Have_10",0);

        Lv_11 = PlayerPrefs.GetInt ("Lv_11",1);
        Level_11 = PlayerPrefs.GetInt ("Level_11",0);
        Have_11 = PlayerPrefs.GetInt ("Have_11",0);

        Lv_12 = PlayerPrefs.GetInt ("Lv_12",1);
        Level_12 = PlayerPrefs.GetInt ("Level_12",0);
        Have_12 = PlayerPrefs.GetInt ("Have_12",0);

        Lv_13 = PlayerPrefs.GetInt ("Lv_13",1);
        Level_13 = PlayerPrefs.GetInt ("Level_13",0);
        Have_13 = PlayerPrefs.GetInt ("Have_13",0);

        Lv_14 = PlayerPrefs.GetInt ("Lv_14", 1);
        Level_14 = PlayerPrefs.GetInt ("Level_14", 0);
        Have_14 = PlayerPrefs.GetInt ("Have_14", 0);

        Lv_15 = PlayerPrefs.GetInt ("Lv_15", 1);
        Level_15 = PlayerPrefs.GetInt ("Level_15", 0);
        Have_15 = PlayerPrefs.GetInt ("Have_15", 0);

        Lv_16 = PlayerPrefs.GetInt ("Lv_16", 1);
        Level_16 = PlayerPrefs.GetInt ("Level_16", 0);
        Have_16 = PlayerPrefs.GetInt ("Have_16", 0);

        Lv_17 = PlayerPrefs.GetInt ("Lv_17", 1);
        Level_17 = PlayerPrefs.GetInt ("Level_17", 0);
        Have_17 = PlayerPrefs.GetInt ("Have_17", 0);

        Lv_18 = PlayerPrefs.GetInt ("Lv_18", 1);
        Level_18 = PlayerPrefs.GetInt ("Level_18", 0);
        Have_18 = PlayerPrefs.GetInt ("Have_18", 0);

        Lv_19 = PlayerPrefs.GetInt ("Lv_19", 1);
        Level_19 = PlayerPrefs.GetInt ("Level_19", 0);
        Have_19 = PlayerPrefs.GetInt ("Have_19", 0);

        Lv_20 = PlayerPrefs.GetInt ("Lv_20", 1);
        Level_20 = PlayerPrefs.GetInt ("Level_20", 0);
        Have_20 = PlayerPrefs.GetInt ("Have_20", 0);

        Lv_21 = PlayerPrefs.GetInt ("Lv_21", 1);
        Level_21 = PlayerPrefs.GetInt ("Level_21", 0);
        Have_21 = PlayerPrefs.GetInt ("Have_21", 0);

        Lv_22 = PlayerPrefs.GetInt ("Lv_22", 1);
        Level_22 = PlayerPrefs.GetInt ("Level_22", 0);
        Have_22 = PlayerPrefs.GetInt ("Have_22", 0);

        Lv_23 = PlayerPrefs.GetInt ("Lv_23", 1);
        Level_23 = PlayerPrefs.GetInt ("Level_23", 0);
        Have_23 = PlayerPrefs.GetInt ("Have_23", 0);

        Lv_24 = PlayerPrefs.GetInt ("Lv_24", 1);
        Level_24 = PlayerPrefs.GetInt ("Level_24", 0);
        Have_24 = PlayerPrefs.GetInt ("Have_24", 0);

        Lv_25 = PlayerPrefs.GetInt ("Lv_25", 1);
        Level_25 = PlayerPrefs.GetInt ("Level_25", 0);
        Have_25 = PlayerPrefs.GetInt ("Have_25", 0);

        Lv_26 = PlayerPrefs.GetInt ("Lv_26", 1);
        Level_26 = PlayerPrefs.GetInt ("Level_26", 0);
        Have_26 = PlayerPrefs.GetInt ("Have_26", 0);

        Lv_27 = PlayerPrefs.GetInt ("Lv_27", 1);
        Level_27 = PlayerPrefs.GetInt ("Level_27", 0);
        Have_27 = PlayerPrefs.GetInt ("Have_27", 0);

        Lv_28 = PlayerPrefs.GetInt ("Lv_28", 1);
        Level_28 = PlayerPrefs.GetInt ("Level_28", 0);
        Have_28 = PlayerPrefs.GetInt ("Have_28", 0);

        Lv_29 = PlayerPrefs.GetInt ("Lv_29", 1);
        Level_29 = PlayerPrefs.GetInt ("Level_29", 0);
        Have_29 = PlayerPrefs.GetInt ("Have_29", 0);

        Lv_30 = PlayerPrefs.GetInt ("Lv_30", 1);
        Level_30 = PlayerPrefs.GetInt ("Level_30", 0);
        Have_30 = PlayerPrefs.GetInt ("Have_30", 0);

        Lv_31 = PlayerPrefs.GetInt ("Lv_31", 1);
        Level_31 = PlayerPrefs.GetInt ("Level_31", 0);
        Have_31 = PlayerPrefs.GetInt ("Have_31", 0);

        Lv_32 = PlayerPrefs.GetInt ("Lv_32", 1);
        Level_32 = PlayerPrefs.GetInt ("Level_32", 0);
        Have_32 = PlayerPrefs.GetInt ("Have_32", 0);

        Lv_33 = PlayerPrefs.GetInt ("Lv_33", 1);
        Level_33 = PlayerPrefs.GetInt ("Level_33", 0);
        Have_33 = PlayerPrefs.GetInt ("Have_33", 0);

        Lv_34 = PlayerPrefs.GetInt ("Lv_34", 1);
        Level_34 = PlayerPrefs.GetInt ("Level_34", 0);
        Have_34 = PlayerPrefs.GetInt ("Have_34", 0);

        Lv_35 = PlayerPrefs.GetInt ("Lv_35", 1);
        Level_35 = PlayerPrefs.GetInt ("Level_35", 0);
        Have_35 = PlayerPrefs.GetInt ("Have_35", 0);

        Lv_36 = PlayerPrefs.GetInt ("Lv_36", 1);
        Level_36 = PlayerPrefs.GetInt ("Level_36", 0);
        Have_36 = PlayerPrefs.GetInt ("Have_36", 0);

        Lv_37 = PlayerPrefs.GetInt ("Lv_37", 1);
        Level_37 = PlayerPrefs.GetInt ("Level_37", 0);
        Have_37 = PlayerPrefs.GetInt ("Have_37", 0);

        Lv_38 = PlayerPrefs.GetInt ("Lv_38", 1);
        Level_38 = PlayerPrefs.GetInt ("Level_38", 0);
        Have_38 = PlayerPrefs.GetInt ("Have_38", 0);

        Lv_39 = PlayerPrefs.GetInt ("Lv_39", 1);
        Level_39 = PlayerPrefs.GetInt ("Level_39", 0);
        Have_39 = PlayerPrefs.GetInt ("Have_39", 0);

        Lv_40 = PlayerPrefs.GetInt ("Lv_40", 1);
        Level_40 = PlayerPrefs.GetInt ("Level_40", 0);
        Have_40 = PlayerPrefs.GetInt ("Have_40", 0);

        Lv_41 = PlayerPrefs.GetInt ("Lv_41", 1);
        Level_41 = PlayerPrefs.GetInt ("Level_41", 0);
        Have_41 = PlayerPrefs.GetInt ("Have_41", 0);

        Lv_42 = PlayerPrefs.GetInt ("Lv_42", 1);
        Level_42 = PlayerPrefs.GetInt ("Level_42", 0);
        Have_42 = PlayerPrefs.GetInt ("Have_42", 0);

        Lv_43 = PlayerPrefs.GetInt ("Lv_43", 1);
        Level_43 = PlayerPrefs.GetInt ("Level_43", 0);
        Have_43 = PlayerPrefs.GetInt ("Have_43", 0);

        Lv_44 = PlayerPrefs.GetInt ("Lv_44", 1);
        Level_44 = PlayerPrefs.GetInt ("Level_44", 0);
        Have_44 = PlayerPrefs.GetInt ("Have_44", 0);

        Lv_45 = PlayerPrefs.GetInt ("Lv_45", 1);
        Level_45 = PlayerPrefs.GetInt ("Level_45", 0);
        Have_45 = PlayerPrefs.GetInt ("Have_45", 0);

        Lv_46 = PlayerPrefs.GetInt ("Lv_46", 1);
        Level_46 = PlayerPrefs.GetInt ("Level_46", 0);
        Have_46 = PlayerPrefs.GetInt ("Have_46", 0);

        Lv_47 = PlayerPrefs.GetInt ("Lv_47", 1);
        Level_47 = PlayerPrefs.GetInt ("Level_47", 0);
        Have_47 = PlayerPrefs.GetInt ("Have_47", 0);

        Lv_48 = PlayerPrefs.GetInt ("Lv_48", 1);
        Level_48 = PlayerPrefs.GetInt ("Level_48", 0);
        Have_48 = PlayerPrefs.GetInt ("Have_48", 0);

        Lv_49 = PlayerPrefs.GetInt ("Lv_49", 1);
        Level_49 = PlayerPrefs.GetInt ("Level_49", 0);
        Have_49 = PlayerPrefs.GetInt ("Have_49", 0);

        Lv_50 = PlayerPrefs.GetInt ("Lv_50", 1);
        Level_50 = PlayerPrefs.GetInt ("Level_50", 0);
        Have_50 = PlayerPrefs.GetInt ("Have_50", 0);

        Lv_51 = PlayerPrefs.GetInt ("Lv_51", 1);
        Level_51 = PlayerPrefs.GetInt ("Level_51", 0);
        Have_51 = PlayerPrefs.GetInt ("Have_51", 0);

        Lv_52 = PlayerPrefs.GetInt ("Lv_52", 1);
        Level_52 = PlayerPrefs.GetInt ("Level_52", 0);
        Have_52 = PlayerPrefs.GetInt ("Have_52", 0);

        Lv_53 = PlayerPrefs.GetInt ("Lv_53", 1);
        Level_53 = PlayerPrefs.GetInt ("Level_53", 0);
        Have_53 = PlayerPrefs.GetInt ("Have_53", 0);

        Lv_54 = PlayerPrefs.GetInt ("Lv_54", 1);
        Level_54 = PlayerPrefs.GetInt ("Level_54", 0);
        Have_54 = PlayerPrefs.GetInt ("Have_54", 0);

        Lv_55 = PlayerPrefs.GetInt ("Lv_55", 1);
        Level_55 = PlayerPrefs.GetInt ("Level_55", 0);
        Have_55 = PlayerPrefs.GetInt ("Have_55", 0);

        Lv_56 = PlayerPrefs.GetInt ("Lv_56", 1);
        Level_56 = PlayerPrefs.GetInt ("Level_56", 0);
        Have_56 = PlayerPrefs.GetInt ("Have_56", 0);

        Lv_57 = PlayerPrefs.GetInt ("Lv_57", 1);
        Level_57 = PlayerPrefs.GetInt ("Level_57", 0);
        Have_57 = PlayerPrefs.GetInt ("Have_57", 0);

        Lv_58 = PlayerPrefs.GetInt ("Lv_58", 1);
        Level_58 = PlayerPrefs.GetInt ("Level_58", 0);
        Have_58 = PlayerPrefs.GetInt ("Have_58", 0);

        Lv_59 = PlayerPrefs.GetInt ("Lv_59", 1);
        Level_59 = PlayerPrefs.GetInt ("Level_59", 0);
        Have_59 = PlayerPrefs.GetInt ("Have_59", 0);

        Lv_60 = PlayerPrefs.GetInt ("Lv_60", 1);
        Level_60 = PlayerPrefs.GetInt ("Level_60", 0);
        Have_60 = PlayerPrefs.GetInt ("Have_60", 0);

        Lv_61 = PlayerPrefs.GetInt ("Lv_61", 1);
        Level_61 = PlayerPrefs.GetInt ("Level_61", 0);
        Have_61 = PlayerPrefs.GetInt ("Have_61", 0);

        Lv_62 = PlayerPrefs.GetInt ("Lv_62", 1);
        Level_62 = PlayerPrefs.GetInt ("Level_62", 0);
        Have_62 = PlayerPrefs.GetInt ("Have_62", 0);

        Lv_63 = PlayerPrefs.GetInt ("Lv_63", 1);
        Level_63 = PlayerPrefs.GetInt ("Level_63", 0);
        Have_63 = PlayerPrefs.GetInt ("Have_63", 0);

        Lv_64 = PlayerPrefs.GetInt ("Lv_64", 1);
        Level_64 = PlayerPrefs.GetInt ("Level_64", 0);
        Have_64 = PlayerPrefs.GetInt ("Have_64", 0);

        Lv_65 = PlayerPrefs.GetInt ("Lv_65", 1);
        Level_65 = PlayerPrefs.GetInt ("Level_65", 0);
        Have_65 = PlayerPrefs.GetInt ("Have_65", 0);

        Lv_66 = PlayerPrefs.GetInt ("Lv_66", 1);
        Level_66 = PlayerPrefs.GetInt ("Level_66", 0);
        Have_66 = PlayerPrefs.GetInt ("Have_66", 0);

        Lv_67 = PlayerPrefs.GetInt ("Lv_67", 1);
        Level_67 = PlayerPrefs.GetInt ("Level_67", 0);
        Have_67 = PlayerPrefs.GetInt ("Have_67", 0);

        Lv_68 = PlayerPrefs.GetInt ("Lv_68", 1);
        Level_68 = PlayerPrefs.GetInt ("Level_68", 0);
        Have_68 = PlayerPrefs.GetInt ("Have_68", 0);

        Lv_69 = PlayerPrefs.GetInt ("Lv_69", 1);
        Level_69 = PlayerPrefs.GetInt ("Level_69", 0);
        Have_69 = PlayerPrefs.GetInt ("Have_69", 0);

        Lv_70 = PlayerPrefs.GetInt ("Lv_70", 1);
        Level_70 = PlayerPrefs.GetInt ("Level_70", 0);
        Have_70 = PlayerPrefs.GetInt ("Have_70", 0);

        Lv_71 = PlayerPrefs.GetInt ("Lv_71", 1);
        Level_71 = PlayerPrefs.GetInt ("Level_71", 0);
        Have_71 = PlayerPrefs.GetInt ("Have_71", 0);

        Lv_72 = PlayerPrefs.GetInt ("Lv_72", 1);
        Level_72 = PlayerPrefs.GetInt ("Level_72", 0);
        Have_72 = PlayerPrefs.GetInt ("Have_72", 0);

        Lv_73 = PlayerPrefs.GetInt ("Lv_73", 1);
        Level_73 = PlayerPrefs.GetInt ("Level_73", 0);
        Have_73 = PlayerPrefs.GetInt ("Have_73", 0);

        Lv_74 = PlayerPrefs.GetInt ("Lv_74", 1);
        Level_74 = PlayerPrefs.GetInt ("Level_74", 0);
        Have_74 = PlayerPrefs.GetInt ("Have_74", 0);

        Lv_75 = PlayerPrefs.GetInt ("Lv_75", 1);
        Level_75 = PlayerPrefs.GetInt ("Level_75", 0);
        Have_75 = PlayerPrefs.GetInt ("Have_75", 0);

        Lv_76 = PlayerPrefs.GetInt ("Lv_76", 1);
        Level_76 = PlayerPrefs.GetInt ("Level_76", 0);
        Have_76 = PlayerPrefs.GetInt ("Have_76", 0);

        Lv_77 = PlayerPrefs.GetInt ("Lv_77", 1);
        Level_77 = PlayerPrefs.GetInt ("Level_77", 0);
        Have_77 = PlayerPrefs.GetInt ("Have_77", 0);

        Lv_78 = PlayerPrefs.GetInt ("Lv_78", 1);
        Level_78 = PlayerPrefs.GetInt ("Level_78", 0);
        Have_78 = PlayerPrefs.GetInt ("Have_78", 0);

        Lv_79 = PlayerPrefs.GetInt ("Lv_79", 1);
        Level_79 = PlayerPrefs.GetInt ("Level_79", 0);
        Have_79 = PlayerPrefs.GetInt ("Have_79", 0);

        Lv_80 = PlayerPrefs.GetInt ("Lv_80", 1);
        Level_80 = PlayerPrefs.GetInt ("Level_80", 0);
        Have_80 = PlayerPrefs.GetInt ("Have_80", 0);

        Lv_81 = PlayerPrefs.GetInt ("Lv_81", 1);
        Level_81 = PlayerPrefs.GetInt ("Level_81", 0);
        Have_81 = PlayerPrefs.GetInt ("Have_81", 0);

        Lv_82 = PlayerPrefs.GetInt ("Lv_82", 1);
        Level_82 = PlayerPrefs.GetInt ("Level_82", 0);
        Have_82 = PlayerPrefs.GetInt ("Have_82", 0);

        Lv_83 = PlayerPrefs.GetInt ("Lv_83", 1);
        Level_83 = PlayerPrefs.GetInt ("Level_83", 0);
        Have_83 = PlayerPrefs.GetInt ("Have_83", 0);

        Lv_84 = PlayerPrefs.GetInt ("Lv_84", 1);
        Level_84 = PlayerPrefs.GetInt ("Level_84", 0);
        Have_84 = PlayerPrefs.GetInt ("Have_84", 0);

        Lv_85 = PlayerPrefs.GetInt ("Lv_85", 1);
        Level_85 = PlayerPrefs.GetInt ("Level_85", 0);
        Have_85 = PlayerPrefs.GetInt ("Have_85", 0);

        Lv_86 = PlayerPrefs.GetInt ("Lv_86", 1);
        Level_86 = PlayerPrefs.GetInt ("Level_86", 0);
        Have_86 = PlayerPrefs.GetInt ("Have_86", 0);

        Lv_87 = PlayerPrefs.GetInt ("Lv_87", 1);
        Level_87 = PlayerPrefs.GetInt ("Level_87", 0);
        Have_87 = PlayerPrefs.GetInt ("Have_87", 0);

        Lv_88 = PlayerPrefs.GetInt ("Lv_88", 1);
        Level_88 = PlayerPrefs.GetInt ("Level_88", 0);
        Have_88 = PlayerPrefs.GetInt ("Have_88", 0);

        Lv_89 = PlayerPrefs.GetInt ("Lv_89", 1);
        Level_89 = PlayerPrefs.GetInt ("Level_89", 0);
        Have_89 = PlayerPrefs.GetInt ("Have_89", 0);

        Lv_90 = PlayerPrefs.GetInt ("Lv_90", 1);
        Level_90 = PlayerPrefs.GetInt ("Level_90", 0);
        Have_90 = PlayerPrefs.GetInt ("Have_90", 0);

        Lv_91 = PlayerPrefs.GetInt ("Lv_91", 1);
        Level_91 = PlayerPrefs.GetInt ("Level_91", 0);
        Have_91 = PlayerPrefs.GetInt ("Have_91", 0);

        Lv_92 = PlayerPrefs.GetInt ("Lv_92", 1);
        Level_92 = PlayerPrefs.GetInt ("Level_92", 0);
        Have_92 = PlayerPrefs.GetInt ("Have_92", 0);

        Lv_93 = PlayerPrefs.GetInt ("Lv_93", 1);
        Level_93 = PlayerPrefs.GetInt ("Level_93", 0);
        Have_93 = PlayerPrefs.GetInt ("Have_93", 0);

        Lv_94 = PlayerPrefs.GetInt ("Lv_94", 1);
        Level_94 = PlayerPrefs.GetInt ("Level_94", 0);
        Have_94 = PlayerPrefs.GetInt ("Have_94", 0);

        Lv_95 = PlayerPrefs.GetInt ("Lv_95", 1);
        Level_95 = PlayerPrefs.GetInt ("Level_95", 0);
        Have_95 = PlayerPrefs.GetInt ("Have_95", 0);

        Lv_96 = PlayerPrefs.GetInt ("Lv_96", 1);
        Level_96 = PlayerPrefs.GetInt ("Level_96", 0);
        Have_96 = PlayerPrefs.GetInt ("Have_96", 0);

        Lv_97 = PlayerPrefs.GetInt ("Lv_97", 1);
        Level_97 = PlayerPrefs.GetInt ("Level_97", 0);
        Have_97 = PlayerPrefs.GetInt ("Have_97", 0);

        Lv_98 = PlayerPrefs.GetInt ("Lv_98", 1);
        Level_98 = PlayerPrefs.GetInt ("Level_98", 0);
        Have_98 = PlayerPrefs.GetInt ("Have_98", 0);

        Lv_99 = PlayerPrefs.GetInt ("Lv_99", 1);
        Level_99 = PlayerPrefs.GetInt ("Level_99", 0);
        Have_99 = PlayerPrefs.GetInt ("Have_99", 0);

        Lv_100 = PlayerPrefs.GetInt ("Lv_100", 1);
        Level_100 = PlayerPrefs.GetInt ("Level_100", 0);
        Have_100 = PlayerPrefs.GetInt ("Have_100", 0);

        Lv_101 = PlayerPrefs.GetInt ("Lv_101", 1);
        Level_101 = PlayerPrefs.GetInt ("Level_101", 0);
        Have_101 = PlayerPrefs.GetInt ("Have_101", 0);

        Lv_102 = PlayerPrefs.GetInt ("Lv_102", 1);
        Level_102 = PlayerPrefs.GetInt ("Level_102", 0);
        Have_102 = PlayerPrefs.GetInt ("Have_102", 0);

        Lv_103 = PlayerPrefs.GetInt ("Lv_103", 1);
        Level_103 = PlayerPrefs.GetInt ("Level_103", 0);
        Have_103 = PlayerPrefs.GetInt ("Have_103", 0);

        Lv_104 = PlayerPrefs.GetInt ("Lv_104", 1);
        Level_104 = PlayerPrefs.GetInt ("Level_104", 0);
        Have_104 = PlayerPrefs.GetInt ("Have_104", 0);

        Lv_10000 = PlayerPrefs.GetInt ("Lv_10000", 1);
        Level_10000 = PlayerPrefs.GetInt ("Level_10000", 0);
        Have_10000 = PlayerPrefs.GetInt ("Have_10000", 0);

        Lv_10001 = PlayerPrefs.GetInt ("Lv_10001", 1);
        Level_10001 = PlayerPrefs.GetInt ("Level_10001", 0);
        Have_10001 = PlayerPrefs.GetInt ("Have_10001", 0);

        Lv_10002 = PlayerPrefs.GetInt ("Lv_10002", 1);
        Level_10002 = PlayerPrefs.GetInt ("Level_10002", 0);
        Have_10002 = PlayerPrefs.GetInt ("Have_10002", 0);

        Lv_10003 = PlayerPrefs.GetInt ("Lv_10003", 1);
        Level_10003 = PlayerPrefs.GetInt ("Level_10003", 0);
        Have_10003 = PlayerPrefs.GetInt ("Have_10003", 0);

        Lv_10004 = PlayerPrefs.GetInt ("Lv_10004", 1);
        Level_10004 = PlayerPrefs.GetInt ("Level_10004", 0);
        Have_10004 = PlayerPrefs.GetInt ("Have_10004", 0);

        Lv_10005 = PlayerPrefs.GetInt ("Lv_10005", 1);
        Level_10005 = PlayerPrefs.GetInt ("Level_10005", 0);
        Have_10005 = PlayerPrefs.GetInt ("Have_10005", 0);

        PlayerPrefs.SetString("Title_1",Title_1);
        PlayerPrefs.SetString("Title_2",Title_2);
        PlayerPrefs.SetString("Title_3",Title_3);
        PlayerPrefs.SetString("Title_4",Title_4);
        PlayerPrefs.SetString("Title_5",Title_5);
        PlayerPrefs.SetString("Title_6",Title_6);
        PlayerPrefs.SetString("Title_7",Title_7);
        PlayerPrefs.SetString("Title_8",Title_8);
        PlayerPrefs.SetString("Title_9",Title_9);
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

        PlayerPrefs.SetString("Title_Vice_1",Title_Vice_1);
        PlayerPrefs.SetString("Title_Vice_2",Title_Vice_2);
        PlayerPrefs.SetString("Title_Vice_3",Title_Vice_3);
        PlayerPrefs.SetString("Title_Vice_4",Title_Vice_4);
        PlayerPrefs.SetString("Title_Vice_5",Title_Vice_5);
        PlayerPrefs.SetString("Title_Vice_6",Title_Vice_6);
        PlayerPrefs.SetString("Title_Vice_7",Title_Vice_7);
        PlayerPrefs.SetString("Title_Vice_8",Title_Vice_8);
        PlayerPrefs.SetString("Title_Vice_9",Title_Vice_9);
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

        PlayerPrefs.SetString("Title_Rebel", Title_Rebel);


        ReTurn = true;
    }


}

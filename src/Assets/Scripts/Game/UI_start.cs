/*
 * Drives the start screen: it picks the new-game or continue panel from the saved Use_ID, lists
 * owned characters, shows one character's stats, spends Soul to summon new ones, and loads the
 * playing scene with a percentage label. Other scripts drive it by setting public static flags and
 * fields, which Update polls every frame and turns into panel visibility or actions. The static
 * helpers reach scene objects through static copies of inspector references that Start fills, so
 * they depend on Start having run. Ownership is read from PlayerPrefs keys Have_<id>, while the
 * string PlayerList_on marks the ids that already have a row.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UI = UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UI_start : MonoBehaviour {

    public  UIPanel Panel_start;

    public  UIPanel  Panel_goon;

    /// <summary>
    /// Set by the start button and consumed once by Update, which clears it and begins loading.
    /// </summary>
    public  static bool start_on;

    /// <summary>
    /// Set by the continue button and consumed the same way as start_on.
    /// </summary>
    public static bool goon_on;

    /// <summary>
    /// Becomes true when a scene load begins and is never cleared here, so later start or continue
    /// requests are ignored and only one load runs.
    /// </summary>
    bool on;

    public UIPanel Panel_PlayerList;

    /// <summary>
    /// One-shot request: Update opens the list, clears this flag and rebuilds the rows.
    /// </summary>
    public  static bool Panel_PlayerList_on;

    public UIPanel Panel_PlayerUse;

    /// <summary>
    /// Unlike the list request, this is a level flag: the details panel stays active for as long as
    /// it is true.
    /// </summary>
    public static bool Panel_PlayerUse_on;

    /// <summary>
    /// Records that the details labels were already filled for the current opening, so
    /// PlayerUse_view runs once per opening instead of every frame.
    /// </summary>
    bool PlayerUse_view_on;

    /// <summary>
    /// Id of the character chosen in the list; it is read for the details panel and the key tip,
    /// and on start it is saved as Use_ID.
    /// </summary>
    public static int PlayerUse_ID;

    public UISprite PlayerUse_icon;

    public UILabel PlayerUse_label_name;

    public UILabel PlayerUse_label_tip;

    public UILabel PlayerUse_label_wuli;

    public UILabel PlayerUse_label_zhihui;

    public UILabel PlayerUse_label_zhengzhi;

    public UILabel PlayerUse_label_tongshuai;

    public UILabel PlayerUse_label_bingli;

    public UILabel PlayerUse_label_meili;

    public UILabel PlayerUse_label_bingzhong;

    public UILabel PlayerUse_label_Skill;

    /// <summary>
    /// One character per id: '0' means no row yet and '1' means AddPlayerList has added one. Ids
    /// start at 1, so index 0 is never marked.
    /// </summary>
    public static string PlayerList_on = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

	/// <summary>
	/// Static copies of the inspector fields next to them, assigned in Start, so the static
	/// AddPlayerList can reach the grid, template and scroll view.
	/// </summary>
	public static GameObject PlayerList_Grid_Tag;

	public GameObject PlayerList_Grid_Tag_obj;

	/// <summary>
	/// Template row; AddPlayerList writes its Num before each copy is made.
	/// </summary>
	public static GameObject PlayerList_button;

	public GameObject PlayerList_button_obj;

	public UIScrollView PlayerList_ScrollView_obj;

	public static UIScrollView PlayerList_ScrollView;

    public UILabel label_soul;

    public UILabel label_soul_tip;

    public UIPanel Panel_tip;

    public static bool Panel_tip_on;

    public UILabel label_tip;

    /// <summary>
    /// Update copies this into label_tip every frame while Panel_tip_on is true.
    /// </summary>
    public static string label_tip_text;

    public UIPanel Panel_input;

    public static bool Panel_input_on;

    public UILabel label_goon_name;

    public UILabel label_goon_level;

    public UILabel label_toNext;

    // Use this for initialization
    void Start () {
		// Static fields keep their values across scene loads, so every flag and the ownership
		// string are reset here before the screen is shown again.
		start_on = false;
        goon_on = false;
        on = false;

        Panel_PlayerList_on = false;
        Panel_PlayerUse_on = false;
        PlayerUse_view_on = false;

        Panel_tip_on = false;

        Panel_input_on = false;
        PlayerList_on="000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
        // AddPlayerList counts PlayerHave up as rows are added, so it starts from zero along with
        // the empty list.
        Player_all.PlayerHave = 0;
        Panel_start.gameObject.SetActive (false);
        Panel_goon.gameObject.SetActive (false);
        Panel_PlayerList.gameObject.SetActive (false);
        Panel_tip.gameObject.SetActive (false);
        label_toNext.gameObject.SetActive (false);
        // A stored Use_ID of 0 means no character has been started yet, so the new-game panel
        // shows; any other id shows the continue panel.
        int useId = PlayerPrefs.GetInt ("Use_ID", 0);
        if (useId == 0) {
            Panel_start.gameObject.SetActive (true);
        } else {
            Panel_goon.gameObject.SetActive (true);
            Panel_PlayerList.gameObject.SetActive (false);
        }
        PlayerList_Grid_Tag = this.PlayerList_Grid_Tag_obj;
        PlayerList_button = this.PlayerList_button_obj;
        PlayerList_ScrollView = this.PlayerList_ScrollView_obj;
        // A character with SeizePower_on equal to 1 and SeizePower_value of 100 or more is titled
        // with Title_Rebel; otherwise the title comes from Title_<Lv>, with the level defaulting
        // to 1. The label reads "[title] name".
        if (PlayerPrefs.GetInt ("SeizePower_on", 0) == 1 && PlayerPrefs.GetInt ("SeizePower_value", 0) >= 100) {
            label_goon_name.text = "["+PlayerPrefs.GetString("Title_Rebel", "-")+"] "+PlayerPrefs.GetString ("Name_" + PlayerPrefs.GetInt ("Use_ID", 0));
        } else {
            label_goon_name.text = "["+PlayerPrefs.GetString("Title_"+PlayerPrefs.GetInt("Lv_"+Player_all.Use_ID,1))+"] "+PlayerPrefs.GetString ("Name_" + PlayerPrefs.GetInt ("Use_ID", 0));
        }
        // Two-step lookup: Level_<Use_ID> gives a level index (default 0), which selects
        // Level_Name_<index>; "-" shows when that name is missing.
        label_goon_level.text = PlayerPrefs.GetString ("Level_Name_" + PlayerPrefs.GetInt ("Level_" + PlayerPrefs.GetInt ("Use_ID", 0), 0), "-");
	}
	
    // Update is called once per frame
    void Update () {

        Debug.Log ("Use_ID"+PlayerPrefs.GetInt ("Use_ID", 0));

        // Summon cost grows with the list: with 3 characters owned the next summon costs 3 * 2 = 6
        // Soul. GetPlayer and the summon button check the same formula.
        label_soul_tip.text = "召唤需要消耗：" + (Player_all.PlayerHave * 2) + " |  将领簿：" + Player_all.PlayerHave + "/" + Player_all.PlayerMax;
        label_soul.text = "[ 将领之魂 " + Game.Soul + " ]";

        // The list is rebuilt from PlayerPrefs each time it opens; AddPlayerList skips ids already
        // marked, so reopening adds no duplicate rows.
        if (Panel_PlayerList_on) {
            Debug.Log ("START");
            Panel_start.gameObject.SetActive (false);
            Panel_PlayerList.gameObject.SetActive (true);
            Panel_PlayerList_on = false;
            ReTurnPlayerList ();
        }
        if (Panel_PlayerUse_on) {
            Panel_PlayerUse.gameObject.SetActive (true);
            if (PlayerUse_view_on == false) {
                PlayerUse_view_on = true;
                PlayerUse_view ();
            }
        }
        // Closing clears the view flag, so the next opening refills the labels for whatever
        // PlayerUse_ID holds at that time.
        if (!Panel_PlayerUse_on) {
            Panel_PlayerUse.gameObject.SetActive (false);
            PlayerUse_view_on = false;
        }
        // The tip label is rewritten from label_tip_text every frame while the panel is open and
        // blanked when it closes, so setting the static text is enough to change what shows.
        if (Panel_tip_on) {
            Panel_tip.gameObject.SetActive (true);
            label_tip.text = label_tip_text;
        }
        if (!Panel_tip_on) {
            Panel_tip.gameObject.SetActive (false);
            label_tip.text = "";
        }
        if (Panel_input_on) {
            Panel_input.gameObject.SetActive (true);

        }
        if (!Panel_input_on) {
            Panel_input.gameObject.SetActive (false);
        }

		// Starting a new game stores PlayerUse_ID as Use_ID in both Player_all and PlayerPrefs, so
		// the next visit to this screen shows the continue panel. All panels are hidden and the
		// loading label is shown before the coroutine begins.
		if (start_on && on==false) {
			start_on = false;
            on = true;
            Player_all.Use_ID = PlayerUse_ID;
            PlayerPrefs.SetInt ("Use_ID", PlayerUse_ID);
            Panel_PlayerList_on = false;
            Panel_start.gameObject.SetActive (false);
            Panel_goon.gameObject.SetActive(false);
            Panel_PlayerList.gameObject.SetActive (false);
            Panel_tip.gameObject.SetActive (false);
            label_toNext.gameObject.SetActive (true);
            StartCoroutine (Loading ("playing"));
		}
        // Continue leaves the stored Use_ID as it is and goes straight to loading the same scene.
        if (goon_on && on == false) {
            goon_on = false;
            on = true;
            Panel_start.gameObject.SetActive (false);
            Panel_goon.gameObject.SetActive (false);
            Panel_PlayerList.gameObject.SetActive (false);
            Panel_tip.gameObject.SetActive (false);
            label_toNext.gameObject.SetActive (true);
            StartCoroutine (Loading ("playing"));
        }
	}
    /// <summary>
    /// Checks ids 1 to 104 in ascending order and adds a row for each with a positive
    /// Have_&lt;id&gt;, so rows appear sorted by id; ids outside that range are never listed here.
    /// </summary>
    public static void ReTurnPlayerList (){


        if (PlayerPrefs.GetInt("Have_1",0)>0){AddPlayerList(1);}
        if (PlayerPrefs.GetInt("Have_2",0)>0){AddPlayerList(2);}
        if (PlayerPrefs.GetInt("Have_3",0)>0){AddPlayerList(3);}
        if (PlayerPrefs.GetInt("Have_4",0)>0){AddPlayerList(4);}
        if (PlayerPrefs.GetInt("Have_5",0)>0){AddPlayerList(5);}
        if (PlayerPrefs.GetInt("Have_6",0)>0){AddPlayerList(6);}
        if (PlayerPrefs.GetInt("Have_7",0)>0){AddPlayerList(7);}
        if (PlayerPrefs.GetInt("Have_8",0)>0){AddPlayerList(8);}
        if (PlayerPrefs.GetInt("Have_9",0)>0){AddPlayerList(9);}
        if (PlayerPrefs.GetInt("Have_10",0)>0){AddPlayerList(10);}
       
      	if (PlayerPrefs.GetInt("Have_11",0)>0){AddPlayerList(11);}
        if (PlayerPrefs.GetInt("Have_12",0)>0){AddPlayerList(12);}
        if (PlayerPrefs.GetInt("Have_13",0)>0){AddPlayerList(13);}
        if (PlayerPrefs.GetInt("Have_14",0)>0){AddPlayerList(14);}
        if (PlayerPrefs.GetInt("Have_15",0)>0){AddPlayerList(15);}
        if (PlayerPrefs.GetInt("Have_16",0)>0){AddPlayerList(16);}
        if (PlayerPrefs.GetInt("Have_17",0)>0){AddPlayerList(17);}
        if (PlayerPrefs.GetInt("Have_18",0)>0){AddPlayerList(18);}
        if (PlayerPrefs.GetInt("Have_19",0)>0){AddPlayerList(19);}
		if (PlayerPrefs.GetInt("Have_20",0)>0){AddPlayerList(20);}
       
		if (PlayerPrefs.GetInt("Have_21",0)>0){AddPlayerList(21);}
		if (PlayerPrefs.GetInt("Have_22",0)>0){AddPlayerList(22);}
		if (PlayerPrefs.GetInt("Have_23",0)>0){AddPlayerList(23);}
		if (PlayerPrefs.GetInt("Have_24",0)>0){AddPlayerList(24);}
		if (PlayerPrefs.GetInt("Have_25",0)>0){AddPlayerList(25);}
		if (PlayerPrefs.GetInt("Have_26",0)>0){AddPlayerList(26);}
		if (PlayerPrefs.GetInt("Have_27",0)>0){AddPlayerList(27);}
		if (PlayerPrefs.GetInt("Have_28",0)>0){AddPlayerList(28);}
		if (PlayerPrefs.GetInt("Have_29",0)>0){AddPlayerList(29);}
		if (PlayerPrefs.GetInt("Have_30",0)>0){AddPlayerList(30);}
       
		if (PlayerPrefs.GetInt("Have_31",0)>0){AddPlayerList(31);}
		if (PlayerPrefs.GetInt("Have_32",0)>0){AddPlayerList(32);}
		if (PlayerPrefs.GetInt("Have_33",0)>0){AddPlayerList(33);}
		if (PlayerPrefs.GetInt("Have_34",0)>0){AddPlayerList(34);}
		if (PlayerPrefs.GetInt("Have_35",0)>0){AddPlayerList(35);}
		if (PlayerPrefs.GetInt("Have_36",0)>0){AddPlayerList(36);}
		if (PlayerPrefs.GetInt("Have_37",0)>0){AddPlayerList(37);}
		if (PlayerPrefs.GetInt("Have_38",0)>0){AddPlayerList(38);}
		if (PlayerPrefs.GetInt("Have_39",0)>0){AddPlayerList(39);}
		if (PlayerPrefs.GetInt("Have_40",0)>0){AddPlayerList(40);}
       
		if (PlayerPrefs.GetInt("Have_41",0)>0){AddPlayerList(41);}
		if (PlayerPrefs.GetInt("Have_42",0)>0){AddPlayerList(42);}
		if (PlayerPrefs.GetInt("Have_43",0)>0){AddPlayerList(43);}
		if (PlayerPrefs.GetInt("Have_44",0)>0){AddPlayerList(44);}
		if (PlayerPrefs.GetInt("Have_45",0)>0){AddPlayerList(45);}
		if (PlayerPrefs.GetInt("Have_46",0)>0){AddPlayerList(46);}
		if (PlayerPrefs.GetInt("Have_47",0)>0){AddPlayerList(47);}
		if (PlayerPrefs.GetInt("Have_48",0)>0){AddPlayerList(48);}
		if (PlayerPrefs.GetInt("Have_49",0)>0){AddPlayerList(49);}
		if (PlayerPrefs.GetInt("Have_50",0)>0){AddPlayerList(50);}
       
		if (PlayerPrefs.GetInt("Have_51",0)>0){AddPlayerList(51);}
		if (PlayerPrefs.GetInt("Have_52",0)>0){AddPlayerList(52);}
		if (PlayerPrefs.GetInt("Have_53",0)>0){AddPlayerList(53);}
		if (PlayerPrefs.GetInt("Have_54",0)>0){AddPlayerList(54);}
		if (PlayerPrefs.GetInt("Have_55",0)>0){AddPlayerList(55);}
		if (PlayerPrefs.GetInt("Have_56",0)>0){AddPlayerList(56);}
		if (PlayerPrefs.GetInt("Have_57",0)>0){AddPlayerList(57);}
		if (PlayerPrefs.GetInt("Have_58",0)>0){AddPlayerList(58);}
		if (PlayerPrefs.GetInt("Have_59",0)>0){AddPlayerList(59);}
		if (PlayerPrefs.GetInt("Have_60",0)>0){AddPlayerList(60);}
       
		if (PlayerPrefs.GetInt("Have_61",0)>0){AddPlayerList(61);}
		if (PlayerPrefs.GetInt("Have_62",0)>0){AddPlayerList(62);}
		if (PlayerPrefs.GetInt("Have_63",0)>0){AddPlayerList(63);}
		if (PlayerPrefs.GetInt("Have_64",0)>0){AddPlayerList(64);}
		if (PlayerPrefs.GetInt("Have_65",0)>0){AddPlayerList(65);}
		if (PlayerPrefs.GetInt("Have_66",0)>0){AddPlayerList(66);}
		if (PlayerPrefs.GetInt("Have_67",0)>0){AddPlayerList(67);}
		if (PlayerPrefs.GetInt("Have_68",0)>0){AddPlayerList(68);}
		if (PlayerPrefs.GetInt("Have_69",0)>0){AddPlayerList(69);}
		if (PlayerPrefs.GetInt("Have_70",0)>0){AddPlayerList(70);}
       
		if (PlayerPrefs.GetInt("Have_71",0)>0){AddPlayerList(71);}
		if (PlayerPrefs.GetInt("Have_72",0)>0){AddPlayerList(72);}
		if (PlayerPrefs.GetInt("Have_73",0)>0){AddPlayerList(73);}
		if (PlayerPrefs.GetInt("Have_74",0)>0){AddPlayerList(74);}
		if (PlayerPrefs.GetInt("Have_75",0)>0){AddPlayerList(75);}
		if (PlayerPrefs.GetInt("Have_76",0)>0){AddPlayerList(76);}
		if (PlayerPrefs.GetInt("Have_77",0)>0){AddPlayerList(77);}
		if (PlayerPrefs.GetInt("Have_78",0)>0){AddPlayerList(78);}
		if (PlayerPrefs.GetInt("Have_79",0)>0){AddPlayerList(79);}
		if (PlayerPrefs.GetInt("Have_80",0)>0){AddPlayerList(80);}
       
		if (PlayerPrefs.GetInt("Have_81",0)>0){AddPlayerList(81);}
		if (PlayerPrefs.GetInt("Have_82",0)>0){AddPlayerList(82);}
		if (PlayerPrefs.GetInt("Have_83",0)>0){AddPlayerList(83);}
		if (PlayerPrefs.GetInt("Have_84",0)>0){AddPlayerList(84);}
		if (PlayerPrefs.GetInt("Have_85",0)>0){AddPlayerList(85);}
		if (PlayerPrefs.GetInt("Have_86",0)>0){AddPlayerList(86);}
		if (PlayerPrefs.GetInt("Have_87",0)>0){AddPlayerList(87);}
		if (PlayerPrefs.GetInt("Have_88",0)>0){AddPlayerList(88);}
		if (PlayerPrefs.GetInt("Have_89",0)>0){AddPlayerList(89);}
		if (PlayerPrefs.GetInt("Have_90",0)>0){AddPlayerList(90);}
       
		if (PlayerPrefs.GetInt("Have_91",0)>0){AddPlayerList(91);}
		if (PlayerPrefs.GetInt("Have_92",0)>0){AddPlayerList(92);}
		if (PlayerPrefs.GetInt("Have_93",0)>0){AddPlayerList(93);}
		if (PlayerPrefs.GetInt("Have_94",0)>0){AddPlayerList(94);}
		if (PlayerPrefs.GetInt("Have_95",0)>0){AddPlayerList(95);}
		if (PlayerPrefs.GetInt("Have_96",0)>0){AddPlayerList(96);}
		if (PlayerPrefs.GetInt("Have_97",0)>0){AddPlayerList(97);}
		if (PlayerPrefs.GetInt("Have_98",0)>0){AddPlayerList(98);}
		if (PlayerPrefs.GetInt("Have_99",0)>0){AddPlayerList(99);}
		if (PlayerPrefs.GetInt("Have_100",0)>0){AddPlayerList(100);}
       
		if (PlayerPrefs.GetInt("Have_101",0)>0){AddPlayerList(101);}
		if (PlayerPrefs.GetInt("Have_102",0)>0){AddPlayerList(102);}
		if (PlayerPrefs.GetInt("Have_103",0)>0){AddPlayerList(103);}
		if (PlayerPrefs.GetInt("Have_104",0)>0){AddPlayerList(104);}

    }
	/// <summary>
	/// Summons one character that does not yet have a row. It does nothing unless Soul covers
	/// PlayerHave * 2 and PlayerHave is below PlayerMax. Random.Range with int arguments excludes
	/// the upper bound, so Random_ID runs from 1 to PlayerMax inclusive.
	/// </summary>
	public static void GetPlayer(){
        if (Game.Soul >= Player_all.PlayerHave * 2&& Player_all.PlayerHave<Player_all.PlayerMax) {
			int Random_ID=Random.Range(1,Player_all.PlayerMax+1);
            // Fallback slot: the first '0' at index 1 or later, clamped into 1..PlayerMax.
            // Example: if ids 1 and 2 are marked and 3 is not, IndexOf returns 3; a result of -1
            // clamps to 1.
            int Free_ID = Mathf.Clamp(PlayerList_on.IndexOf("0",1),1,(Player_all.PlayerMax));
			if(PlayerList_on.Substring(Random_ID,1)=="0"){
                // The cost is charged before AddPlayerList raises PlayerHave, so it uses the count
                // before this summon: owning 4 costs 8. The new Soul total is saved at once.
                Game.Soul = Game.Soul - (Player_all.PlayerHave * 2);
                PlayerPrefs.SetInt ("Soul", Game.Soul);
                AddPlayerList (Random_ID);
                // Have_<id> is written so that ReTurnPlayerList lists this id on later openings;
                // the tip panel then announces the new character's name.
                PlayerPrefs.SetInt ("Have_" + Random_ID, 1);
                Panel_tip_on = true;
                label_tip_text = "获得 "+Game.Color_Yellow+PlayerPrefs.GetString ("Name_" + Random_ID);
			}
            else if(PlayerList_on.Substring(Free_ID,1)=="0"&&Free_ID!=0){
                Game.Soul = Game.Soul - (Player_all.PlayerHave * 2);
                PlayerPrefs.SetInt ("Soul", Game.Soul);
                AddPlayerList (Free_ID);
                PlayerPrefs.SetInt ("Have_" + Free_ID, 1);
                Panel_tip_on = true;
                label_tip_text = "获得 "+Game.Color_Yellow+PlayerPrefs.GetString ("Name_" + Free_ID);
            }
            else{
				// When neither slot is free, it draws again with a new random id.
				GetPlayer();
			}
		}	
	}
	/// <summary>
	/// Adds one row for id Num unless its flag is already '1', so repeated calls for the same id
	/// are harmless. Remove followed by Insert swaps that single character, keeping the string
	/// length and every other flag unchanged.
	/// </summary>
	public static void AddPlayerList(int Num){
		//判断可用Num号角色是否在列表中未被添加进入
		if(PlayerList_on.Substring(Num,1)=="0"){
			PlayerList_on = PlayerList_on.Remove(Num,1);//移除原来位置
			PlayerList_on = PlayerList_on.Insert(Num, "1");//添加获得角色以定义表中将其加入2u
			// Num is written on the template before NGUITools.AddChild copies it, so the new row's
			// own Start reads this id; setting it afterwards would change only the template.
			PlayerList_button.GetComponent<UI_start_PlayerList_button>().Num = Num;
			NGUITools.AddChild(PlayerList_Grid_Tag,PlayerList_button);
			// The scroll view and the grid are updated after the child exists, so they take the
			// new row into account.
			PlayerList_ScrollView.ResetPosition();
			PlayerList_Grid_Tag.GetComponent<UIGrid>().enabled = true;
			// PlayerHave counts the rows added, and it feeds both the summon cost and the summon
			// limit.
			Player_all.PlayerHave = Player_all.PlayerHave+1;
		}
	}
    /// <summary>
    /// Fills the details panel from PlayerPrefs keyed by PlayerUse_ID; numeric stats default to 0.
    /// </summary>
    private void PlayerUse_view(){
        PlayerUse_icon.spriteName = "iconPlayer_" + PlayerUse_ID;
        PlayerUse_label_name.text = PlayerPrefs.GetString ("Name_" + PlayerUse_ID);
        PlayerUse_label_tip.text = PlayerPrefs.GetString ("Tip_" + PlayerUse_ID);
        PlayerUse_label_wuli.text = PlayerPrefs.GetInt ("Power_" + PlayerUse_ID, 0)+"";
        PlayerUse_label_zhihui.text = PlayerPrefs.GetInt ("Wisdom_" + PlayerUse_ID, 0)+"";
        PlayerUse_label_zhengzhi.text = PlayerPrefs.GetInt ("Politics_" + PlayerUse_ID, 0)+"";
        PlayerUse_label_tongshuai.text = PlayerPrefs.GetInt ("Command_" + PlayerUse_ID, 0)+"";
        PlayerUse_label_bingli.text = PlayerPrefs.GetInt ("TroopsMax_" + PlayerUse_ID, 0)+"";
        PlayerUse_label_meili.text = PlayerPrefs.GetInt ("Charm_" + PlayerUse_ID, 0)+"";
        // Troop type and skill are two-step lookups: Arms_<id> or Skill_<id> gives an index
        // (default 0), and its Arms_Name_ or Skill_Name_ entry is shown, or "-" if that entry is
        // absent.
        PlayerUse_label_bingzhong.text = PlayerPrefs.GetString ("Arms_Name_" + PlayerPrefs.GetInt ("Arms_" + PlayerUse_ID, 0),"-");
        PlayerUse_label_Skill.text = PlayerPrefs.GetString ("Skill_Name_" + PlayerPrefs.GetInt ("Skill_" + PlayerUse_ID, 0),"-");
    }
    /// <summary>
    /// Loads the scene with activation held back so the label can count up smoothly. Unity stops
    /// reporting progress at 0.9 while allowSceneActivation is false, which is why the first loop
    /// ends there.
    /// </summary>
    IEnumerator Loading(string Name){
        int displayProgress = 0;
        int toProgress = 0;

        AsyncOperation op = SceneManager.LoadSceneAsync (Name);
        op.allowSceneActivation = false;
        while (op.progress < 0.9f) {
            // Example: progress 0.45 gives 45, and displayProgress climbs by one each frame until
            // it reaches 45, so the shown number never jumps.
            toProgress = (int)(op.progress * 100);
            while (displayProgress < toProgress) {
                ++displayProgress;
                SetLoadingPercentage(displayProgress);
                yield return new WaitForEndOfFrame ();
            }
            yield return new WaitForEndOfFrame ();
        }
        // Once the load has reached 0.9, the display counts the rest of the way to 100.
        toProgress = 100;
        while (displayProgress < toProgress) {
            ++displayProgress;
            SetLoadingPercentage(displayProgress);
            yield return new WaitForEndOfFrame ();
        }
        // The scene switches only after the label has shown 100%.
        op.allowSceneActivation = true;
    }
    void SetLoadingPercentage(int m){
        // Format "0" prints the integer without decimals, so 37 shows as 37%.
        label_toNext.text = "[ 读取中..."+m.ToString("0")+"% ]";
    }
}

/*
 * Holds the player's five general slots (将领1–5) in static fields and rebuilds their stats from
 * PlayerPrefs on request. Start loads the saved troop counts and raises ReTurn, so the first
 * LateUpdate does a full refresh. Any later refresh happens when some code sets the public static
 * ReTurn. LateUpdate reloads slot IDs and equipment levels, clamps the levels, then calls
 * ReTurnView. ReTurnView sets the UI troop count, zeroes empty slots, derives each slot's name,
 * base stats, type multipliers, attack, defense and speed, saves ID and troops back, and signals
 * UI_main to redraw.
 */
using UnityEngine;

public class Player_Arms : MonoBehaviour {

	//将领1
	public static int    Arms_UseID_1;//ID
	public static string Arms_UseName_1;//名称
	/// <summary>
	/// Current troops for slot 1. Loaded once in Start and otherwise only changed here when the
	/// slot's ID is 0; it scales attack and defense but not speed.
	/// </summary>
	public static int Arms_Troops_1;//兵力
	public static int Arms_TroopsMax_1;//最大兵力
	public static int Arms_Skill_1;//异能
	public static int Arms_Atk_1;//武力值
	/// <summary>
	/// Base power for the slot's ID, as read by ReTurnView: "Power_"+ID plus the slot-wide
	/// "Apc_Power_all_1" bonus.
	/// </summary>
	private int Arms_Atk_Use_1;//武力值 原始
	/// <summary>
	/// Attack multiplier chosen by the general's type code (1–4) in ReTurnView. The switch has no
	/// default, so a code outside 1–4 keeps the previous value: 0 on the first refresh, which makes
	/// attack 0.
	/// </summary>
	private float Arms_Atk_Type_1;
	public static int Arms_Def_1;//谋略值
	private int Arms_Def_Use_1;//谋略值 原始
	private float Arms_Def_Type_1;
	public static float Arms_Speed_1;//统率值
	private float Arms_Speed_Type_1;
	private int Arms_Speed_Use_1;//统率值 原始
	/// <summary>
	/// Equipment levels for slot 1, reloaded and clamped to 0..100 in LateUpdate; All applies to
	/// attack, defense and speed, the others each to one stat.
	/// </summary>
	private int Equipment_Atk_Lv_1;
	private int Equipment_All_Lv_1;
	private int Equipment_Def_Lv_1;
	private int Equipment_Speed_Lv_1;
	//将领2
	public static int    Arms_UseID_2;//ID
	public static string Arms_UseName_2;//名称
	public static int Arms_Troops_2;//兵力
	public static int Arms_TroopsMax_2;//最大兵力
	public static int Arms_Skill_2;//异能
	public static int Arms_Atk_2;//武力值
	private int Arms_Atk_Use_2;//武力值 原始
	private float Arms_Atk_Type_2;
	public static int Arms_Def_2;//谋略值
	private int Arms_Def_Use_2;//谋略值 原始
	private float Arms_Def_Type_2;
	public static float Arms_Speed_2;//统率值
	private float Arms_Speed_Type_2;
	private int Arms_Speed_Use_2;//统率值 原始
	private int Equipment_Atk_Lv_2;
	private int Equipment_All_Lv_2;
	private int Equipment_Def_Lv_2;
	private int Equipment_Speed_Lv_2;
	//将领3
	public static int    Arms_UseID_3;//ID
	public static string Arms_UseName_3;//名称
	public static int Arms_Troops_3;//兵力
	public static int Arms_TroopsMax_3;//最大兵力
	public static int Arms_Skill_3;//异能
	public static int Arms_Atk_3;//武力值
	private int Arms_Atk_Use_3;//武力值 原始
	private float Arms_Atk_Type_3;
	public static int Arms_Def_3;//谋略值
	private int Arms_Def_Use_3;//谋略值 原始
	private float Arms_Def_Type_3;
	public static float Arms_Speed_3;//统率值
	private float Arms_Speed_Type_3;
	private int Arms_Speed_Use_3;//统率值 原始
	private int Equipment_Atk_Lv_3;
	private int Equipment_All_Lv_3;
	private int Equipment_Def_Lv_3;
	private int Equipment_Speed_Lv_3;
	//将领4
	public static int    Arms_UseID_4;//ID
	public static string Arms_UseName_4;//名称
	public static int Arms_Troops_4;//兵力
	public static int Arms_TroopsMax_4;//最大兵力
	public static int Arms_Skill_4;//异能
	public static int Arms_Atk_4;//武力值
	private int Arms_Atk_Use_4;//武力值 原始
	private float Arms_Atk_Type_4;
	public static int Arms_Def_4;//谋略值
	private int Arms_Def_Use_4;//谋略值 原始
	private float Arms_Def_Type_4;
	public static float Arms_Speed_4;//统率值
	private float Arms_Speed_Type_4;
	private int Arms_Speed_Use_4;//统率值 原始
	private int Equipment_Atk_Lv_4;
	private int Equipment_All_Lv_4;
	private int Equipment_Def_Lv_4;
	private int Equipment_Speed_Lv_4;
	//将领5
	public static int    Arms_UseID_5;//ID
	public static string Arms_UseName_5;//名称
	public static int Arms_Troops_5;//兵力
	public static int Arms_TroopsMax_5;//最大兵力
	public static int Arms_Skill_5;//异能
	public static int Arms_Atk_5;//武力值
	private int Arms_Atk_Use_5;//武力值 原始
	private float Arms_Atk_Type_5;
	public static int Arms_Def_5;//谋略值
	private int Arms_Def_Use_5;//谋略值 原始
	private float Arms_Def_Type_5;
	public static float Arms_Speed_5;//统率值
	private float Arms_Speed_Type_5;
	private int Arms_Speed_Use_5;//统率值 原始
	private int Equipment_Atk_Lv_5;
	private int Equipment_All_Lv_5;
	private int Equipment_Def_Lv_5;
	private int Equipment_Speed_Lv_5;
	//检测
	public static bool ReTurn = false;
	/// <summary>
	/// Runs once before the first LateUpdate. Troops are read only here, so later refreshes use the
	/// in-memory counts that other code has put in the static fields.
	/// </summary>
	void Start(){
		//兵力
		Arms_Troops_1=PlayerPrefs.GetInt("Arms_Troops_1",0);
		Arms_Troops_2=PlayerPrefs.GetInt("Arms_Troops_2",0);
		Arms_Troops_3=PlayerPrefs.GetInt("Arms_Troops_3",0);
		Arms_Troops_4=PlayerPrefs.GetInt("Arms_Troops_4",0);
		Arms_Troops_5=PlayerPrefs.GetInt("Arms_Troops_5",0);
		// Raising the flag here makes the next LateUpdate do the first full refresh after troops
		// are loaded.
		ReTurn=true;
	}
	/// <summary>
	/// Runs every frame but works only when ReTurn is set, so a refresh costs one frame of delay
	/// after it is requested.
	/// </summary>
	void LateUpdate () {
		if(ReTurn){
			// Cleared before the work so one request gives exactly one refresh; a request made
			// during ReTurnView is picked up next frame.
			ReTurn=false;
			//ID
			Arms_UseID_1=PlayerPrefs.GetInt("Use_ID",0);
			Arms_UseID_2=PlayerPrefs.GetInt("Arms_UseID_2",0);
			Arms_UseID_3=PlayerPrefs.GetInt("Arms_UseID_3",0);
			Arms_UseID_4=PlayerPrefs.GetInt("Arms_UseID_4",0);
			Arms_UseID_5=PlayerPrefs.GetInt("Arms_UseID_5",0);
			//武具
			Equipment_Atk_Lv_1=PlayerPrefs.GetInt("Equipment_Atk_Lv_1",0);
			Equipment_All_Lv_1=PlayerPrefs.GetInt("Equipment_All_Lv_1",0);
			Equipment_Def_Lv_1=PlayerPrefs.GetInt("Equipment_Def_Lv_1",0);
			Equipment_Speed_Lv_1=PlayerPrefs.GetInt("Equipment_Speed_Lv_1",0);
			Equipment_Atk_Lv_2=PlayerPrefs.GetInt("Equipment_Atk_Lv_2",0);
			Equipment_All_Lv_2=PlayerPrefs.GetInt("Equipment_All_Lv_2",0);
			Equipment_Def_Lv_2=PlayerPrefs.GetInt("Equipment_Def_Lv_2",0);
			Equipment_Speed_Lv_2=PlayerPrefs.GetInt("Equipment_Speed_Lv_2",0);
			Equipment_Atk_Lv_3=PlayerPrefs.GetInt("Equipment_Atk_Lv_3",0);
			Equipment_All_Lv_3=PlayerPrefs.GetInt("Equipment_All_Lv_3",0);
			Equipment_Def_Lv_3=PlayerPrefs.GetInt("Equipment_Def_Lv_3",0);
			Equipment_Speed_Lv_3=PlayerPrefs.GetInt("Equipment_Speed_Lv_3",0);
			Equipment_Atk_Lv_4=PlayerPrefs.GetInt("Equipment_Atk_Lv_4",0);
			Equipment_All_Lv_4=PlayerPrefs.GetInt("Equipment_All_Lv_4",0);
			Equipment_Def_Lv_4=PlayerPrefs.GetInt("Equipment_Def_Lv_4",0);
			Equipment_Speed_Lv_4=PlayerPrefs.GetInt("Equipment_Speed_Lv_4",0);
			Equipment_Atk_Lv_5=PlayerPrefs.GetInt("Equipment_Atk_Lv_5",0);
			Equipment_All_Lv_5=PlayerPrefs.GetInt("Equipment_All_Lv_5",0);
			Equipment_Def_Lv_5=PlayerPrefs.GetInt("Equipment_Def_Lv_5",0);
			Equipment_Speed_Lv_5=PlayerPrefs.GetInt("Equipment_Speed_Lv_5",0);
			// Levels are clamped to 0..100 before use, so the equipment factor in ReTurnView stays
			// between 1 and 1+100*0.05+100*0.02 = 8.
			Equipment_Atk_Lv_1=Mathf.Clamp (Equipment_Atk_Lv_1, 0, 100);
			Equipment_All_Lv_1=Mathf.Clamp (Equipment_All_Lv_1, 0, 100);
			Equipment_Def_Lv_1=Mathf.Clamp (Equipment_Def_Lv_1, 0, 100);
			Equipment_Speed_Lv_1=Mathf.Clamp (Equipment_Speed_Lv_1, 0, 100);
			Equipment_Atk_Lv_2=Mathf.Clamp (Equipment_Atk_Lv_2, 0, 100);
			Equipment_All_Lv_2=Mathf.Clamp (Equipment_All_Lv_2, 0, 100);
			Equipment_Def_Lv_2=Mathf.Clamp (Equipment_Def_Lv_2, 0, 100);
			Equipment_Speed_Lv_2=Mathf.Clamp (Equipment_Speed_Lv_2, 0, 100);
			Equipment_Atk_Lv_3=Mathf.Clamp (Equipment_Atk_Lv_3, 0, 100);
			Equipment_All_Lv_3=Mathf.Clamp (Equipment_All_Lv_3, 0, 100);
			Equipment_Def_Lv_3=Mathf.Clamp (Equipment_Def_Lv_3, 0, 100);
			Equipment_Speed_Lv_3=Mathf.Clamp (Equipment_Speed_Lv_3, 0, 100);
			Equipment_Atk_Lv_4=Mathf.Clamp (Equipment_Atk_Lv_4, 0, 100);
			Equipment_All_Lv_4=Mathf.Clamp (Equipment_All_Lv_4, 0, 100);
			Equipment_Def_Lv_4=Mathf.Clamp (Equipment_Def_Lv_4, 0, 100);
			Equipment_Speed_Lv_4=Mathf.Clamp (Equipment_Speed_Lv_4, 0, 100);
			Equipment_Atk_Lv_5=Mathf.Clamp (Equipment_Atk_Lv_5, 0, 100);
			Equipment_All_Lv_5=Mathf.Clamp (Equipment_All_Lv_5, 0, 100);
			Equipment_Def_Lv_5=Mathf.Clamp (Equipment_Def_Lv_5, 0, 100);
			Equipment_Speed_Lv_5=Mathf.Clamp (Equipment_Speed_Lv_5, 0, 100);
			// Must come after IDs and levels are loaded, since every stat formula reads them.
			ReTurnView();
		}
	}
	/// <summary>
	/// Order matters: the UI troop pick runs before empty slots are zeroed, and the final flag to
	/// UI_main is set only after all five slots are computed and saved.
	/// </summary>
	void ReTurnView () {
		//兵力=UI 显示
		if(Player_all.Use_ID == Arms_UseID_1 ){
			UI_main.Troops_UseNow =  Arms_Troops_1;
		}
		if(Player_all.Use_ID == Arms_UseID_2){
			UI_main.Troops_UseNow =  Arms_Troops_2;
		}
		if(Player_all.Use_ID == Arms_UseID_3){
			UI_main.Troops_UseNow =  Arms_Troops_3;
		}
		if(Player_all.Use_ID == Arms_UseID_4){
			UI_main.Troops_UseNow =  Arms_Troops_4;
		}
		if(Player_all.Use_ID == Arms_UseID_5){
			UI_main.Troops_UseNow =  Arms_Troops_5;
		}
		//兵力 限制
		if(Arms_UseID_1==0){
			Arms_Troops_1=0;
		}
		if(Arms_UseID_2==0){
			Arms_Troops_2=0;
		}
		if(Arms_UseID_3==0){
			Arms_Troops_3=0;
		}
		if(Arms_UseID_4==0){
			Arms_Troops_4=0;
		}
		if(Arms_UseID_5==0){
			Arms_Troops_5=0;
		}
		//初始化1
		//将领名
		Arms_UseName_1=PlayerPrefs.GetString("Name_"+Arms_UseID_1,"---");
		//属性值
		Arms_Atk_Use_1=PlayerPrefs.GetInt ("Power_"+Arms_UseID_1, 0)+PlayerPrefs.GetInt ("Apc_Power_all_1", 0);
		// Each base stat is the per-ID value plus a per-slot bonus key. Command (speed) has no
		// slot bonus.
		Arms_Def_Use_1=PlayerPrefs.GetInt ("Wisdom_"+Arms_UseID_1, 0)+PlayerPrefs.GetInt ("Apc_Wisdom_all_1", 0);
		Arms_Speed_Use_1=PlayerPrefs.GetInt("Command_"+Arms_UseID_1, 0);
		//兵力
		Arms_TroopsMax_1=PlayerPrefs.GetInt("TroopsMax_"+Arms_UseID_1,0)
			+PlayerPrefs.GetInt ("Arms_TroopsMax_all_1", 0);
		//异能
		Arms_Skill_1=PlayerPrefs.GetInt("Skill_"+Arms_UseID_1,0);
		//类型
		switch(PlayerPrefs.GetInt("Arms_"+Arms_UseID_1,0)){
			// Type codes map to (attack, defense, speed) multipliers: 1 = 1/1/1, 2 = 1.2/0.8/1, 3
			// = 1.4/0.4/1.2, 4 = 1.1/0.8/1.1.
			case 1:	Arms_Atk_Type_1=1f;	Arms_Def_Type_1=1f;	Arms_Speed_Type_1=1f;break;
			case 2:	Arms_Atk_Type_1=1.2f;	Arms_Def_Type_1=0.8f;	Arms_Speed_Type_1=1f;break;
			case 3:	Arms_Atk_Type_1=1.4f;Arms_Def_Type_1=0.4f;Arms_Speed_Type_1=1.2f;break;
			case 4:	Arms_Atk_Type_1=1.1f;Arms_Def_Type_1=0.8f;Arms_Speed_Type_1=1.1f;break;
		}
		//计算
		Arms_Atk_1 = (int)(Arms_Atk_Type_1 * Arms_Atk_Use_1 * Arms_Troops_1 / 1000f * (1f+Equipment_Atk_Lv_1*0.05f+Equipment_All_Lv_1*0.02f)*(1f+ PlayerPrefs.GetFloat("Arms_Atk_all_1",0f)));
		// Same shape as attack but uses wisdom and the Def equipment level; with 0 troops or 0
		// wisdom the result is 0.
		Arms_Def_1 = (int)(Arms_Def_Type_1 * Arms_Def_Use_1 * Arms_Troops_1 / 1000f * (1f+Equipment_Def_Lv_1*0.05f+Equipment_All_Lv_1*0.02f)*(1f+ PlayerPrefs.GetFloat("Arms_Def_all_1",0f)));
		// Speed ignores troops, and its bonus key is added, not multiplied. Example: type 3,
		// command 50, Speed lv 4, All lv 5, no bonus gives 1.2*1.5 = 1.8, times (1+0.2+0.1) =
		// 2.34.
		Arms_Speed_1 =     Arms_Speed_Type_1 * (1 + Arms_Speed_Use_1 / 100f) * (1f+Equipment_Speed_Lv_1*0.05f+Equipment_All_Lv_1*0.02f)+ PlayerPrefs.GetFloat("Arms_Speed_all_1",0f);
		//保存
		PlayerPrefs.SetInt("Arms_UseID_1",Arms_UseID_1);
		PlayerPrefs.SetInt("Arms_Troops_1",Arms_Troops_1);
		//初始化2
		//将领名
		Arms_UseName_2=PlayerPrefs.GetString("Name_"+Arms_UseID_2,"---");
		//属性值
		Arms_Atk_Use_2=PlayerPrefs.GetInt ("Power_"+Arms_UseID_2, 0)+PlayerPrefs.GetInt ("Apc_Power_all_2", 0);
		// Slot 2 follows the same steps as slot 1, using its own _2 keys and fields.
		Arms_Def_Use_2=PlayerPrefs.GetInt ("Wisdom_"+Arms_UseID_2, 0)+PlayerPrefs.GetInt ("Apc_Wisdom_all_2", 0);
		Arms_Speed_Use_2=PlayerPrefs.GetInt("Command_"+Arms_UseID_2, 0);
		//兵力
		Arms_TroopsMax_2=PlayerPrefs.GetInt("TroopsMax_"+Arms_UseID_2,0)
			+PlayerPrefs.GetInt ("Arms_TroopsMax_all_2", 0);
		//异能
		Arms_Skill_2=PlayerPrefs.GetInt("Skill_"+Arms_UseID_2,0);
		//类型
		switch(PlayerPrefs.GetInt("Arms_"+Arms_UseID_2,0)){
			// Same multiplier table as slot 1; an unknown type code keeps slot 2's previous
			// multipliers.
			case 1:	Arms_Atk_Type_2=1f;	Arms_Def_Type_2=1f;	Arms_Speed_Type_2=1f;break;
			case 2:	Arms_Atk_Type_2=1.2f;	Arms_Def_Type_2=0.8f;	Arms_Speed_Type_2=1f;break;
			case 3:	Arms_Atk_Type_2=1.4f;Arms_Def_Type_2=0.4f;Arms_Speed_Type_2=1.2f;break;
			case 4:	Arms_Atk_Type_2=1.1f;Arms_Def_Type_2=0.8f;Arms_Speed_Type_2=1.1f;break;
		}
		//计算
		Arms_Atk_2 = (int)(Arms_Atk_Type_2 * Arms_Atk_Use_2 * Arms_Troops_2 / 1000f * (1f+Equipment_Atk_Lv_2*0.05f+Equipment_All_Lv_2*0.02f)*(1f+ PlayerPrefs.GetFloat("Arms_Atk_all_2",0f)));
		Arms_Def_2 = (int)(Arms_Def_Type_2 * Arms_Def_Use_2 * Arms_Troops_2 / 1000f * (1f+Equipment_Def_Lv_2*0.05f+Equipment_All_Lv_2*0.02f)*(1f+ PlayerPrefs.GetFloat("Arms_Def_all_2",0f)));
		Arms_Speed_2 =     Arms_Speed_Type_2 * (1+Arms_Speed_Use_2 / 100f) * (1f+Equipment_Speed_Lv_2*0.05f+Equipment_All_Lv_2*0.02f)+ PlayerPrefs.GetFloat("Arms_Speed_all_2",0f);
		//保存
		PlayerPrefs.SetInt("Arms_UseID_2",Arms_UseID_2);
		PlayerPrefs.SetInt("Arms_Troops_2",Arms_Troops_2);
		//初始化3
		//将领名
		Arms_UseName_3=PlayerPrefs.GetString("Name_"+Arms_UseID_3,"---");
		//属性值
		Arms_Atk_Use_3=PlayerPrefs.GetInt ("Power_"+Arms_UseID_3, 0)+PlayerPrefs.GetInt ("Apc_Power_all_3", 0);
		// Slot 3 base stats: per-ID value plus the _3 slot bonus; command has no bonus.
		Arms_Def_Use_3=PlayerPrefs.GetInt ("Wisdom_"+Arms_UseID_3, 0)+PlayerPrefs.GetInt ("Apc_Wisdom_all_3", 0);
		Arms_Speed_Use_3=PlayerPrefs.GetInt("Command_"+Arms_UseID_3, 0);
		//兵力
		Arms_TroopsMax_3=PlayerPrefs.GetInt("TroopsMax_"+Arms_UseID_3,0)
			+PlayerPrefs.GetInt ("Arms_TroopsMax_all_3", 0);
		//异能
		Arms_Skill_3=PlayerPrefs.GetInt("Skill_"+Arms_UseID_3,0);
		//类型
		switch(PlayerPrefs.GetInt("Arms_"+Arms_UseID_3,0)){
			// Unknown type codes leave slot 3's multipliers unchanged from the last refresh.
			case 1:	Arms_Atk_Type_3=1f;	Arms_Def_Type_3=1f;	Arms_Speed_Type_3=1f;break;
			case 2:	Arms_Atk_Type_3=1.2f;	Arms_Def_Type_3=0.8f;	Arms_Speed_Type_3=1f;break;
			case 3:	Arms_Atk_Type_3=1.4f;Arms_Def_Type_3=0.4f;Arms_Speed_Type_3=1.2f;break;
			case 4:	Arms_Atk_Type_3=1.1f;Arms_Def_Type_3=0.8f;Arms_Speed_Type_3=1.1f;break;
		}
		//计算
		Arms_Atk_3 = (int)(Arms_Atk_Type_3 * Arms_Atk_Use_3 * Arms_Troops_3 / 1000f * (1f+Equipment_Atk_Lv_3*0.05f+Equipment_All_Lv_3*0.02f)*(1f+ PlayerPrefs.GetFloat("Arms_Atk_all_3",0f)));
		Arms_Def_3 = (int)(Arms_Def_Type_3 * Arms_Def_Use_3 * Arms_Troops_3 / 1000f * (1f+Equipment_Def_Lv_3*0.05f+Equipment_All_Lv_3*0.02f)*(1f+ PlayerPrefs.GetFloat("Arms_Def_all_3",0f)));
		Arms_Speed_3 =     Arms_Speed_Type_3 * (1+Arms_Speed_Use_3 / 100f) * (1f+Equipment_Speed_Lv_3*0.05f+Equipment_All_Lv_3*0.02f)+PlayerPrefs.GetFloat("Arms_Speed_all_3",0f);
		//保存
		PlayerPrefs.SetInt("Arms_UseID_3",Arms_UseID_3);
		PlayerPrefs.SetInt("Arms_Troops_3",Arms_Troops_3);
		//初始化4
		//将领名
		Arms_UseName_4=PlayerPrefs.GetString("Name_"+Arms_UseID_4,"---");
		//属性值
		Arms_Atk_Use_4=PlayerPrefs.GetInt ("Power_"+Arms_UseID_4, 0)+PlayerPrefs.GetInt ("Apc_Power_all_4", 0);
		// Slot 4 repeats the same derivation with _4 keys.
		Arms_Def_Use_4=PlayerPrefs.GetInt ("Wisdom_"+Arms_UseID_4, 0)+PlayerPrefs.GetInt ("Apc_Wisdom_all_4", 0);
		Arms_Speed_Use_4=PlayerPrefs.GetInt("Command_"+Arms_UseID_4, 0);
		//兵力
		Arms_TroopsMax_4=PlayerPrefs.GetInt("TroopsMax_"+Arms_UseID_4,0)
			+PlayerPrefs.GetInt ("Arms_TroopsMax_all_4", 0);
		//异能
		Arms_Skill_4=PlayerPrefs.GetInt("Skill_"+Arms_UseID_4,0);
		//类型
		switch(PlayerPrefs.GetInt("Arms_"+Arms_UseID_4,0)){
			// Same four-entry type table; no default case.
			case 1:	Arms_Atk_Type_4=1f;	Arms_Def_Type_4=1f;	Arms_Speed_Type_4=1f;break;
			case 2:	Arms_Atk_Type_4=1.2f;	Arms_Def_Type_4=0.8f;	Arms_Speed_Type_4=1f;break;
			case 3:	Arms_Atk_Type_4=1.4f;Arms_Def_Type_4=0.4f;Arms_Speed_Type_4=1.2f;break;
			case 4:	Arms_Atk_Type_4=1.1f;Arms_Def_Type_4=0.8f;Arms_Speed_Type_4=1.1f;break;
		}
		//计算
		Arms_Atk_4 = (int)(Arms_Atk_Type_4 * Arms_Atk_Use_4 * Arms_Troops_4 / 1000f * (1f+Equipment_Atk_Lv_4*0.05f+Equipment_All_Lv_4*0.02f)*(1f+ PlayerPrefs.GetFloat("Arms_Atk_all_4",0f)));
		Arms_Def_4 = (int)(Arms_Def_Type_4 * Arms_Def_Use_4 * Arms_Troops_4 / 1000f * (1f+Equipment_Def_Lv_4*0.05f+Equipment_All_Lv_4*0.02f)*(1f+ PlayerPrefs.GetFloat("Arms_Def_all_4",0f)));
		Arms_Speed_4 =     Arms_Speed_Type_4 * (1 + Arms_Speed_Use_4 / 100f) * (1f+Equipment_Speed_Lv_4*0.05f+Equipment_All_Lv_4*0.02f)+ PlayerPrefs.GetFloat("Arms_Speed_all_4",0f);
		//保存
		PlayerPrefs.SetInt("Arms_UseID_4",Arms_UseID_4);
		PlayerPrefs.SetInt("Arms_Troops_4",Arms_Troops_4);
		//初始化5
		//将领名
		Arms_UseName_5=PlayerPrefs.GetString("Name_"+Arms_UseID_5,"---");
		//属性值
		Arms_Atk_Use_5=PlayerPrefs.GetInt ("Power_"+Arms_UseID_5, 0)+PlayerPrefs.GetInt ("Apc_Power_all_5", 0);
		// Slot 5 repeats the same derivation with _5 keys.
		Arms_Def_Use_5=PlayerPrefs.GetInt ("Wisdom_"+Arms_UseID_5, 0)+PlayerPrefs.GetInt ("Apc_Wisdom_all_5", 0);
		Arms_Speed_Use_5=PlayerPrefs.GetInt("Command_"+Arms_UseID_5, 0);
		//兵力
		Arms_TroopsMax_5=PlayerPrefs.GetInt("TroopsMax_"+Arms_UseID_5,0)
			+PlayerPrefs.GetInt ("Arms_TroopsMax_all_5", 0);
		//异能
		Arms_Skill_5=PlayerPrefs.GetInt("Skill_"+Arms_UseID_5,0);
		//类型
		switch(PlayerPrefs.GetInt("Arms_"+Arms_UseID_5,0)){
			// Same type table; an unknown code keeps the last multipliers.
			case 1:	Arms_Atk_Type_5=1f;	Arms_Def_Type_5=1f;	Arms_Speed_Type_5=1f;break;
			case 2:	Arms_Atk_Type_5=1.2f;	Arms_Def_Type_5=0.8f;	Arms_Speed_Type_5=1f;break;
			case 3:	Arms_Atk_Type_5=1.4f;Arms_Def_Type_5=0.4f;Arms_Speed_Type_5=1.2f;break;
			case 4:	Arms_Atk_Type_5=1.1f;Arms_Def_Type_5=0.8f;Arms_Speed_Type_5=1.1f;break;
		}
		//计算
		Arms_Atk_5 = (int)(Arms_Atk_Type_5 * Arms_Atk_Use_5 * Arms_Troops_5 / 1000f * (1f+Equipment_Atk_Lv_5*0.05f+Equipment_All_Lv_5*0.02f)*(1f+ PlayerPrefs.GetFloat("Arms_Atk_all_5",0f)));
		Arms_Def_5 = (int)(Arms_Def_Type_5 * Arms_Def_Use_5 * Arms_Troops_5 / 1000f * (1f+Equipment_Def_Lv_5*0.05f+Equipment_All_Lv_5*0.02f)*(1f+ PlayerPrefs.GetFloat("Arms_Def_all_5",0f)));
		Arms_Speed_5 =     Arms_Speed_Type_5 * (1+Arms_Speed_Use_5/100f) * (1f+Equipment_Speed_Lv_5*0.05f+Equipment_All_Lv_5*0.02f)+ PlayerPrefs.GetFloat("Arms_Speed_all_5",0f);
		//保存
		PlayerPrefs.SetInt("Arms_UseID_5",Arms_UseID_5);
		PlayerPrefs.SetInt("Arms_Troops_5",Arms_Troops_5);
		// Set last, so UI_main sees all five slots fully updated when it handles its own refresh
		// flag.
		UI_main.ReTurn=true;
	}
}

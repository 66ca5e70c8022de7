/*
 * Drives the battle screen and resolves single attacks against ten troop slots: player slots 1 to
 * 5, backed by Player_Arms, and enemy slots 11 to 15, backed by Npc_Arms. Almost all state is
 * static, so other scripts can call the static HitTag entry point. HitTag applies a
 * defence-reduced loss, adds a line to a rolling battle report through Say and spawns an effect at
 * the slot's marker position. While UI_all.Panel_Scene_ID is 2, LateUpdate copies that report and
 * the troop totals into the UI labels and refreshes the marker positions the hit methods read. On
 * any other scene it records the pre-battle player troops and, once per exit from battle, clears
 * the flags and the report.
 */
using UnityEngine;

public class Fire : MonoBehaviour {

	//血条的是否激活
	public static bool Player_on_1 = true;
	public static bool Player_on_2 = true;
	public static bool Player_on_3 = true;
	public static bool Player_on_4 = true;
	public static bool Player_on_5 = true;

	/// <summary>
	/// Per-slot on flags: Npc_on_N covers slots 11 to 15 and the Player_on_N flags above cover
	/// slots 1 to 5. LateUpdate reads them only to drop a Hit_ID whose slot is off, and its
	/// one-time reset sets every one of them back to true.
	/// </summary>
	public static bool Npc_on_1 = true;
	public static bool Npc_on_2 = true;
	public static bool Npc_on_3 = true;
	public static bool Npc_on_4 = true;
	public static bool Npc_on_5 = true;

	//血条的是否激活
	public static string Player_on = "00000";
	/// <summary>
	/// The one-time reset returns both strings to "00000"; nothing else in this class reads them.
	/// </summary>
	public static string Npc_on = "00000";

	/// <summary>
	/// Target slot code in the HitTag numbering (1 to 5 player, 11 to 15 enemy); LateUpdate sets it
	/// to 0 while that slot's on flag is false.
	/// </summary>
	public static int Hit_ID;
	/// <summary>
	/// Reset to 0 by the out-of-battle reset; inside the HitTag methods the parameter named Atk
	/// hides this field, so they never read or change it.
	/// </summary>
	public static int Atk;

	//我军兵力
	private int ApcBefore_all;
	/// <summary>
	/// Player troops per slot, copied on every frame outside the battle scene, so during battle
	/// they hold the counts from the last frame before the scene switched.
	/// </summary>
	public static int ApcBefore_1;
	public static int ApcBefore_2;
	public static int ApcBefore_3;
	public static int ApcBefore_4;
	public static int ApcBefore_5;
	/// <summary>
	/// Recomputed on every battle frame from the live slot counts; ApcBefore_all is their
	/// pre-battle sum and is the denominator in the player label.
	/// </summary>
	private int ApcNow;

	//NPC总兵力
	private int NpcBefore;
	/// <summary>
	/// NpcBefore is the sum of the enemy TroopsMax values rather than a snapshot, so the enemy
	/// label shows current troops over the maximum.
	/// </summary>
	private int NpcNow;

	//战报换行吗？ 因为在变换战报后 不进行换行 所以记录一下 不换行的次数
	public static int Bar_Max;

	//战报
	public UILabel label_say;
	/// <summary>
	/// Rolling report buffer: text_1 is the oldest visible line and text_19 the newest; Say shifts
	/// them and joins them into label_text.
	/// </summary>
	private static string text_1;
	private static string text_2;
	private static string text_3;
	private static string text_4;
	private static string text_5;
	private static string text_6;
	private static string text_7;
	private static string text_8;
	private static string text_9;
	private static string text_10;
	private static string text_11;
	private static string text_12;
	private static string text_13;
	private static string text_14;
	private static string text_15;
	private static string text_16;
	private static string text_17;
	private static string text_18;
	private static string text_19;
	/// <summary>
	/// Staging slot that holds the newest line only while Say shifts the others; label_text never
	/// includes it directly.
	/// </summary>
	private static string text_20 = string.Empty;
	/// <summary>
	/// Rebuilt by Say and copied into label_say on every battle frame, which lets static callers
	/// report without a Fire instance.
	/// </summary>
	public static string label_text;

	//大部队
	public UIGrid Player_list;
	/// <summary>
	/// LateUpdate sets hideInactive and enabled on both grids on every battle frame.
	/// </summary>
	public UIGrid Npc_list;

	//特效
	public GameObject[] Effect_obj_temp;
	/// <summary>
	/// Start fills these from Effect_obj_temp[1] to [9] and Effect_Instantiate picks among them;
	/// element 0 of the array is never copied, and the array needs at least ten entries or Start
	/// throws.
	/// </summary>
	public static GameObject Effect_obj_1;
	public static GameObject Effect_obj_2;
	public static GameObject Effect_obj_3;
	public static GameObject Effect_obj_4;
	public static GameObject Effect_obj_5;
	public static GameObject Effect_obj_6;
	public static GameObject Effect_obj_7;
	public static GameObject Effect_obj_8;
	public static GameObject Effect_obj_9;
	public static int Effect_ID;
	
	//镜头相机
	public Camera MainCamera_obj;
	//特效相机
	public Camera EffectCamera_obj;
	//显示兵力 取得坐标摄像机
	public Camera TagCamera_obj;
	
	//我的军队
	public UILabel label_PlayerTeam_name;
	//敌人的军队
	public UILabel label_NpcTeam_name;

	//开战战役
	public UILabel label_War_name;
	
	//发动攻击
	public static string Hit_say;
	//免除攻击
	public static string BeHit_say;
	//回转布尔
	private bool ReTurn;

	//军队1
	public static string Name_1;
	public static int Atk_1;
	/// <summary>
	/// Def_1, Def_all_1 and BeHit_temp_1 keep the defence, reduction factor and loss from the last
	/// hit on slot 1, all written by HitTag_1.
	/// </summary>
	public static int Def_1;
	public static float Def_all_1;
	public static int BeHit_temp_1;

	/// <summary>
	/// Scene object whose position GetPos projects into Tag_Pos_1 on each battle frame; it must be
	/// assigned, because GetPos dereferences every Tag_Pos_obj_N.
	/// </summary>
	public GameObject Tag_Pos_obj_1;
	/// <summary>
	/// Static copy of the projected marker point where HitTag_1 spawns its effect; it keeps the
	/// value from the last battle frame that ran GetPos.
	/// </summary>
	public static Vector3 Tag_Pos_1;
	private Vector3 pos_1;
	/// <summary>
	/// HitTag_1 sets this and only the out-of-battle reset clears it, so after the first hit it
	/// stays true for the rest of the battle.
	/// </summary>
	public static bool BeHit_1;
	
	//军队2
	public static string Name_2;
	public static int Atk_2;
	public static int Def_2;
	public static float Def_all_2;
	public static int BeHit_temp_2;

	public GameObject Tag_Pos_obj_2;
	public static Vector3 Tag_Pos_2;
	private Vector3 pos_2;
	public static bool BeHit_2;
	
	//军队3
	public static string Name_3;
	public static int Atk_3;
	public static int Def_3;
	public static float Def_all_3;
	public static int BeHit_temp_3;

	public GameObject Tag_Pos_obj_3;
	public static Vector3 Tag_Pos_3;
	private Vector3 pos_3;
	public static bool BeHit_3;
	
	//军队4
	public static string Name_4;
	public static int Atk_4;
	public static int Def_4;
	public static float Def_all_4;
	public static int BeHit_temp_4;

	public GameObject Tag_Pos_obj_4;
	public static Vector3 Tag_Pos_4;
	private Vector3 pos_4;
	public static bool BeHit_4;
	
	//军队5
	public static string Name_5;
	public static int Atk_5;
	public static int Def_5;
	public static float Def_all_5;
	public static int BeHit_temp_5;

	public GameObject Tag_Pos_obj_5;
	public static Vector3 Tag_Pos_5;
	private Vector3 pos_5;
	public static bool BeHit_5;
	
	/////////////////////////////////////
	
	//军队11
	public static string Name_11;
	/// <summary>
	/// Slots 11 to 15 mirror slots 1 to 5 but map to Npc_Arms slots 1 to 5, so slot 11 reads
	/// Npc_Arms.Arms_Def_1 and Arms_Troops_1.
	/// </summary>
	public static int Atk_11;
	public static int Def_11;
	public static float Def_all_11;
	public static int BeHit_temp_11;

	public GameObject Tag_Pos_obj_11;
	public static Vector3 Tag_Pos_11;
	private Vector3 pos_11;
	public static bool BeHit_11;
	
	//军队12
	public static string Name_12;
	public static int Atk_12;
	public static int Def_12;
	public static float Def_all_12;
	public static int BeHit_temp_12;

	public GameObject Tag_Pos_obj_12;
	public static Vector3 Tag_Pos_12;
	private Vector3 pos_12;
	public static bool BeHit_12;
	
	//军队13
	public static string Name_13;
	public static int Atk_13;
	public static int Def_13;
	public static float Def_all_13;
	public static int BeHit_temp_13;

	public GameObject Tag_Pos_obj_13;
	public static Vector3 Tag_Pos_13;
	private Vector3 pos_13;
	public static bool BeHit_13;
	
	//军队14
	public static string Name_14;
	public static int Atk_14;
	public static int Def_14;
	public static float Def_all_14;
	public static int BeHit_temp_14;

	public GameObject Tag_Pos_obj_14;
	public static Vector3 Tag_Pos_14;
	private Vector3 pos_14;
	public static bool BeHit_14;
	
	//军队15
	public static string Name_15;
	public static int Atk_15;
	public static int Def_15;
	public static float Def_all_15;
	public static int BeHit_temp_15;

	public GameObject Tag_Pos_obj_15;
	public static Vector3 Tag_Pos_15;
	private Vector3 pos_15;
	public static bool BeHit_15;


	/// <summary>
	/// Sets ReTurn so the first non-battle frame performs the full reset, and publishes the nine
	/// effect prefabs into static fields for the static Effect_Instantiate.
	/// </summary>
	void Start () 
	{
		//回转布尔
		ReTurn = true;
		Effect_obj_1 = Effect_obj_temp[1];
		Effect_obj_2 = Effect_obj_temp[2];
		Effect_obj_3 = Effect_obj_temp[3];
		Effect_obj_4 = Effect_obj_temp[4];
		Effect_obj_5 = Effect_obj_temp[5];
		Effect_obj_6 = Effect_obj_temp[6];
		Effect_obj_7 = Effect_obj_temp[7];
		Effect_obj_8 = Effect_obj_temp[8];
		Effect_obj_9 = Effect_obj_temp[9];
	}

	/////////////////////////////////////


	//获得血量坐标
	private void GetPos()
	{
		//军队1
		pos_1 = TagCamera_obj.GetComponent<UICamera>().cachedCamera.WorldToScreenPoint(Tag_Pos_obj_1.transform.position);
		// Each marker goes from world to screen through the UICamera's cached camera. z is then
		// forced to 1, so ScreenToWorldPoint on Camera.main returns the point one unit in front of
		// the main camera at the same screen spot, and effects spawned at Tag_Pos_N line up with
		// the marker. This needs a camera tagged MainCamera, because Camera.main is null without
		// one.
		pos_1.z = 1;  
		pos_1 = Camera.main.ScreenToWorldPoint(pos_1);
		Tag_Pos_1 = new Vector3(pos_1.x,  pos_1.y,pos_1.z);
		
		//军队2
		pos_2 = TagCamera_obj.GetComponent<UICamera>().cachedCamera.WorldToScreenPoint(Tag_Pos_obj_2.transform.position);
		pos_2.z = 1;  
		pos_2 = Camera.main.ScreenToWorldPoint(pos_2);
		Tag_Pos_2 = new Vector3(pos_2.x,  pos_2.y,pos_2.z);
		
		//军队3
		pos_3 = TagCamera_obj.GetComponent<UICamera>().cachedCamera.WorldToScreenPoint(Tag_Pos_obj_3.transform.position);
		pos_3.z = 1;  
		pos_3 = Camera.main.ScreenToWorldPoint(pos_3);
		Tag_Pos_3 = new Vector3(pos_3.x,  pos_3.y,pos_3.z);
		
		//军队4
		pos_4 = TagCamera_obj.GetComponent<UICamera>().cachedCamera.WorldToScreenPoint(Tag_Pos_obj_4.transform.position);
		pos_4.z = 1;  
		pos_4 = Camera.main.ScreenToWorldPoint(pos_4);
		Tag_Pos_4 = new Vector3(pos_4.x,  pos_4.y,pos_4.z);
		
		//军队5
		pos_5 = TagCamera_obj.GetComponent<UICamera>().cachedCamera.WorldToScreenPoint(Tag_Pos_obj_5.transform.position);
		pos_5.z = 1;  
		pos_5 = Camera.main.ScreenToWorldPoint(pos_5);
		Tag_Pos_5 = new Vector3(pos_5.x,  pos_5.y,pos_5.z);
		
		
		/////////////////////////////////////
		
		
		//军队11
		pos_11 = TagCamera_obj.GetComponent<UICamera>().cachedCamera.WorldToScreenPoint(Tag_Pos_obj_11.transform.position);
		pos_11.z = 1;  
		pos_11 = Camera.main.ScreenToWorldPoint(pos_11);
		Tag_Pos_11 = new Vector3(pos_11.x,  pos_11.y,pos_11.z);
		
		//军队12
		pos_12 = TagCamera_obj.GetComponent<UICamera>().cachedCamera.WorldToScreenPoint(Tag_Pos_obj_12.transform.position);
		pos_12.z = 1;  
		pos_12 = Camera.main.ScreenToWorldPoint(pos_12);
		Tag_Pos_12 = new Vector3(pos_12.x,  pos_12.y,pos_12.z);
		
		//军队13
		pos_13 = TagCamera_obj.GetComponent<UICamera>().cachedCamera.WorldToScreenPoint(Tag_Pos_obj_13.transform.position);
		pos_13.z = 1;  
		pos_13 = Camera.main.ScreenToWorldPoint(pos_13);
		Tag_Pos_13 = new Vector3(pos_13.x,  pos_13.y,pos_13.z);
		
		//军队14
		pos_14 = TagCamera_obj.GetComponent<UICamera>().cachedCamera.WorldToScreenPoint(Tag_Pos_obj_14.transform.position);
		pos_14.z = 1;  
		pos_14 = Camera.main.ScreenToWorldPoint(pos_14);
		Tag_Pos_14 = new Vector3(pos_14.x,  pos_14.y,pos_14.z);
		
		//军队15
		pos_15 = TagCamera_obj.GetComponent<UICamera>().cachedCamera.WorldToScreenPoint(Tag_Pos_obj_15.transform.position);
		pos_15.z = 1;  
		pos_15 = Camera.main.ScreenToWorldPoint(pos_15);
		Tag_Pos_15 = new Vector3(pos_15.x,  pos_15.y,pos_15.z);
		
	}
	

	
	/// <summary>
	/// As LateUpdate, it runs after every Update call in the frame. The scene ID picks the branch:
	/// the battle branch only displays totals and validates Hit_ID, while the other branch
	/// snapshots troops and resets once.
	/// </summary>
	void LateUpdate () 
	{
		//战斗场景
		if(UI_all.Panel_Scene_ID == 2)
		{
			//计算两方总兵力
			//我方当前总兵力
			ApcNow = 
				Player_Arms.Arms_Troops_1 + 
					Player_Arms.Arms_Troops_2 + 
					Player_Arms.Arms_Troops_3 + 
					Player_Arms.Arms_Troops_4 + 
					Player_Arms.Arms_Troops_5;
			
			//NPC当前总兵力
			NpcNow = 
				Npc_Arms.Arms_Troops_1 + 
					Npc_Arms.Arms_Troops_2 + 
					Npc_Arms.Arms_Troops_3 + 
					Npc_Arms.Arms_Troops_4 + 
					Npc_Arms.Arms_Troops_5;
			
			//NPC最初总兵力
			NpcBefore = 
				Npc_Arms.Arms_TroopsMax_1 + 
					Npc_Arms.Arms_TroopsMax_2 + 
					Npc_Arms.Arms_TroopsMax_3 + 
					Npc_Arms.Arms_TroopsMax_4 + 
					Npc_Arms.Arms_TroopsMax_5;
			
			// Example: with 300 troops left of a pre-battle 500 and slot 1 named X, the label
			// reads X军 [300/500]; the name always comes from slot 1.
			label_PlayerTeam_name.text = 
					Player_Arms.Arms_UseName_1 + 
					"军 [" 
					+ ApcNow + 
					"/" +ApcBefore_all +
					"]";
			
			label_NpcTeam_name.text = 
					Npc_Arms.Arms_UseName_1 + 
					"军 [" 
					+ NpcNow + 
					"/" + NpcBefore +
					"]";
			
			//开战的战役
			if(UI_all.fire_View_ID == 10000)
			{
				// Views 10000 to 10002 have fixed titles. Any other ID reads the saved title under
				// "Level_Name_" plus the ID, e.g. "Level_Name_3", and shows an empty title when
				// none is stored.
				label_War_name.text = "遭遇战";
			}
			else if(UI_all.fire_View_ID == 10001)
			{
				label_War_name.text = "讨伐战";
			}
			else if(UI_all.fire_View_ID == 10002)
			{
				label_War_name.text = "君王夺权战";
			}
			else
			{
				label_War_name.text = PlayerPrefs.GetString("Level_Name_" + UI_all.fire_View_ID, string.Empty);
			}
			
			
			//获取血条坐标
			GetPos();
			
			//应用战报
			label_say.text = label_text;
			
			
			//大部队是否激活
			Player_list.hideInactive = true;
			Player_list.enabled = true;
			Npc_list.hideInactive = true;
			Npc_list.enabled = true;
			

			//回转一下布尔  是为了执行攻击血量变化后 确定结果以后 在重新讯检
			ReTurn = true;
			
			//攻击目标军队不存在时 
			//玩家军队消失后 打开讯检
			if(Hit_ID == 1 && !Player_on_1)
			{
				// ReTurn is set true on every battle frame, so the first frame outside battle runs
				// the reset once. Each check clears Hit_ID to 0 when it names a slot whose on flag
				// is off, e.g. Hit_ID 12 with Npc_on_2 false becomes 0. A code outside 1-5 and
				// 11-15 is left unchanged.
				Hit_ID = 0;
			}
			if(Hit_ID == 2 && !Player_on_2)
			{
				Hit_ID = 0;
			}
			if(Hit_ID == 3 && !Player_on_3)
			{
				Hit_ID = 0;
			}
			if(Hit_ID == 4 && !Player_on_4)
			{
				Hit_ID = 0;
			}
			if(Hit_ID == 5 && !Player_on_5)
			{
				Hit_ID = 0;
			}
			
			//npc军队消失后 打开讯检
			if(Hit_ID == 11 && !Npc_on_1)
			{
				// Enemy slot codes 11 to 15 are checked against Npc_on_1 to Npc_on_5.
				Hit_ID = 0;
			}
			if(Hit_ID == 12 && !Npc_on_2)
			{
				Hit_ID = 0;
			}
			if(Hit_ID == 13 && !Npc_on_3)
			{
				Hit_ID = 0;
			}
			if(Hit_ID == 14 && !Npc_on_4)
			{
				Hit_ID = 0;
			}
			if(Hit_ID == 15 && !Npc_on_5)
			{
				Hit_ID = 0;
			}
			
		}
		else
		{
			//记住开战前兵力
			ApcBefore_1 = Player_Arms.Arms_Troops_1;
			// This snapshot runs on every non-battle frame, not just once, so troop changes made
			// before a battle starts are still counted in ApcBefore_all.
			ApcBefore_2 = Player_Arms.Arms_Troops_2;
			ApcBefore_3 = Player_Arms.Arms_Troops_3;
			ApcBefore_4 = Player_Arms.Arms_Troops_4;
			ApcBefore_5 = Player_Arms.Arms_Troops_5;


			//记住开战前兵力之和
			ApcBefore_all = ApcBefore_1 + ApcBefore_2 + ApcBefore_3 + ApcBefore_4 + ApcBefore_5;

			//能回转的话 只初始化一次
			if(ReTurn)
			{
				// Clearing ReTurn here limits the reset to the first non-battle frame after Start
				// or after a battle; only the battle branch sets it true again.
				ReTurn = false;
				//攻击力清零
				Atk = 0;
				
				//打开玩家血条
				Player_on_1 = true;
				Player_on_2 = true;
				Player_on_3 = true;
				Player_on_4 = true;
				Player_on_5 = true;
				
				//打开NPC血条
				Npc_on_1 = true;
				Npc_on_2 = true;
				Npc_on_3 = true;
				Npc_on_4 = true;
				Npc_on_5 = true;
				
				//清空是否被攻击
				BeHit_1 = false;
				BeHit_2 = false;
				BeHit_3 = false;
				BeHit_4 = false;
				BeHit_5 = false;
				
				BeHit_11 = false;
				BeHit_12 = false;
				BeHit_13 = false;
				BeHit_14 = false;
				BeHit_15 = false;
				
				if(EffectCamera_obj != null && MainCamera_obj != null)
				{
					// Copies only the orthographic size and the clip planes, and only when both
					// cameras are assigned, so effects are framed like the main view.
					EffectCamera_obj.orthographicSize = MainCamera_obj.orthographicSize;
					EffectCamera_obj.nearClipPlane = MainCamera_obj.nearClipPlane;
					EffectCamera_obj.farClipPlane = MainCamera_obj.farClipPlane;
				}
				
				//战报换行吗？
				Bar_Max = 0;
				
				//清空战报
				text_1 = string.Empty;
				// Every report line is emptied before the Say call below, which shifts in one more
				// empty line; label_text then holds 19 empty lines joined by 18 newlines.
				text_2 = string.Empty;
				text_3 = string.Empty;
				text_4 = string.Empty;
				text_5 = string.Empty;
				
				text_6 = string.Empty;
				text_7 = string.Empty;
				text_8 = string.Empty;
				text_9 = string.Empty;
				text_10 = string.Empty;
				
				text_11 = string.Empty;
				text_12 = string.Empty;
				text_13 = string.Empty;
				text_14 = string.Empty;
				text_15 = string.Empty;
				
				text_16 = string.Empty;
				text_17 = string.Empty;
				text_18 = string.Empty;
				text_19 = string.Empty;
				
				text_20 = string.Empty;
				
				// Hit_say and BeHit_say keep the two parts of the last hit's report line; emptying
				// them does not change label_text.
				Hit_say = string.Empty;
				BeHit_say = string.Empty;
				
				Say(string.Empty);
				
				//清空血条列表
				Player_on = "00000";
				// Resets both strings to the same value as their field initializers.
				Npc_on = "00000";
				
			}
		}
		

	}
	
	

	/////////////////////////////////////
	
	//发军讯
	public static void Say(string Say_text)
	{
		//设置战报
		text_20 = Say_text;
		// The shift runs from text_1 upward, so each slot takes its neighbour's old value before
		// that neighbour is overwritten; the reverse order would copy one value into every slot.
		// The old text_1 is dropped, and text_19 receives the new line through text_20. Example:
		// after Say("A") then Say("B"), text_18 is A and text_19 is B.
		text_1 = text_2;
		text_2 = text_3;
		text_3 = text_4;
		text_4 = text_5;

		text_5 = text_6;
		text_6 = text_7;
		text_7 = text_8;
		text_8 = text_9;
		text_9 = text_10;
		
		text_10 = text_11;
		text_11 = text_12;
		text_12 = text_13;
		text_13 = text_14;
		text_14 = text_15;
		
		text_15 = text_16;
		text_16 = text_17;
		text_17 = text_18;
		text_18 = text_19;
		text_19 = text_20;
		
		// Joins the 19 visible lines with 18 newlines, so the label always has 19 rows with the
		// newest at the bottom; null lines from before the first reset concatenate as empty.
		label_text = 
			text_1 + "\n" +
				text_2 + "\n" +
				text_3 + "\n" +
				text_4 + "\n" +
				text_5 + "\n" +
				
				text_6 + "\n" +
				text_7 + "\n" +
				text_8 + "\n" +
				text_9 + "\n" +
				text_10 + "\n" +
				
				text_11 + "\n" +
				text_12 + "\n" +
				text_13 + "\n" +
				text_14 + "\n" +
				text_15 + "\n" +
				
				text_16 + "\n" +
				text_17 + "\n" +
				text_18 + "\n" +
				text_19;
				
	}

	
	
	/////////////////////////////////////
	//攻击选择
	public static void HitTag(int Num,int Atk,string Hit_Say,int Effect)
	{
		// Routes by slot code: 1 to 5 hit player slots and 11 to 15 hit enemy slots. Any other Num
		// matches no case and does nothing, so no report line or effect is produced.
		switch (Num)
		{
			//军队1
			case 1: HitTag_1(Atk,Hit_Say,Effect); break;
				
				//军队2
			case 2: HitTag_2(Atk,Hit_Say,Effect); break;
				
				//军队3
			case 3: HitTag_3(Atk,Hit_Say,Effect); break;
				
				//军队4
			case 4: HitTag_4(Atk,Hit_Say,Effect); break;
				
				//军队5
			case 5: HitTag_5(Atk,Hit_Say,Effect); break;

				//军队11
			case 11: HitTag_11(Atk,Hit_Say,Effect); break;
				
				
				//军队12
			case 12: HitTag_12(Atk,Hit_Say,Effect); break;
				
				
				//军队13
			case 13: HitTag_13(Atk,Hit_Say,Effect); break;
				
				
				//军队14
			case 14: HitTag_14(Atk,Hit_Say,Effect); break;
				
				
				//军队15
			case 15: HitTag_15(Atk,Hit_Say,Effect); break;
		}
		
	}
	
	//特效
	public static void Effect_Instantiate(Vector3 Pos,int ID)
	{
		// IDs 1 to 9 clone the matching prefab at Pos with no rotation; any other ID, including 0,
		// spawns nothing. Nothing here destroys the clone.
		switch (ID)
		{
			case 1: Instantiate(Effect_obj_1,Pos,Quaternion.identity); break;
				
			case 2: Instantiate(Effect_obj_2,Pos,Quaternion.identity); break;
				
			case 3: Instantiate(Effect_obj_3,Pos,Quaternion.identity); break;
				
			case 4: Instantiate(Effect_obj_4,Pos,Quaternion.identity); break;
				
			case 5: Instantiate(Effect_obj_5,Pos,Quaternion.identity); break;

			case 6: Instantiate(Effect_obj_6,Pos,Quaternion.identity); break;
				
			case 7: Instantiate(Effect_obj_7,Pos,Quaternion.identity); break;
				
			case 8: Instantiate(Effect_obj_8,Pos,Quaternion.identity); break;
				
			case 9: Instantiate(Effect_obj_9,Pos,Quaternion.identity); break;
				
			
		}
		
	}
	
	
	
	/////////////////////////////////////
	//军队1
	public static void HitTag_1(int Atk,string Hit_Say,int Effect)
	{
		// Name and defence are read from Player_Arms slot 1 at hit time, so any change to that
		// slot since the last hit takes effect.
		Name_1 = Player_Arms.Arms_UseName_1;
		Def_1 = Player_Arms.Arms_Def_1;
		// With positive Game.Game_Def and non-negative Def, Def_all falls in [0,1). With Game_Def
		// 100 and Def 100 it is 0.5, so Atk 90 costs 45 troops. The loss is clamped to at least 1,
		// so Atk 1 gives (int)0.5 = 0, raised to 1. It is also capped at the slot's current
		// troops, so 45 against 30 remaining costs 30.
		Def_all_1 = (float)Def_1 / (float)(Game.Game_Def + Def_1);
		//获得攻击差
		BeHit_temp_1 = Mathf.Clamp((int)(Atk * (1 - Def_all_1)),1,Player_Arms.Arms_Troops_1);
		//减去攻击差
		Player_Arms.Arms_Troops_1 = Mathf.Clamp(Player_Arms.Arms_Troops_1 - BeHit_temp_1,0,Player_Arms.Arms_TroopsMax_1);
		//减去总兵数
		Game.Resources_TroopsAll = Mathf.Clamp(Game.Resources_TroopsAll - BeHit_temp_1,0,Game.Resources_TroopsAllMax);
		//存编
		PlayerPrefs.SetInt("Resources_TroopsAll",Game.Resources_TroopsAll);
		
		// By this point a player loss has also been taken off Game.Resources_TroopsAll, floored at
		// 0 and saved right away under "Resources_TroopsAll" in PlayerPrefs; enemy hits skip both
		// steps.
		Hit_say = Hit_Say;
		// The report line is the caller's Hit_Say, then the slot name in Game.Color_White, then
		// the loss in Game.Color_Red, e.g. Hit_Say + name + 损失45兵力; Say then adds it as the newest
		// report line.
		BeHit_say = Game.Color_White + Name_1 + Game.Color_Red + "损失" + BeHit_temp_1 + "兵力";
		
		//输出战报
		Say(Hit_say + BeHit_say);
		
		//发出特效
		Effect_Instantiate(Tag_Pos_1,Effect);
		
		//回转开启
		Player_Arms.ReTurn = true;
		
		//进行对方攻击的为1 就是被攻击的是自己为1 1代表被攻击 0代表免疫
		BeHit_1 = true;
	}
	
	//军队2
	public static void HitTag_2(int Atk,string Hit_Say,int Effect)
	{
		// Same steps as HitTag_1, applied to Player_Arms slot 2, marker Tag_Pos_2 and flag
		// BeHit_2.
		Name_2 = Player_Arms.Arms_UseName_2;
		Def_2 = Player_Arms.Arms_Def_2;
		Def_all_2 = (float)Def_2 / (float)(Game.Game_Def + Def_2);
		//获得攻击差
		BeHit_temp_2 = Mathf.Clamp((int)(Atk * (1 - Def_all_2)),1,Player_Arms.Arms_Troops_2);
		//减去攻击差
		Player_Arms.Arms_Troops_2 = Mathf.Clamp(Player_Arms.Arms_Troops_2 - BeHit_temp_2,0,Player_Arms.Arms_TroopsMax_2);
		//减去总兵数
		Game.Resources_TroopsAll = Mathf.Clamp(Game.Resources_TroopsAll - BeHit_temp_2,0,Game.Resources_TroopsAllMax);
		//存编
		PlayerPrefs.SetInt("Resources_TroopsAll",Game.Resources_TroopsAll);
		
		Hit_say = Hit_Say;
		
		BeHit_say = Game.Color_White + Name_2 + Game.Color_Red + "损失" + BeHit_temp_2 + "兵力";
		
		//输出战报
		Say(Hit_say + BeHit_say);
		
		//发出特效
		Effect_Instantiate(Tag_Pos_2,Effect);
		
		//回转开启
		Player_Arms.ReTurn = true;
		
		BeHit_2 = true;
	}
	
	//军队3
	public static void HitTag_3(int Atk,string Hit_Say,int Effect)
	{
		// Same steps as HitTag_1, applied to Player_Arms slot 3, marker Tag_Pos_3 and flag
		// BeHit_3.
		Name_3 = Player_Arms.Arms_UseName_3;
		Def_3 = Player_Arms.Arms_Def_3;
		Def_all_3 = (float)Def_3 / (float)(Game.Game_Def + Def_3);
		//获得攻击差
		BeHit_temp_3 = Mathf.Clamp((int)(Atk * (1 - Def_all_3)),1,Player_Arms.Arms_Troops_3);
		//减去攻击差
		Player_Arms.Arms_Troops_3 = Mathf.Clamp(Player_Arms.Arms_Troops_3 - BeHit_temp_3,0,Player_Arms.Arms_TroopsMax_3);
		//减去总兵数
		Game.Resources_TroopsAll = Mathf.Clamp(Game.Resources_TroopsAll - BeHit_temp_3,0,Game.Resources_TroopsAllMax);
		//存编
		PlayerPrefs.SetInt("Resources_TroopsAll",Game.Resources_TroopsAll);
		
		Hit_say = Hit_Say;
		
		BeHit_say = Game.Color_White + Name_3 + Game.Color_Red + "损失" + BeHit_temp_3 + "兵力";
		
		//输出战报
		Say(Hit_say + BeHit_say);
		
		//发出特效
		Effect_Instantiate(Tag_Pos_3,Effect);
		
		//回转开启
		Player_Arms.ReTurn = true;
		
		BeHit_3 = true;
	}
	
	//军队4
	public static void HitTag_4(int Atk,string Hit_Say,int Effect)
	{
		// Same steps as HitTag_1, applied to Player_Arms slot 4, marker Tag_Pos_4 and flag
		// BeHit_4.
		Name_4 = Player_Arms.Arms_UseName_4;
		Def_4 = Player_Arms.Arms_Def_4;
		Def_all_4 = (float)Def_4 / (float)(Game.Game_Def + Def_4);
		//获得攻击差
		BeHit_temp_4 = Mathf.Clamp((int)(Atk * (1 - Def_all_4)),1,Player_Arms.Arms_Troops_4);
		//减去攻击差
		Player_Arms.Arms_Troops_4 = Mathf.Clamp(Player_Arms.Arms_Troops_4 - BeHit_temp_4,0,Player_Arms.Arms_TroopsMax_4);
		//减去总兵数
		Game.Resources_TroopsAll = Mathf.Clamp(Game.Resources_TroopsAll - BeHit_temp_4,0,Game.Resources_TroopsAllMax);
		//存编
		PlayerPrefs.SetInt("Resources_TroopsAll",Game.Resources_TroopsAll);
		
		Hit_say = Hit_Say;
		
		BeHit_say = Game.Color_White + Name_4 + Game.Color_Red + "损失" + BeHit_temp_4 + "兵力";
		
		//输出战报
		Say(Hit_say + BeHit_say);
		
		//发出特效
		Effect_Instantiate(Tag_Pos_4,Effect);
		
		//回转开启
		Player_Arms.ReTurn = true;
		
		BeHit_4 = true;
	}
	
	//军队5
	public static void HitTag_5(int Atk,string Hit_Say,int Effect)
	{
		// Same steps as HitTag_1, applied to Player_Arms slot 5, marker Tag_Pos_5 and flag
		// BeHit_5.
		Name_5 = Player_Arms.Arms_UseName_5;
		Def_5 = Player_Arms.Arms_Def_5;
		Def_all_5 = (float)Def_5 / (float)(Game.Game_Def + Def_5);
		//获得攻击差
		BeHit_temp_5 = Mathf.Clamp((int)(Atk * (1 - Def_all_5)),1,Player_Arms.Arms_Troops_5);
		//减去攻击差
		Player_Arms.Arms_Troops_5 = Mathf.Clamp(Player_Arms.Arms_Troops_5 - BeHit_temp_5,0,Player_Arms.Arms_TroopsMax_5);
		//减去总兵数
		Game.Resources_TroopsAll = Mathf.Clamp(Game.Resources_TroopsAll - BeHit_temp_5,0,Game.Resources_TroopsAllMax);
		//存编
		PlayerPrefs.SetInt("Resources_TroopsAll",Game.Resources_TroopsAll);
		
		Hit_say = Hit_Say;
		
		BeHit_say = Game.Color_White + Name_5 + Game.Color_Red + "损失" + BeHit_temp_5 + "兵力";
		
		//输出战报
		Say(Hit_say + BeHit_say);
		
		//发出特效
		Effect_Instantiate(Tag_Pos_5,Effect);
		
		//回转开启
		Player_Arms.ReTurn = true;
		
		BeHit_5 = true;
	}

	
	/////////////////////////////////////
	
	//军队11
	public static void HitTag_11(int Atk,string Hit_Say,int Effect)
	{
		// Enemy hits use the same defence formula and clamps as player hits, but act on Npc_Arms
		// slot 1 and leave Game.Resources_TroopsAll and PlayerPrefs unchanged; the remaining
		// troops stay within 0 and Arms_TroopsMax_1.
		Name_11 = Npc_Arms.Arms_UseName_1;
		Def_11 = Npc_Arms.Arms_Def_1;
		Def_all_11 = (float)Def_11 / (float)(Game.Game_Def + Def_11);
		//获得攻击差
		BeHit_temp_11 = Mathf.Clamp((int)(Atk * (1 - Def_all_11)),1,Npc_Arms.Arms_Troops_1);
		//减去攻击差
		Npc_Arms.Arms_Troops_1 = Mathf.Clamp(Npc_Arms.Arms_Troops_1 - BeHit_temp_11,0,Npc_Arms.Arms_TroopsMax_1);
		
		Hit_say = Hit_Say;
		
		BeHit_say = Game.Color_White + Name_11 + Game.Color_Red + "损失" + BeHit_temp_11 + "兵力";
		
		//输出战报
		Say(Hit_say + BeHit_say); 
		
		//发出特效
		Effect_Instantiate(Tag_Pos_11,Effect);
		
		//回转开启
		Npc_Arms.ReTurn = true;
		
		// Marks slot 11 as hit until the next out-of-battle reset; Npc_Arms.ReTurn is set just
		// above, as Player_Arms.ReTurn is for player slots.
		BeHit_11 = true;
	}
	
	//军队12
	public static void HitTag_12(int Atk,string Hit_Say,int Effect)
	{
		// Mirrors HitTag_11 for Npc_Arms slot 2, marker Tag_Pos_12 and flag BeHit_12.
		Name_12 = Npc_Arms.Arms_UseName_2;
		Def_12 = Npc_Arms.Arms_Def_2;
		Def_all_12 = (float)Def_12 / (float)(Game.Game_Def + Def_12);
		//获得攻击差
		BeHit_temp_12 = Mathf.Clamp((int)(Atk * (1 - Def_all_12)),1,Npc_Arms.Arms_Troops_2);
		//减去攻击差
		Npc_Arms.Arms_Troops_2 = Mathf.Clamp(Npc_Arms.Arms_Troops_2 - BeHit_temp_12,0,Npc_Arms.Arms_TroopsMax_2);
		
		Hit_say = Hit_Say;
		
		BeHit_say = Game.Color_White + Name_12 + Game.Color_Red + "损失" + BeHit_temp_12 + "兵力";
		
		//输出战报
		Say(Hit_say + BeHit_say);
		
		//发出特效
		Effect_Instantiate(Tag_Pos_12,Effect);
		
		//回转开启
		Npc_Arms.ReTurn = true;
		
		BeHit_12 = true;
	}
	
	//军队13
	public static void HitTag_13(int Atk,string Hit_Say,int Effect)
	{
		// Mirrors HitTag_11 for Npc_Arms slot 3, marker Tag_Pos_13 and flag BeHit_13.
		Name_13 = Npc_Arms.Arms_UseName_3;
		Def_13 = Npc_Arms.Arms_Def_3;
		Def_all_13 = (float)Def_13 / (float)(Game.Game_Def + Def_13);
		//获得攻击差
		BeHit_temp_13 = Mathf.Clamp((int)(Atk * (1 - Def_all_13)),1,Npc_Arms.Arms_Troops_3);
		//减去攻击差
		Npc_Arms.Arms_Troops_3 = Mathf.Clamp(Npc_Arms.Arms_Troops_3 - BeHit_temp_13,0,Npc_Arms.Arms_TroopsMax_3);
		
		Hit_say = Hit_Say;
		
		BeHit_say = Game.Color_White + Name_13 + Game.Color_Red + "损失" + BeHit_temp_13 + "兵力";
		
		//输出战报
		Say(Hit_say + BeHit_say);
		
		//发出特效
		Effect_Instantiate(Tag_Pos_13,Effect);
		
		//回转开启
		Npc_Arms.ReTurn = true;
		
		BeHit_13 = true;
	}
	
	//军队14
	public static void HitTag_14(int Atk,string Hit_Say,int Effect)
	{
		// Mirrors HitTag_11 for Npc_Arms slot 4, marker Tag_Pos_14 and flag BeHit_14.
		Name_14 = Npc_Arms.Arms_UseName_4;
		Def_14 = Npc_Arms.Arms_Def_4;
		Def_all_14 = (float)Def_14 / (float)(Game.Game_Def + Def_14);
		//获得攻击差
		BeHit_temp_14 = Mathf.Clamp((int)(Atk * (1 - Def_all_14)),1,Npc_Arms.Arms_Troops_4);
		//减去攻击差
		Npc_Arms.Arms_Troops_4 = Mathf.Clamp(Npc_Arms.Arms_Troops_4 - BeHit_temp_14,0,Npc_Arms.Arms_TroopsMax_4);
		
		Hit_say = Hit_Say;

		BeHit_say = Game.Color_White + Name_14 + Game.Color_Red + "损失" + BeHit_temp_14 + "兵力";
		
		//输出战报
		Say(Hit_say + BeHit_say);
		
		//发出特效
		Effect_Instantiate(Tag_Pos_14,Effect);
		
		//回转开启
		Npc_Arms.ReTurn = true;
		
		BeHit_14 = true;
	}
	
	//军队15
	public static void HitTag_15(int Atk,string Hit_Say,int Effect)
	{
		// Mirrors HitTag_11 for Npc_Arms slot 5, marker Tag_Pos_15 and flag BeHit_15; HitTag
		// reaches it with Num 15.
		Name_15 = Npc_Arms.Arms_UseName_5;
		Def_15 = Npc_Arms.Arms_Def_5;
		Def_all_15 = (float)Def_15 / (float)(Game.Game_Def + Def_15);
		//获得攻击差
		BeHit_temp_15 = Mathf.Clamp((int)(Atk * (1 - Def_all_15)),1,Npc_Arms.Arms_Troops_5);
		//减去攻击差
		Npc_Arms.Arms_Troops_5 = Mathf.Clamp(Npc_Arms.Arms_Troops_5 - BeHit_temp_15,0,Npc_Arms.Arms_TroopsMax_5);
		
		Hit_say = Hit_Say;
		
		BeHit_say = Game.Color_White + Name_15 + Game.Color_Red + "损失" + BeHit_temp_15 + "兵力";

		//输出战报
		Say(Hit_say + BeHit_say);
		
		//发出特效
		Effect_Instantiate(Tag_Pos_15,Effect);
		
		//回转开启
		Npc_Arms.ReTurn = true;
		
		// As with the other slots, this flag stays true until the next out-of-battle reset clears
		// it.
		BeHit_15 = true;
	}
	
}

/*
 * Keeps the stats of five troop slots in public static fields that other code sets and reads. Each
 * slot's Arms_UseID selects PlayerPrefs keys for a name, three raw stats, a skill and a unit type;
 * the unit type picks multipliers, and these combine with the slot's troop count to give attack,
 * defense and speed. Other code asks for a recompute by setting ReTurn, or sets Troops_ReTurn to
 * refill every slot's troops to its maximum first. Both flags are handled in LateUpdate, so the
 * IDs and troop counts must already be set when a flag is raised.
 */
using UnityEngine;
using UnityEngine.UI;

public class Npc_Arms : MonoBehaviour 
{	

	/// <summary>
	/// Recompute request: LateUpdate clears it and runs ReTurnView once. It is static, so any
	/// script can raise it, and every instance shares it.
	/// </summary>
	public static bool ReTurn = false;
	/// <summary>
	/// Refill request: LateUpdate copies each TroopsMax into Troops and then raises ReTurn.
	/// </summary>
	public static bool Troops_ReTurn;
	
	public static int Arms_UseID_1;
	public static string Arms_UseName_1;
	public static int Arms_Troops_1;
	public static int Arms_TroopsMax_1;
	public static int Arms_Skill_1;
	public static int Arms_Atk_1;
	/// <summary>
	/// The _Use fields hold the raw stored stats of the slot's ID, and the _Type fields hold the
	/// multipliers chosen by its unit type. The public Atk, Def and Speed statics are the results
	/// built from both.
	/// </summary>
	private int Arms_Atk_Use_1;
	private float Arms_Atk_Type_1;
	public static int Arms_Def_1;
	private int Arms_Def_Use_1;
	private float Arms_Def_Type_1;
	public static float Arms_Speed_1;
	private float Arms_Speed_Type_1;
	private int Arms_Speed_Use_1;
	
	public static int Arms_UseID_2;
	public static string Arms_UseName_2;
	public static int Arms_Troops_2;
	public static int Arms_TroopsMax_2;
	public static int Arms_Skill_2;
	public static int Arms_Atk_2;
	private int Arms_Atk_Use_2;
	private float Arms_Atk_Type_2;
	public static int Arms_Def_2;
	private int Arms_Def_Use_2;
	private float Arms_Def_Type_2;
	public static float Arms_Speed_2;
	private float Arms_Speed_Type_2;
	private int Arms_Speed_Use_2;
	
	public static int Arms_UseID_3;
	public static string Arms_UseName_3;
	public static int Arms_Troops_3;
	public static int Arms_TroopsMax_3;
	public static int Arms_Skill_3;
	public static int Arms_Atk_3;
	private int Arms_Atk_Use_3;
	private float Arms_Atk_Type_3;
	public static int Arms_Def_3;
	private int Arms_Def_Use_3;
	private float Arms_Def_Type_3;
	public static float Arms_Speed_3;
	private float Arms_Speed_Type_3;
	private int Arms_Speed_Use_3;
	
	public static int Arms_UseID_4;
	public static string Arms_UseName_4;
	public static int Arms_Troops_4;
	public static int Arms_TroopsMax_4;
	public static int Arms_Skill_4;
	public static int Arms_Atk_4;
	private int Arms_Atk_Use_4;
	private float Arms_Atk_Type_4;
	public static int Arms_Def_4;
	private int Arms_Def_Use_4;
	private float Arms_Def_Type_4;
	public static float Arms_Speed_4;
	private float Arms_Speed_Type_4;
	private int Arms_Speed_Use_4;

	public static int Arms_UseID_5;
	public static string Arms_UseName_5;
	public static int Arms_Troops_5;
	public static int Arms_TroopsMax_5;
	public static int Arms_Skill_5;
	public static int Arms_Atk_5;
	private int Arms_Atk_Use_5;
	private float Arms_Atk_Type_5;
	public static int Arms_Def_5;
	private int Arms_Def_Use_5;
	private float Arms_Def_Type_5;
	public static float Arms_Speed_5;
	private float Arms_Speed_Type_5;
	private int Arms_Speed_Use_5;

    /// <summary>
    /// Raising the flag here makes the first LateUpdate fill every slot.
    /// </summary>
    private void Start () 
	{	
		ReTurn = true;
	}
	
	private void LateUpdate () 
	{
		if(ReTurn)
		{
			ReTurn = false;
			ReTurnView();
		}
		
		// This runs after the ReTurn check in the same frame, so the refilled troop counts are
		// only turned into stats on the next LateUpdate. For that one frame, attack and defense
		// still reflect the old counts.
		if(Troops_ReTurn)
		{
			Troops_ReTurn = false;
			Arms_Troops_1 = Arms_TroopsMax_1;
			Arms_Troops_2 = Arms_TroopsMax_2;
			Arms_Troops_3 = Arms_TroopsMax_3;
			Arms_Troops_4 = Arms_TroopsMax_4;
			Arms_Troops_5 = Arms_TroopsMax_5;
			ReTurn = true;
		}
	}
	
	/// <summary>
	/// Rebuilds all five slots in the same order, one after another. An ID with no stored data
	/// gives the name "---" and zero stats, so that slot's attack, defense and speed bonus come out
	/// as 0.
	/// </summary>
	private void ReTurnView()
	{
		//1
		Arms_UseName_1 = PlayerPrefs.GetString("Name_"+Arms_UseID_1, "---");
		Arms_Atk_Use_1 = PlayerPrefs.GetInt("Power_"+Arms_UseID_1, 0);
		Arms_Def_Use_1 = PlayerPrefs.GetInt("Wisdom_"+Arms_UseID_1, 0);
		Arms_Speed_Use_1 = PlayerPrefs.GetInt("Command_"+Arms_UseID_1, 0);
		Arms_Skill_1 = PlayerPrefs.GetInt("Skill_"+Arms_UseID_1, 0);
		//切换 Arms_ID
		switch(PlayerPrefs.GetInt("Arms_"+Arms_UseID_1, 0))
		{
			// Unit types other than 1 to 4, including the default 0, match no case. The three
			// _Type multipliers then keep the values from the previous call, or 0 if none was ever
			// set.
			case 1:
				Arms_Atk_Type_1 = 1;
				Arms_Def_Type_1 = 1;
				Arms_Speed_Type_1 = 1;
				break;
			case 2:
				Arms_Atk_Type_1 = 1.2f;
				Arms_Def_Type_1 = 0.8f;
				Arms_Speed_Type_1 = 1;
				break;
			case 3:
				Arms_Atk_Type_1 = 1.4f;
				Arms_Def_Type_1 = 0.4f;
				Arms_Speed_Type_1 = 1.2f;
				break;
			case 4:
				Arms_Atk_Type_1 = 1.1f;
				Arms_Def_Type_1 = 0.8f;
				Arms_Speed_Type_1 = 1.1f;
				break;
		}
		// Float product, divided by 1000 and truncated. For example, type 2 (1.2) times power 80
		// times 500 troops is 48000, and 48000 / 1000 gives 48. Zero troops always gives 0.
		Arms_Atk_1 = (int)(Arms_Atk_Type_1*Arms_Atk_Use_1*Arms_Troops_1/1000);
		Arms_Def_1 = (int)(Arms_Def_Type_1*Arms_Def_Use_1*Arms_Troops_1/1000);
		// The 100f keeps the division in floats, so the stat is a percentage bonus. For example,
		// type 3 (1.2) with command 50 gives 1.2 * 1.5 = 1.8.
		Arms_Speed_1 = Arms_Speed_Type_1*(1+Arms_Speed_Use_1/100f);
		//2
		Arms_UseName_2 = PlayerPrefs.GetString("Name_"+Arms_UseID_2, "---");
		// Slots 2 to 5 repeat slot 1's steps exactly, each using its own fields and its own ID's
		// keys.
		Arms_Atk_Use_2 = PlayerPrefs.GetInt("Power_"+Arms_UseID_2, 0);
		Arms_Def_Use_2 = PlayerPrefs.GetInt("Wisdom_"+Arms_UseID_2, 0);
		Arms_Speed_Use_2 = PlayerPrefs.GetInt("Command_"+Arms_UseID_2, 0);
		Arms_Skill_2 = PlayerPrefs.GetInt("Skill_"+Arms_UseID_2, 0);
		//切换 Arms_ID
		switch(PlayerPrefs.GetInt("Arms_"+Arms_UseID_2, 0))
		{
			case 1:
				Arms_Atk_Type_2 = 1;
				Arms_Def_Type_2 = 1;
				Arms_Speed_Type_2 = 1;
				break;
			case 2:
				Arms_Atk_Type_2 = 1.2f;
				Arms_Def_Type_2 = 0.8f;
				Arms_Speed_Type_2 = 1;
				break;
			case 3:
				Arms_Atk_Type_2 = 1.4f;
				Arms_Def_Type_2 = 0.4f;
				Arms_Speed_Type_2 = 1.2f;
				break;
			case 4:
				Arms_Atk_Type_2 = 1.1f;
				Arms_Def_Type_2 = 0.8f;
				Arms_Speed_Type_2 = 1.1f;
				break;
		}
		Arms_Atk_2 = (int)(Arms_Atk_Type_2*Arms_Atk_Use_2*Arms_Troops_2/1000);
		Arms_Def_2 = (int)(Arms_Def_Type_2*Arms_Def_Use_2*Arms_Troops_2/1000);
		Arms_Speed_2 = Arms_Speed_Type_2*(1+Arms_Speed_Use_2/100f);
		//3
		Arms_UseName_3 = PlayerPrefs.GetString("Name_"+Arms_UseID_3, "---");
		Arms_Atk_Use_3 = PlayerPrefs.GetInt("Power_"+Arms_UseID_3, 0);
		Arms_Def_Use_3 = PlayerPrefs.GetInt("Wisdom_"+Arms_UseID_3, 0);
		Arms_Speed_Use_3 = PlayerPrefs.GetInt("Command_"+Arms_UseID_3, 0);
		Arms_Skill_3 = PlayerPrefs.GetInt("Skill_"+Arms_UseID_3, 0);
		//切换 Arms_ID
		switch(PlayerPrefs.GetInt("Arms_"+Arms_UseID_3, 0))
		{
			case 1:
				Arms_Atk_Type_3 = 1;
				Arms_Def_Type_3 = 1;
				Arms_Speed_Type_3 = 1;
				break;
			case 2:
				Arms_Atk_Type_3 = 1.2f;
				Arms_Def_Type_3 = 0.8f;
				Arms_Speed_Type_3 = 1;
				break;
			case 3:
				Arms_Atk_Type_3 = 1.4f;
				Arms_Def_Type_3 = 0.4f;
				Arms_Speed_Type_3 = 1.2f;
				break;
			case 4:
				Arms_Atk_Type_3 = 1.1f;
				Arms_Def_Type_3 = 0.8f;
				Arms_Speed_Type_3 = 1.1f;
				break;
		}
		Arms_Atk_3 = (int)(Arms_Atk_Type_3*Arms_Atk_Use_3*Arms_Troops_3/1000);
		Arms_Def_3 = (int)(Arms_Def_Type_3*Arms_Def_Use_3*Arms_Troops_3/1000);
		Arms_Speed_3 = Arms_Speed_Type_3*(1+Arms_Speed_Use_3/100f);
		//4
		Arms_UseName_4 = PlayerPrefs.GetString("Name_"+Arms_UseID_4, "---");
		Arms_Atk_Use_4 = PlayerPrefs.GetInt("Power_"+Arms_UseID_4, 0);
		Arms_Def_Use_4 = PlayerPrefs.GetInt("Wisdom_"+Arms_UseID_4, 0);
		Arms_Speed_Use_4 = PlayerPrefs.GetInt("Command_"+Arms_UseID_4, 0);
		Arms_Skill_4 = PlayerPrefs.GetInt("Skill_"+Arms_UseID_4, 0);
		//切换 Arms_ID
		switch(PlayerPrefs.GetInt("Arms_"+Arms_UseID_4, 0))
		{
			case 1:
				Arms_Atk_Type_4 = 1;
				Arms_Def_Type_4 = 1;
				Arms_Speed_Type_4 = 1;
				break;
			case 2:
				Arms_Atk_Type_4 = 1.2f;
				Arms_Def_Type_4 = 0.8f;
				Arms_Speed_Type_4 = 1;
				break;
			case 3:
				Arms_Atk_Type_4 = 1.4f;
				Arms_Def_Type_4 = 0.4f;
				Arms_Speed_Type_4 = 1.2f;
				break;
			case 4:
				Arms_Atk_Type_4 = 1.1f;
				Arms_Def_Type_4 = 0.8f;
				Arms_Speed_Type_4 = 1.1f;
				break;
		}
		Arms_Atk_4 = (int)(Arms_Atk_Type_4*Arms_Atk_Use_4*Arms_Troops_4/1000);
		Arms_Def_4 = (int)(Arms_Def_Type_4*Arms_Def_Use_4*Arms_Troops_4/1000);
		Arms_Speed_4 = Arms_Speed_Type_4*(1+Arms_Speed_Use_4/100f);
		//5
		Arms_UseName_5 = PlayerPrefs.GetString("Name_"+Arms_UseID_5, "---");
		Arms_Atk_Use_5 = PlayerPrefs.GetInt("Power_"+Arms_UseID_5, 0);
		Arms_Def_Use_5 = PlayerPrefs.GetInt("Wisdom_"+Arms_UseID_5, 0);
		Arms_Speed_Use_5 = PlayerPrefs.GetInt("Command_"+Arms_UseID_5, 0);
		Arms_Skill_5 = PlayerPrefs.GetInt("Skill_"+Arms_UseID_5, 0);
		//切换 Arms_ID
		switch(PlayerPrefs.GetInt("Arms_"+Arms_UseID_5, 0))
		{
			case 1:
				Arms_Atk_Type_5 = 1;
				Arms_Def_Type_5 = 1;
				Arms_Speed_Type_5 = 1;
				break;
			case 2:
				Arms_Atk_Type_5 = 1.2f;
				Arms_Def_Type_5 = 0.8f;
				Arms_Speed_Type_5 = 1;
				break;
			case 3:
				Arms_Atk_Type_5 = 1.4f;
				Arms_Def_Type_5 = 0.4f;
				Arms_Speed_Type_5 = 1.2f;
				break;
			case 4:
				Arms_Atk_Type_5 = 1.1f;
				Arms_Def_Type_5 = 0.8f;
				Arms_Speed_Type_5 = 1.1f;
				break;
		}
		// The last slot uses the same formulas, and it is written after slots 1 to 4, so all five
		// results are fresh once the method returns.
		Arms_Atk_5 = (int)(Arms_Atk_Type_5*Arms_Atk_Use_5*Arms_Troops_5/1000);
		Arms_Def_5 = (int)(Arms_Def_Type_5*Arms_Def_Use_5*Arms_Troops_5/1000);
		Arms_Speed_5 = Arms_Speed_Type_5*(1+Arms_Speed_Use_5/100f);
	}
}

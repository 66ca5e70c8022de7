/*
 * Keeps a scrollable grid with one cloned button for each slot 1–12 whose PlayerPrefs "Apc_ID_n"
 * value is non-zero. Start copies the inspector references into static fields, and the static
 * ReTurnApcList and AddApcList depend on those fields. LateUpdate rebuilds the list when ReTurn is
 * raised while the tab-1 panel is open. It also refreshes the recruit timer and the empty-list tip
 * every frame from the shared flag string.
 */
using UnityEngine;

public class UI_tab1 : MonoBehaviour 
{
	public static int ApcMax = 12;
	
	public static bool ReTurn;
	
	
	#region 
	/// <summary>
	/// Character n becomes '1' once slot n has a button, and the rebuild never sets index 0. So
	/// "0111111111111" means all twelve slots are shown and "0000000000000" means none are.
	/// </summary>
	public static string UI_tab1_on = "0000000000000";
	
	private int Apc_ID_1;
	private int Apc_ID_2;
	private int Apc_ID_3;
	private int Apc_ID_4;
	private int Apc_ID_5;
	private int Apc_ID_6;
	private int Apc_ID_7;
	private int Apc_ID_8;
	private int Apc_ID_9;
	private int Apc_ID_10;
	private int Apc_ID_11;
	private int Apc_ID_12;
	#endregion

	
	public UILabel label_timer;
	
	//列表
	public static GameObject UI_tab1_Grid_Tag;
	public GameObject UI_tab1_Grid_Tag_obj;
	public static GameObject UI_tab1_button;
	public GameObject UI_tab1_button_obj;
	public UIScrollView UI_tab1_ScrollView_obj;
	public static UIScrollView UI_tab1_ScrollView;
	
	public UILabel label_tip;

	
	void Start () 
	{	
		//列表
		UI_tab1_Grid_Tag = UI_tab1_Grid_Tag_obj;
		UI_tab1_button = UI_tab1_button_obj;
		UI_tab1_ScrollView = UI_tab1_ScrollView_obj;
		// Clears every flag, so the first rebuild adds a button for each filled slot.
		UI_tab1_on = "0000000000000"; //setNumClear
	}
	
	void LateUpdate () 
	{
		//列表
		if(UI_all.Panel_tab1_on)
		{
			if(ReTurn)
			{
				ReTurn = false;
				ReTurnApcList();
			}
		}
		
		//Timer--------------------------
		if(UI_tab1_on != "0111111111111")
		{
			// Converts seconds to mm:ss. For example, Recruit_timer 125 gives 125/60%60 = 2.08,
			// shown as "02", and 125%60 = 5, shown as "05", so the label reads "02:05". Negative
			// values clamp to 00.
			label_timer.text = Mathf.Clamp((int)(Game.Recruit_timer/60f%60), 0, 59).ToString("00")+":"+Mathf.Clamp((int)(Game.Recruit_timer%60), 0, 59).ToString("00");
		}
		else
		{
			label_timer.text = "00:00";
			// With every slot filled, the countdown is held at 600 and written to PlayerPrefs on
			// every frame.
			Game.Recruit_timer = 600;
			PlayerPrefs.SetInt("Recruit_timer", 600);
		}
		//出现空位
		if(UI_tab1_on != "0000000000000")
		{
			label_tip.text = string.Empty;
		}
		else
		{
			label_tip.text = Game.Color_Grey + "还没有招募到的将领";
		}
	}
	
	//重新对已有名字进行填写
	//根据数量显示名字
	public static void ReTurnApcList()
	{
		if(PlayerPrefs.GetInt("Apc_ID_1", 0) != 0){AddApcList(1);}
		if(PlayerPrefs.GetInt("Apc_ID_2", 0) != 0){AddApcList(2);}
		if(PlayerPrefs.GetInt("Apc_ID_3", 0) != 0){AddApcList(3);}
		if(PlayerPrefs.GetInt("Apc_ID_4", 0) != 0){AddApcList(4);}
		if(PlayerPrefs.GetInt("Apc_ID_5", 0) != 0){AddApcList(5);}
		if(PlayerPrefs.GetInt("Apc_ID_6", 0) != 0){AddApcList(6);}
		if(PlayerPrefs.GetInt("Apc_ID_7", 0) != 0){AddApcList(7);}
		if(PlayerPrefs.GetInt("Apc_ID_8", 0) != 0){AddApcList(8);}
		if(PlayerPrefs.GetInt("Apc_ID_9", 0) != 0){AddApcList(9);}
		if(PlayerPrefs.GetInt("Apc_ID_10", 0) != 0){AddApcList(10);}
		if(PlayerPrefs.GetInt("Apc_ID_11", 0) != 0){AddApcList(11);}
		if(PlayerPrefs.GetInt("Apc_ID_12", 0) != 0){AddApcList(12);}
	}
	
	public static void AddApcList(int Num)
	{
		// A set flag means no second button is added for the slot. Num must be 0–12 or Substring
		// throws. Remove plus Insert replaces one character: Num 3 turns "0000000000000" into
		// "0001000000000".
		if(UI_tab1_on.Substring(Num,1) == "0")
		{
			UI_tab1_on = UI_tab1_on.Remove(Num, 1);
			UI_tab1_on = UI_tab1_on.Insert(Num, "1");
			
			// Num is written on the template before AddChild clones it, so the clone carries this
			// slot number.
			UI_tab1_button.GetComponent<UI_tab1_button>().Num = Num;
			NGUITools.AddChild(UI_tab1_Grid_Tag, UI_tab1_button);

			UI_tab1_ScrollView.ResetPosition();
			
			//刷新Grid为自动动态排序
			UI_tab1_Grid_Tag.GetComponent<UIGrid>().enabled = true;
		}
	}
}

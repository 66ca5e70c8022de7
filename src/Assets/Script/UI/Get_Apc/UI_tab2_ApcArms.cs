/*
 * Drives the equipment-swap panel with four categories, chosen by TabNum 1–4. Every 0.2 s,
 * LateUpdate clamps TabNum and saves the four TabNumMax values. It also shows the item equipped in
 * each category for the current formation, UI_tab2.Tab_Num. Separately, on each frame it adds at
 * most one list button, for the next stored entry 1–29 of the active category. When TabNum
 * changes, the counter restarts at 1 and that category's TabNumMax resets to 0.
 */
using UnityEngine;

public class UI_tab2_ApcArms : MonoBehaviour 
{
	/// <summary>
	/// Outside code may set any value; it is clamped to 1–4 on each 0.2 s pass.
	/// </summary>
	public static int TabNum = 1;
	private int TabNum_temp;
	
	public UILabel label_1;
	public UILabel label_2;
	public UILabel label_3;
	public UILabel label_4;
	
	//列表
	public static GameObject UI_tab2_ApcArms_Grid_Tag;
	public GameObject UI_tab2_ApcArms_Grid_Tag_obj;
	public static GameObject UI_tab2_ApcArms_button;
	public GameObject UI_tab2_ApcArms_button_obj;
	public UIScrollView UI_tab2_ApcArms_ScrollView_obj;
	public static UIScrollView UI_tab2_ApcArms_ScrollView;
	private int ReTurnApcList_Temp;
	/// <summary>
	/// Starting at 1.0 makes the first frame with the panel open pass the 0.2 s check at once.
	/// </summary>
	private float ReTurnCD = 1.0f;
	
	
	//保存切换所在装备位置标记
	public static int TabNumMax_1;
	public static int TabNumMax_2;
	public static int TabNumMax_3;
	public static int TabNumMax_4;
	
	
	void Start () 
	{
		//列表
		UI_tab2_ApcArms_Grid_Tag = UI_tab2_ApcArms_Grid_Tag_obj;
		UI_tab2_ApcArms_button = UI_tab2_ApcArms_button_obj;
		UI_tab2_ApcArms_ScrollView = UI_tab2_ApcArms_ScrollView_obj;
		
		
		//保存切换所在装备位置标记
		TabNumMax_1 = PlayerPrefs.GetInt("UI_tab2_ApcArms_TabNumMax_1", 0);
		TabNumMax_2 = PlayerPrefs.GetInt("UI_tab2_ApcArms_TabNumMax_2", 0);
		TabNumMax_3 = PlayerPrefs.GetInt("UI_tab2_ApcArms_TabNumMax_3", 0);
		TabNumMax_4 = PlayerPrefs.GetInt("UI_tab2_ApcArms_TabNumMax_4", 0);
	}

	public static void AddApcList(int ListNum, string Name, int TabNumList, string SaveTagCsys)
	{
		// Every field is written on the template before AddChild, so the clone takes over all four
		// values.
		UI_tab2_ApcArms_button.GetComponent<UI_tab2_ApcArms_button>().ListNum_temp = ListNum;
		UI_tab2_ApcArms_button.GetComponent<UI_tab2_ApcArms_button>().Name = Name;
		UI_tab2_ApcArms_button.GetComponent<UI_tab2_ApcArms_button>().SaveTagCsys = SaveTagCsys;
		UI_tab2_ApcArms_button.GetComponent<UI_tab2_ApcArms_button>().TabNumList_temp = TabNumList;
		NGUITools.AddChild(UI_tab2_ApcArms_Grid_Tag, UI_tab2_ApcArms_button);
		 
		UI_tab2_ApcArms_ScrollView.ResetPosition();

		//刷新Grid为自动动态排序
		UI_tab2_ApcArms_Grid_Tag.GetComponent<UIGrid>().enabled = true;
	}
	
	void LateUpdate () 
	{	
		//列表
		if(UI_all.Panel_tab2_ApcArms_on)
		{
			//每次列表判断,按钮名称判断,顶部判断
			if((ReTurnCD += Time.deltaTime) >= 0.2f)
			{
					ReTurnCD = 0;
					//编队数限制
					TabNum = Mathf.Clamp(TabNum, 1, 4);
					//保存
					PlayerPrefs.SetInt("UI_tab2_ApcArms_TabNumMax_1", TabNumMax_1);
					PlayerPrefs.SetInt("UI_tab2_ApcArms_TabNumMax_2", TabNumMax_2);
					PlayerPrefs.SetInt("UI_tab2_ApcArms_TabNumMax_3", TabNumMax_3);
					PlayerPrefs.SetInt("UI_tab2_ApcArms_TabNumMax_4", TabNumMax_4);
					//赋值--------------------------------------------------------
					label_1.text = "兵器："+Game.Color_Yellow+PlayerPrefs.GetString(PlayerPrefs.GetString("UseWeapon_"+UI_tab2.Tab_Num, string.Empty)+"_name", string.Empty);
					label_2.text = "兵符："+Game.Color_Yellow+PlayerPrefs.GetString(PlayerPrefs.GetString("UseMilitarySeal_"+UI_tab2.Tab_Num, string.Empty)+"_name", string.Empty);
					label_3.text = "灵珠："+Game.Color_Yellow+PlayerPrefs.GetString(PlayerPrefs.GetString("UseJewellery_"+UI_tab2.Tab_Num, string.Empty)+"_name", string.Empty);
					label_4.text = "阵法："+Game.Color_Yellow+PlayerPrefs.GetString(PlayerPrefs.GetString("UseArray_"+UI_tab2.Tab_Num, string.Empty)+"_name", string.Empty);
			}
			
			//替换装备最大值
			ReTurnApcList_Temp = Mathf.Clamp(ReTurnApcList_Temp, 1, 30);
			
			//判断掉
			if(TabNum != TabNum_temp)
			{
				// TabNum_temp starts at 0 while TabNum is at least 1, so the first frame always
				// counts as a change. Here the counter is set to 1 and the active TabNumMax is
				// zeroed.
				TabNum_temp = TabNum;
				ReTurnApcList_Temp = 1;
				switch(TabNum)
				{
				case 1:
					TabNumMax_1 = 0;	
					break;
				case 2:
					TabNumMax_2 = 0;
					break;
				case 3:
					TabNumMax_3 = 0;
					break;
				case 4:
					TabNumMax_4 = 0;
					break;
				}
			}
			
			//可替换装备列表显示
			switch(TabNum)
			{
			case 1:
				// One button per frame: the counter runs 1 to 29, then reaches 30 and stops, so a
				// full list takes 29 frames.
				if(ReTurnApcList_Temp < 30)
				{
					//Key排序，对应的名称
					AddApcList(ReTurnApcList_Temp, PlayerPrefs.GetString("SaveWeapon_"+ReTurnApcList_Temp, string.Empty), TabNum, "SaveUseWeapon_"+ReTurnApcList_Temp);
					ReTurnApcList_Temp = ReTurnApcList_Temp + 1;
				}
				break;
			case 2:
				if(ReTurnApcList_Temp < 30)
				{
					//Key排序，对应的名称
					AddApcList(ReTurnApcList_Temp, PlayerPrefs.GetString("SaveMilitarySeal_"+ReTurnApcList_Temp, string.Empty), TabNum, "SaveUseMilitarySeal_"+ReTurnApcList_Temp);
					ReTurnApcList_Temp = ReTurnApcList_Temp + 1;
				}
				break;
			case 3:
				if(ReTurnApcList_Temp < 30)
				{
					//Key排序，对应的名称
					AddApcList(ReTurnApcList_Temp, PlayerPrefs.GetString("SaveJewellery_"+ReTurnApcList_Temp, string.Empty), TabNum, "SaveUseJewellery_"+ReTurnApcList_Temp);
					ReTurnApcList_Temp = ReTurnApcList_Temp + 1;
				}
				break;
			case 4:
				if(ReTurnApcList_Temp < 30)
				{
					//Key排序，对应的名称
					AddApcList(ReTurnApcList_Temp, PlayerPrefs.GetString("SaveArray_"+ReTurnApcList_Temp, string.Empty), TabNum, "SaveUseArray_"+ReTurnApcList_Temp);
					ReTurnApcList_Temp = ReTurnApcList_Temp + 1;
				}
				break;
			}
		}
	}
}

/*
 * Drives the buttons of the character equipment bag, with the Num field choosing each instance's
 * role. Num 0 is an item entry: in Start it counts itself into the open category, and each frame
 * it redraws its name and owner. Nums 1 to 4 are category tabs whose labels refresh every 0.2 s at
 * most. Nums 10000, 10001 and 20000 are the equip/unequip, discard and confirm-discard buttons
 * inside popups 22 and 23. State passes through the static UI_tab2_ApcArms.TabNum, through
 * UI_all.Panel_dk_* key strings that an item click fills before the popup buttons read them, and
 * through PlayerPrefs ownership keys.
 */
using UnityEngine;

public class UI_tab2_ApcArms_button:MonoBehaviour
{
	/// <summary>
	/// Role selector: 0 is an item entry, 1 to 4 are category tabs, 10000 is equip/unequip, 10001
	/// is discard and 20000 is confirm discard. Any other value is treated like a tab in OnClick.
	/// </summary>
	public int
		Num;
	/// <summary>
	/// Name is the item's tag, and its display text comes from the PlayerPrefs key Name+"_name". If
	/// an item entry has an empty Name, Start destroys the button.
	/// </summary>
	public string
		Name,
		SaveTagCsys;	// 组合栏保存的tag
	/// <summary>
	/// Holds an ownership value read from a SaveUse key. It is empty when the item is unowned, and
	/// otherwise it is the Tab_Num string of the character that equipped it. Case 10001 in OnClick
	/// uses whatever the last Update left here.
	/// </summary>
	private string
		SaveUseTagName;	// 装备后保存状态
	public UILabel    
		label_text;	// 文本框字符
	/// <summary>
	/// The category this entry was built for. Once it differs from UI_tab2_ApcArms.TabNum, the
	/// entry destroys itself.
	/// </summary>
	public   int
		TabNumList_temp;// 防止重叠 标签
	public  int
		ListNum_temp; //加载保存位置
	private  string
		UseTagName=string.Empty,
		UseTagName_Temp=string.Empty; // 装备物品的字符

	/// <summary>
	/// Keeps one click from running both branches. OnClick sets it when equipping, so the unequip
	/// check that follows in the same call is skipped. Update on the 10000/10001 buttons clears it
	/// again each frame.
	/// </summary>
	private bool
		on;
	/// <summary>
	/// Seconds since the last tab label refresh. Because it starts at 1 and OnClick resets it to 1,
	/// the next Update redraws at once instead of waiting 0.2 s.
	/// </summary>
	private  float
		ReTurnCD=1;	     // cd
	private void Start()
	{
		// Only item entries count themselves. The counter that is raised matches the category open
		// when the entry starts, and these counters are the numbers shown on the tab labels.
		if(Num==0)
		{
			if(Name != string.Empty)
			{

				if(UI_tab2_ApcArms.TabNum == 1)
				{
					UI_tab2_ApcArms.TabNumMax_1 ++;
				}

				if(UI_tab2_ApcArms.TabNum == 2)
				{
					UI_tab2_ApcArms.TabNumMax_2 ++;
				}
				if(UI_tab2_ApcArms.TabNum == 3)
				{
					UI_tab2_ApcArms.TabNumMax_3++;
				}
				if(UI_tab2_ApcArms.TabNum == 4)
				{
					UI_tab2_ApcArms.TabNumMax_4++;
				}
			}
			else
			{
				Destroy(gameObject);
			}

		}
	}
	
	void Update () 
	{
		if(Num==0) // 背包物品 按钮
		{
			if(Name != string.Empty && TabNumList_temp != UI_tab2_ApcArms.TabNum)// 如果切换菜单，摧毁按钮代替生成新的按钮
			{
				Destroy (gameObject);
				return;
			}
			
			
			// 建立标签
			if(UI_tab2_ApcArms.TabNum == 1)// 兵器
			{
				// Reads who owns this slot in the open category; the value is empty when nobody
				// does.
				SaveUseTagName = PlayerPrefs.GetString ("SaveUseWeapon_"+ListNum_temp,string.Empty); // 装备后保存状态
			}
			if(UI_tab2_ApcArms.TabNum == 2)// 兵符
			{
				SaveUseTagName = PlayerPrefs.GetString ("SaveUseMilitarySeal_"+ListNum_temp,string.Empty); // 装备后保存状态
			}
			if(UI_tab2_ApcArms.TabNum == 3)// 灵珠
			{
				SaveUseTagName = PlayerPrefs.GetString ("SaveUseJewellery_"+ListNum_temp,string.Empty); // 装备后保存状态
			}
			if(UI_tab2_ApcArms.TabNum == 4)// 阵法
			{
				SaveUseTagName = PlayerPrefs.GetString ("SaveUseArray_"+ListNum_temp,string.Empty); // 装备后保存状态
			}

			if(SaveUseTagName == string.Empty) // 没有被装备
			{
				label_text.text = Game.Color_White+PlayerPrefs.GetString (Name+"_name",string.Empty);
			}
			else if(SaveUseTagName == UI_tab2.Tab_Num.ToString())// 被当前人物使用过，或者被使用
			{
				GetComponent<UIButton>().isEnabled = true; // 可以点击
				label_text.text = Game.Color_White+PlayerPrefs.GetString (Name+"_name",string.Empty) +Game.Color_Green +" 已装备";
			}
			else // 被其他人使用
			{
				GetComponent<UIButton>().isEnabled = false; // 不可以点击
				// The owner's name is found in two steps: Arms_UseID_<owner string> gives an int
				// id, and Name_<id> gives the name, falling back to "---".
				label_text.text =Game.Color_Grey+ PlayerPrefs.GetString (Name+"_name",string.Empty) +" ["+
					PlayerPrefs.GetString ("Name_"+PlayerPrefs.GetInt ("Arms_UseID_"+SaveUseTagName,0),"---")+"]";
			}
			
			
		}
		else if((ReTurnCD += Time.deltaTime )>=0.2f)
		{
			// The += in the condition accumulates frame time. Every non-zero Num passes through
			// here, but only 1 to 4 have a case. At 60 fps, the 0.2 s threshold means a redraw
			// about every 12 frames.
			ReTurnCD = 0;
			switch(Num)
			{
			case 1: 
				if( UI_tab2_ApcArms.TabNum == Num)
				{
					// The selected tab is yellow and the others are grey. The bracketed number is
					// how many entries were counted for that category.
					label_text.text = Game.Color_Yellow + "兵器"+" （"+UI_tab2_ApcArms.TabNumMax_1+"）"; 
				}
				else
				{
					label_text.text = Game.Color_Grey + "兵器" +" （"+UI_tab2_ApcArms.TabNumMax_1+"）"; 
				}
				break;
			case 2: 
				if( UI_tab2_ApcArms.TabNum == Num)
				{
					label_text.text = Game.Color_Yellow + "兵符" +" （"+UI_tab2_ApcArms.TabNumMax_2+"）"; 
				}
				else
				{
					label_text.text = Game.Color_Grey + "兵符" +" （"+UI_tab2_ApcArms.TabNumMax_2+"）"; 
				}
				break;
			case 3: 
				if( UI_tab2_ApcArms.TabNum == Num)
				{
					label_text.text = Game.Color_Yellow + "灵珠" +" （"+UI_tab2_ApcArms.TabNumMax_3+"）"; 
				}
				else
				{
					label_text.text = Game.Color_Grey + "灵珠" +" （"+UI_tab2_ApcArms.TabNumMax_3+"）"; 
				}
				break;
			case 4: 
				if( UI_tab2_ApcArms.TabNum == Num)
				{
					label_text.text = Game.Color_Yellow + "阵法" +" （"+UI_tab2_ApcArms.TabNumMax_4+"）";
				}
				else
				{
					label_text.text = Game.Color_Grey + "阵法" +" （"+UI_tab2_ApcArms.TabNumMax_4+"）"; 
				}
				break;
			}
			
		}
		
		
		
		if(Num == 10000) // 使用按钮
		{
			// The key named here was set by the item entry clicked before popup 22 opened, for
			// example SaveUseWeapon_5.
			SaveUseTagName = PlayerPrefs.GetString (UI_all.Panel_dk_ApcArmsUse_SaveUseTagName,string.Empty); // 装备后保存状态
			
			if(on == true)
			{
				on = false;
			}
			
			// 建立人物是否装备该装备的标签
			if(UI_tab2_ApcArms.TabNum == 1) // 兵器
			{
				UseTagName_Temp = PlayerPrefs.GetString ("UseWeapon_"+UI_tab2.Tab_Num,string.Empty);
			}
			if(UI_tab2_ApcArms.TabNum == 2) // 兵符
			{
				UseTagName_Temp = PlayerPrefs.GetString ("UseMilitarySeal_"+UI_tab2.Tab_Num,string.Empty);
			}
			if(UI_tab2_ApcArms.TabNum == 3) // 灵珠
			{
				UseTagName_Temp = PlayerPrefs.GetString ("UseJewellery_"+UI_tab2.Tab_Num,string.Empty);
			}
			if(UI_tab2_ApcArms.TabNum == 4) // 阵法
			{
				UseTagName_Temp = PlayerPrefs.GetString ("UseArray_"+UI_tab2.Tab_Num,string.Empty);
			}
			
			// Shows 装备 unless this character has something equipped in this category and the
			// selected item is owned by this character; in that case it shows 卸下.
			if(UseTagName_Temp == string.Empty|| SaveUseTagName != UI_tab2.Tab_Num.ToString())
			{
				label_text.text = "装备";
			}
			if(UseTagName_Temp != string.Empty && SaveUseTagName == UI_tab2.Tab_Num.ToString())
			{
				label_text.text = "卸下";
			}
			
			
		}
		
		if(Num == 10001) // 扔掉按钮
		{
			SaveUseTagName = PlayerPrefs.GetString (UI_all.Panel_dk_ApcArmsUse_SaveUseTagName,string.Empty); // 装备后保存状态
			
			if(on == true)
			{
				on = false;
			}
			
			// 建立人物是否装备该装备的标签
			if(UI_tab2_ApcArms.TabNum == 1) // 兵器
			{
				UseTagName_Temp = PlayerPrefs.GetString ("UseWeapon_"+UI_tab2.Tab_Num,string.Empty);
			}
			if(UI_tab2_ApcArms.TabNum == 2) // 兵符
			{
				UseTagName_Temp = PlayerPrefs.GetString ("UseMilitarySeal_"+UI_tab2.Tab_Num,string.Empty);
			}
			if(UI_tab2_ApcArms.TabNum == 3) // 灵珠
			{
				UseTagName_Temp = PlayerPrefs.GetString ("UseJewellery_"+UI_tab2.Tab_Num,string.Empty);
			}
			if(UI_tab2_ApcArms.TabNum == 4) // 阵法
			{
				UseTagName_Temp = PlayerPrefs.GetString ("UseArray_"+UI_tab2.Tab_Num,string.Empty);
			}
			
			// Discard is offered only for an unowned item. An item equipped by anyone is greyed
			// out and disabled.
			if(SaveUseTagName == string.Empty) // 扔掉
			{
				label_text.text = Game.Color_White+"扔掉";
				GetComponent<UIButton>().isEnabled = true; 
			}
			
			if(SaveUseTagName != string.Empty)
			{
				label_text.text = Game.Color_Grey+"扔掉";
				GetComponent<UIButton>().isEnabled = false; 
			}
		}
		
		
		
		
	}
	
	private void  OnClick()
	{
		// Makes the tab labels refresh on the next frame.
		ReTurnCD = 1;
		switch(Num)
		{
		case 0:
			if(Name != string.Empty)
			{
				// Publishes this item's tag and its two PlayerPrefs keys in static UI_all fields,
				// so the buttons in popup 22, and later 23, know which slot they act on.
				UI_all.Panel_dk_ApcArmsUse_TagName = Name;

				
				if(UI_tab2_ApcArms.TabNum == 1)
				{
					UI_all.Panel_dk_ApcArmsUse_SaveUseTagName = "SaveUseWeapon_" +ListNum_temp;
					UI_all.Panel_dk_ApcArmsDelete_SaveTag = "SaveWeapon_" +ListNum_temp;
				}
				
				if(UI_tab2_ApcArms.TabNum == 2)
				{
					UI_all.Panel_dk_ApcArmsUse_SaveUseTagName = "SaveUseMilitarySeal_" +ListNum_temp;
					UI_all.Panel_dk_ApcArmsDelete_SaveTag = "SaveMilitarySeal_" +ListNum_temp;
				}
				if(UI_tab2_ApcArms.TabNum == 3)
				{
					UI_all.Panel_dk_ApcArmsUse_SaveUseTagName = "SaveUseJewellery_" +ListNum_temp;
					UI_all.Panel_dk_ApcArmsDelete_SaveTag = "SaveJewellery_" +ListNum_temp;
				}
				if(UI_tab2_ApcArms.TabNum == 4)
				{
					UI_all.Panel_dk_ApcArmsUse_SaveUseTagName = "SaveUseArray_" +ListNum_temp;
					UI_all.Panel_dk_ApcArmsDelete_SaveTag = "SaveArray_" +ListNum_temp;
				}
				
				UI_all.OpenUI (22);
			}
			break;
			
		case 10000: // 操作按钮
			
			// 建立装备组合的标签
			if(UI_tab2_ApcArms.TabNum == 1)
			{
				UseTagName = "UseWeapon_";
			}
			if(UI_tab2_ApcArms.TabNum == 2)
			{
				UseTagName = "UseMilitarySeal_";
			}
			if(UI_tab2_ApcArms.TabNum == 3)
			{
				UseTagName = "UseJewellery_";
			}
			if(UI_tab2_ApcArms.TabNum == 4)
			{
				UseTagName = "UseArray_";
			}
			
			// Ownership is read fresh from PlayerPrefs rather than taken from the value Update
			// cached.
			SaveUseTagName = PlayerPrefs.GetString (UI_all.Panel_dk_ApcArmsUse_SaveUseTagName,string.Empty); // 装备后保存状态
			
			// Acts only when the item is free or already belongs to this character. Otherwise
			// control falls to the tip that names the owner.
			if(SaveUseTagName == string.Empty|| SaveUseTagName == UI_tab2.Tab_Num.ToString())
			{
				// 建立人物是否装备该装备的标签
				if(UI_tab2_ApcArms.TabNum == 1) // 兵器
				{
					UseTagName_Temp = PlayerPrefs.GetString ("UseWeapon_"+UI_tab2.Tab_Num,string.Empty);
				}
				if(UI_tab2_ApcArms.TabNum == 2) // 兵符
				{
					UseTagName_Temp = PlayerPrefs.GetString ("UseMilitarySeal_"+UI_tab2.Tab_Num,string.Empty);
				}
				if(UI_tab2_ApcArms.TabNum == 3) // 灵珠
				{
					UseTagName_Temp = PlayerPrefs.GetString ("UseJewellery_"+UI_tab2.Tab_Num,string.Empty);
				}
				if(UI_tab2_ApcArms.TabNum == 4) // 阵法
				{
					UseTagName_Temp = PlayerPrefs.GetString ("UseArray_"+UI_tab2.Tab_Num,string.Empty);
				}
				
				
				// Equip path: this character has nothing in this category, or the item is not
				// theirs yet.
				if(UseTagName_Temp == string.Empty|| SaveUseTagName != UI_tab2.Tab_Num.ToString()) // 还没被这人或者其他人装备
				{
					// 装备
					if(on == false)
					{
						on = true;

						if(UI_tab2_ApcArms.TabNum == 1) // 兵器
						{
							PlayerPrefs.SetString ("UseWeapon_"+UI_tab2.Tab_Num,UI_all.Panel_dk_ApcArmsUse_TagName);
							
							// SaveTagCsys<Kind>_<character> stores the SaveUse key of the item
							// this character wore before. Blanking the key it points to frees the
							// old item before the pointer moves to the new one. Example: character
							// 3 wears weapon slot 2 and equips slot 5. SaveUseWeapon_2 becomes
							// empty, SaveTagCsysWeapon_3 becomes SaveUseWeapon_5, and later
							// SaveUseWeapon_5 becomes 3.
							PlayerPrefs.SetString (
								PlayerPrefs.GetString ("SaveTagCsysWeapon_"+UI_tab2.Tab_Num,string.Empty)
								,string.Empty);
							PlayerPrefs.SetString ("SaveTagCsysWeapon_"+UI_tab2.Tab_Num,UI_all.Panel_dk_ApcArmsUse_SaveUseTagName);
						}
						
						if(UI_tab2_ApcArms.TabNum == 2) // 兵符
						{
							PlayerPrefs.SetString ("UseMilitarySeal_"+UI_tab2.Tab_Num,UI_all.Panel_dk_ApcArmsUse_TagName);
							
							PlayerPrefs.SetString (
								PlayerPrefs.GetString ("SaveTagCsysMilitarySeal_"+UI_tab2.Tab_Num,string.Empty)
								,string.Empty);
							PlayerPrefs.SetString ("SaveTagCsysMilitarySeal_"+UI_tab2.Tab_Num,UI_all.Panel_dk_ApcArmsUse_SaveUseTagName);
						}
						
						if(UI_tab2_ApcArms.TabNum == 3) // 灵珠
						{
							PlayerPrefs.SetString ("UseJewellery_"+UI_tab2.Tab_Num,UI_all.Panel_dk_ApcArmsUse_TagName);
							
							PlayerPrefs.SetString (
								PlayerPrefs.GetString ("SaveTagCsysJewellery_"+UI_tab2.Tab_Num,string.Empty)
								,string.Empty);
							PlayerPrefs.SetString ("SaveTagCsysJewellery_"+UI_tab2.Tab_Num,UI_all.Panel_dk_ApcArmsUse_SaveUseTagName);
						}
						if(UI_tab2_ApcArms.TabNum == 4) // 阵法
						{
							PlayerPrefs.SetString ("UseArray_"+UI_tab2.Tab_Num,UI_all.Panel_dk_ApcArmsUse_TagName);
							
							PlayerPrefs.SetString (
								PlayerPrefs.GetString ("SaveTagCsysArray_"+UI_tab2.Tab_Num,string.Empty)
								,string.Empty);
							PlayerPrefs.SetString ("SaveTagCsysArray_"+UI_tab2.Tab_Num,UI_all.Panel_dk_ApcArmsUse_SaveUseTagName);
						}

						string NameA = PlayerPrefs.GetString (UI_all.Panel_dk_ApcArmsUse_TagName+"_name",string.Empty);
						
						UI_all.CloseUI (22);
						UI_all.OpenUI (10000);
						UI_all.tip_text = Game.Color_White+"已装备 "+NameA;
						
						// Written last, so if the old and new keys are the same, this overwrites
						// the earlier blanking and the item stays owned.
						PlayerPrefs.SetString (UI_all.Panel_dk_ApcArmsUse_SaveUseTagName,UI_tab2.Tab_Num.ToString ());
					}
				}
				// Unequip path. The on check keeps it from running right after the equip branch in
				// the same click.
				if(UseTagName_Temp != string.Empty && SaveUseTagName == UI_tab2.Tab_Num.ToString()&& on == false) // 这人已装备，需要卸下
				{
					
					on = true;
					
					if(UI_tab2_ApcArms.TabNum == 1) // 兵器
					{
						// Clears three things in order: the character's equipped tag, the slot the
						// pointer names, and the pointer itself. The ownership of the selected
						// slot is cleared at the end.
						PlayerPrefs.SetString ("UseWeapon_"+UI_tab2.Tab_Num,string.Empty);
						
						PlayerPrefs.SetString (
							PlayerPrefs.GetString ("SaveTagCsysWeapon_"+UI_tab2.Tab_Num,string.Empty)
							,string.Empty);
						PlayerPrefs.SetString ("SaveTagCsysWeapon_"+UI_tab2.Tab_Num,string.Empty);
					}
					
					if(UI_tab2_ApcArms.TabNum == 2) // 兵符
					{
						PlayerPrefs.SetString ("UseMilitarySeal_"+UI_tab2.Tab_Num,string.Empty);
						
						PlayerPrefs.SetString (
							PlayerPrefs.GetString ("SaveTagCsysMilitarySeal_"+UI_tab2.Tab_Num,string.Empty)
							,string.Empty);
						PlayerPrefs.SetString ("SaveTagCsysMilitarySeal_"+UI_tab2.Tab_Num,string.Empty);
					}
					
					if(UI_tab2_ApcArms.TabNum == 3) // 灵珠
					{
						PlayerPrefs.SetString ("UseJewellery_"+UI_tab2.Tab_Num,string.Empty);
						
						PlayerPrefs.SetString (
							PlayerPrefs.GetString ("SaveTagCsysJewellery_"+UI_tab2.Tab_Num,string.Empty)
							,string.Empty);
						PlayerPrefs.SetString ("SaveTagCsysJewellery_"+UI_tab2.Tab_Num,string.Empty);
					}
					if(UI_tab2_ApcArms.TabNum == 4) // 阵法
					{
						PlayerPrefs.SetString ("UseArray_"+UI_tab2.Tab_Num,string.Empty);
						
						PlayerPrefs.SetString (
							PlayerPrefs.GetString ("SaveTagCsysArray_"+UI_tab2.Tab_Num,string.Empty)
							,string.Empty);
						PlayerPrefs.SetString ("SaveTagCsysArray_"+UI_tab2.Tab_Num,string.Empty);
					}


					string NameB = PlayerPrefs.GetString (UI_all.Panel_dk_ApcArmsUse_TagName+"_name",string.Empty);
					
					UI_all.CloseUI (22);
					UI_all.OpenUI (10000);
					UI_all.tip_text = Game.Color_White+"已卸下 "+NameB;
					
					PlayerPrefs.SetString (UI_all.Panel_dk_ApcArmsUse_SaveUseTagName,string.Empty);
				}
				
			}
			else
			{
				UI_all.CloseUI (22);
				UI_all.OpenUI (10000);
				// Reached when another character owns the item. The owner name uses the same
				// two-step lookup as the item label.
				UI_all.tip_text = Game.Color_White+"该物品已被 "+PlayerPrefs.GetString ("Name_"+PlayerPrefs.GetInt ("Arms_UseID_"+SaveUseTagName,0),"---")+" 使用";
			}
			
			break;
		case 10001:// 丢弃按钮
		{	
			// SaveUseTagName here holds the value read by this button's last Update, not a value
			// re-read at click time.
			if(SaveUseTagName == string.Empty) // 还没被这人或者其他人装备 可以扔
			{
				UI_all.Panel_dk_ApcArmsDelete_TagName = UI_all.Panel_dk_ApcArmsUse_TagName;
				UI_all.CloseUI (22);
				UI_all.OpenUI (23);

			}
		}
			break;
			
		case 20000:// 丢弃按钮
			// Blanks the item's Save key chosen by the item entry, then the key named by
			// Panel_dk_ApcArmsDelete_SaveUseTag.
			PlayerPrefs.SetString (UI_all.Panel_dk_ApcArmsDelete_SaveTag,string.Empty); 
			PlayerPrefs.SetString (UI_all.Panel_dk_ApcArmsDelete_SaveUseTag,string.Empty); // 装备后保存状态
			
			// Item entries whose stored category is not 0 destroy themselves on their next Update.
			UI_tab2_ApcArms.TabNum  = 0; // 回到背包最上目录
			
			UI_all.CloseUI (23);
			break;
			
		default:
			
			// Switching category: item entries built for the old TabNum destroy themselves on
			// their next Update, and the tab labels pick up the new selection when they next
			// refresh.
			UI_tab2_ApcArms.TabNum = Num;
			
			break;
		}
		
	}
	
}

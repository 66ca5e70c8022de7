/*
 * Drives one battle slot each frame. In LateUpdate it reads that slot's unit from the static
 * Player_Arms or Npc_Arms tables, refreshes its icons, labels and troop bar, and runs an attack
 * timer and a slower skill timer. When the attack timer fires, Hit_on picks a live slot on the
 * other side and passes the damage to Fire.HitTag. When the skill timer fires, Skill_on turns a
 * skill ID into stronger or multi-target hits, a troop heal through TroopsUp, or an immediate next
 * attack. The two sides share state through Fire: per-slot live flags, the five-character
 * Player_on and Npc_on strings in which "1" marks a closed slot, the BeHit flags and the shared
 * Bar_Max. When either string reads "11111", combat stops and ReTurn resets the timers.
 */
using UnityEngine;

public class Fire_Obj : MonoBehaviour {
	/// <summary>
	/// Slot number. 1 to 5 are player slots read from Player_Arms, and 11 to 15 are NPC slots read
	/// from Npc_Arms. Num minus 1, or Num minus 11, is the slot's index in Fire.Player_on or
	/// Fire.Npc_on. Any other value matches no case, so the unit shows nothing and never fights.
	/// </summary>
	public int Num;
	private int Hit_ID;//打击目标

	private string Name;
	private int Atk;
	private int Def;

	public UISprite icon;
	/// <summary>
	/// This object is moved between Csys_1 and Csys_2 and shaken when hit; its starting local
	/// position is saved in Start_v3.
	/// </summary>
	public GameObject icon_an;
	public GameObject DeadTop;//死亡遮蔽
	public UILabel label_Name;
	public UILabel label_Troops;//兵力
	public UISprite icon_Arms;//兵种
	public UIScrollBar bar_hp;//生命值
	private int BeHit_temp;
	private float Def_all;
	/// <summary>
	/// World position icon_an jumps to while the unit holds its attack pose.
	/// </summary>
	public GameObject Csys_1;
	/// <summary>
	/// World position icon_an rests at when not attacking, and also when dead.
	/// </summary>
	public GameObject Csys_2;

	/// <summary>
	/// True for the 0.5 second attack pose. While it is set, neither the attack timer nor the skill
	/// timer advances.
	/// </summary>
	private bool Hit;//准备攻击
	private float Hit_timer;
	/// <summary>
	/// One-shot reset request, checked at the end of LateUpdate. It starts true, so the first frame
	/// repeats the reset that Start already did, and setting it again forces one more reset.
	/// </summary>
	public bool ReTurn_on = true;
	/// <summary>
	/// Base seconds between attacks. LateUpdate divides it by the unit's speed, so speed 2 attacks
	/// every 3 seconds and tries a skill every 9.
	/// </summary>
	private float Hit_timerMax = 6.0F;//默认攻击频率
	private float Skill_timer;
	private int Hit_temp;
	/// <summary>
	/// Index of the first "0" (open slot) in the opposing side's on-string, used as the fallback
	/// target.
	/// </summary>
	private int Hit_temp_IndexOf;
	/// <summary>
	/// Local copy of this slot's Fire.BeHit flag, refreshed every frame while the unit is alive.
	/// </summary>
	private bool BeHit;//被攻击变量
	private float BeHit_timer;
	private float Hit_an_timer;//攻击姿势计时
	/// <summary>
	/// Local position of icon_an at Start, restored after a shake, on death and by ReTurn.
	/// </summary>
	private Vector3 Start_v3;//偏移初始位置

	void Start () {
		// Must be captured before ReTurn, which writes this value back into icon_an.
		Start_v3 = icon_an.transform.localPosition;
		ReTurn ();
	}
	void ReTurn () {
		Hit = false;
		// Random.Range with ints excludes the upper bound, so Hit_timer starts between 0 and 2.9
		// seconds and Skill_timer between 0 and 5.9. This offsets the first attacks and skills of
		// different units.
		Hit_timer = Random.Range (0, 30) / 10F;
		Skill_timer = Random.Range (0, 60) / 10F;
		BeHit = false;
		BeHit_timer = 0;
		Hit_an_timer = 0;
		icon_an.transform.localPosition = Start_v3;
	}
	//技能释放
	void Skill_on (int ID, int Type) {
		// Type is passed on to Hit_on: 0 means a player unit hitting NPC slots, and 1 means an NPC
		// unit hitting player slots. With Atk 100: ID 1 deals 210 to a random target, ID 2 deals
		// 180, and IDs 5 and 7 deal 400 each. ID 6 makes two hits of 140, whose targets are picked
		// separately. IDs 3, 8 and 11 heal this unit's own troops at levels 1, 2 and 3.
		switch (ID) {
		case 1:
			Hit_on (Atk * 2 + 10, Type, 0, 8);
			break;
		case 2:
			Hit_on ((int)(Atk * 1.3 + 50), Type, 0, 2);
			break;
		case 3:
			TroopsUp (1);
			break;
		case 4:
			// Pushes the attack timer past any threshold below 9999 seconds. The next time the
			// attack check runs, it fires an ordinary attack at once and resets the timer to 0.
			Hit_timer = 9999;
			break;
		case 5:
			Hit_on (Atk * 2 + 200, Type, 0, 3);
			break;
		case 6:
			Hit_on ((int)(Atk * 1.2 + 20), Type, 0, 4);
			Hit_on ((int)(Atk * 1.2 + 20), Type, 0, 4);
			break;
		case 7:
			Hit_on (Atk * 3 + 100, Type, 0, 5);
			break;
		case 8://兵力恢复
			TroopsUp (2);
			break;
		case 9:
			Hit_on ((int)(Atk * 1.2 + 20), Type, 1, 6);
			// TagID 1 to 5 names each opposing slot once, so with Atk 100 this deals 140 to every
			// slot; Hit_on skips slots that are no longer live.
			Hit_on ((int)(Atk * 1.2 + 20), Type, 2, 6);
			Hit_on ((int)(Atk * 1.2 + 20), Type, 3, 6);
			Hit_on ((int)(Atk * 1.2 + 20), Type, 4, 6);
			Hit_on ((int)(Atk * 1.2 + 20), Type, 5, 6);
			break;
		case 10:
			// Same five-slot sweep as ID 9, with a larger base: 170 per slot at Atk 100.
			Hit_on ((int)(Atk * 1.2 + 50), Type, 1, 7);
			Hit_on ((int)(Atk * 1.2 + 50), Type, 2, 7);
			Hit_on ((int)(Atk * 1.2 + 50), Type, 3, 7);
			Hit_on ((int)(Atk * 1.2 + 50), Type, 4, 7);
			Hit_on ((int)(Atk * 1.2 + 50), Type, 5, 7);
			break;
		case 11://兵力回复
			TroopsUp (3);
			break;
		}
		// The cast is announced for every ID, including IDs that match no case. The skill's
		// display name comes from the PlayerPrefs key "Skill_Name_" plus the ID, falling back to
		// "-".
		Fire.Say (Game.Color_Blue + Name + "：发动" + PlayerPrefs.GetString ("Skill_Name_" + ID, "-"));
	}
	/// <summary>
	/// Heals this unit's own slot, chosen by Num. For player slots the amount is Lv*50 plus
	/// ApcBefore_n/(20/Lv), capped at ApcBefore_n minus the current troops. Troops are then capped
	/// at TroopsMax_n, and the same amount is added to Game.Resources_TroopsAll within its maximum.
	/// Example: Lv 2, ApcBefore 1000, troops 700 gives 100 + 100 = 200, under the 300 cap, so
	/// troops become 900.
	/// </summary>
	void TroopsUp (int Lv) {//恢复兵力
		// Stays 0 if Num matches no case, so the message then reports a recovery of 0.
		int Troops_Recover = 0;
		switch (Num) {
		case 1:
			Troops_Recover = Mathf.Clamp (Lv * 50 + (int)(Fire.ApcBefore_1 / (20f / Lv)), 0, Fire.ApcBefore_1 - Player_Arms.Arms_Troops_1);
			Player_Arms.Arms_Troops_1 = Mathf.Clamp (Player_Arms.Arms_Troops_1 + Troops_Recover, 0, Player_Arms.Arms_TroopsMax_1);
			Game.Resources_TroopsAll = Mathf.Clamp (Game.Resources_TroopsAll + Troops_Recover, 0, Game.Resources_TroopsAllMax);
			Fire.Effect_Instantiate (Fire.Tag_Pos_1, 9);
			break;
		case 2:
			Troops_Recover = Mathf.Clamp (Lv * 50 + (int)(Fire.ApcBefore_2 / (20f / Lv)), 0, Fire.ApcBefore_2 - Player_Arms.Arms_Troops_2);
			Player_Arms.Arms_Troops_2 = Mathf.Clamp (Player_Arms.Arms_Troops_2 + Troops_Recover, 0, Player_Arms.Arms_TroopsMax_2);
			Game.Resources_TroopsAll = Mathf.Clamp (Game.Resources_TroopsAll + Troops_Recover, 0, Game.Resources_TroopsAllMax);
			Fire.Effect_Instantiate (Fire.Tag_Pos_2, 9);
			break;
		case 3:
			Troops_Recover = Mathf.Clamp (Lv * 50 + (int)(Fire.ApcBefore_3 / (20f / Lv)), 0, Fire.ApcBefore_3 - Player_Arms.Arms_Troops_3);
			Player_Arms.Arms_Troops_3 = Mathf.Clamp (Player_Arms.Arms_Troops_3 + Troops_Recover, 0, Player_Arms.Arms_TroopsMax_3);
			Game.Resources_TroopsAll = Mathf.Clamp (Game.Resources_TroopsAll + Troops_Recover, 0, Game.Resources_TroopsAllMax);
			Fire.Effect_Instantiate (Fire.Tag_Pos_3, 9);
			break;
		case 4:
			Troops_Recover = Mathf.Clamp (Lv * 50 + (int)(Fire.ApcBefore_4 / (20f / Lv)), 0, Fire.ApcBefore_4 - Player_Arms.Arms_Troops_4);
			Player_Arms.Arms_Troops_4 = Mathf.Clamp (Player_Arms.Arms_Troops_4 + Troops_Recover, 0, Player_Arms.Arms_TroopsMax_4);
			Game.Resources_TroopsAll = Mathf.Clamp (Game.Resources_TroopsAll + Troops_Recover, 0, Game.Resources_TroopsAllMax);
			Fire.Effect_Instantiate (Fire.Tag_Pos_4, 9);
			break;
		case 5:
			Troops_Recover = Mathf.Clamp (Lv * 50 + (int)(Fire.ApcBefore_5 / (20f / Lv)), 0, Fire.ApcBefore_5 - Player_Arms.Arms_Troops_5);
			Player_Arms.Arms_Troops_5 = Mathf.Clamp (Player_Arms.Arms_Troops_5 + Troops_Recover, 0, Player_Arms.Arms_TroopsMax_5);
			Game.Resources_TroopsAll = Mathf.Clamp (Game.Resources_TroopsAll + Troops_Recover, 0, Game.Resources_TroopsAllMax);
			Fire.Effect_Instantiate (Fire.Tag_Pos_5, 9);
			break;
		case 11:
			// NPC heals scale from, and are capped by, the slot's maximum rather than an ApcBefore
			// value, and they leave Game.Resources_TroopsAll unchanged.
			Troops_Recover = Mathf.Clamp (Lv * 50 + (int)(Npc_Arms.Arms_TroopsMax_1 / (20f / Lv)), 0, Npc_Arms.Arms_TroopsMax_1 - Npc_Arms.Arms_Troops_1);
			Npc_Arms.Arms_Troops_1 = Mathf.Clamp (Npc_Arms.Arms_Troops_1 + Troops_Recover, 0, Npc_Arms.Arms_TroopsMax_1);
			Fire.Effect_Instantiate (Fire.Tag_Pos_11, 9);
			break;
		case 12:
			Troops_Recover = Mathf.Clamp (Lv * 50 + (int)(Npc_Arms.Arms_TroopsMax_2 / (20f / Lv)), 0, Npc_Arms.Arms_TroopsMax_2 - Npc_Arms.Arms_Troops_2);
			Npc_Arms.Arms_Troops_2 = Mathf.Clamp (Npc_Arms.Arms_Troops_2 + Troops_Recover, 0, Npc_Arms.Arms_TroopsMax_2);
			Fire.Effect_Instantiate (Fire.Tag_Pos_12, 9);
			break;
		case 13:
			Troops_Recover = Mathf.Clamp (Lv * 50 + (int)(Npc_Arms.Arms_TroopsMax_3 / (20f / Lv)), 0, Npc_Arms.Arms_TroopsMax_3 - Npc_Arms.Arms_Troops_3);
			Npc_Arms.Arms_Troops_3 = Mathf.Clamp (Npc_Arms.Arms_Troops_3 + Troops_Recover, 0, Npc_Arms.Arms_TroopsMax_3);
			Fire.Effect_Instantiate (Fire.Tag_Pos_13, 9);
			break;
		case 14:
			Troops_Recover = Mathf.Clamp (Lv * 50 + (int)(Npc_Arms.Arms_TroopsMax_4 / (20f / Lv)), 0, Npc_Arms.Arms_TroopsMax_4 - Npc_Arms.Arms_Troops_4);
			Npc_Arms.Arms_Troops_4 = Mathf.Clamp (Npc_Arms.Arms_Troops_4 + Troops_Recover, 0, Npc_Arms.Arms_TroopsMax_4);
			Fire.Effect_Instantiate (Fire.Tag_Pos_14, 9);
			break;
		case 15:
			Troops_Recover = Mathf.Clamp (Lv * 50 + (int)(Npc_Arms.Arms_TroopsMax_5 / (20f / Lv)), 0, Npc_Arms.Arms_TroopsMax_5 - Npc_Arms.Arms_Troops_5);
			Npc_Arms.Arms_Troops_5 = Mathf.Clamp (Npc_Arms.Arms_Troops_5 + Troops_Recover, 0, Npc_Arms.Arms_TroopsMax_5);
			Fire.Effect_Instantiate (Fire.Tag_Pos_15, 9);
			break;
		}
		// Reports the amount computed by the first clamp, before troops are clamped against their
		// maximum.
		Fire.Say (Game.Color_Green + Name + "回复 " + Troops_Recover + " 兵力");
	}
	/// <summary>
	/// Type 0 sends the hit to NPC slots 11 to 15 and sets Player_Arms.ReTurn; Type 1 sends it to
	/// player slots 1 to 5 and sets Npc_Arms.ReTurn. TagID 0 picks a random target, while TagID 1
	/// to 5 names one opposing slot.
	/// </summary>
	void Hit_on (int Hit_Atk, int Type, int TagID, int Effect) {
		if (TagID == 0) {
			switch (Type) {
			case 0:
				// The int overload excludes the upper bound, so this draws 11 to 15.
				Hit_temp = Random.Range (11, 16);
				// Fallback when the drawn slot is dead: with Npc_on "10100", IndexOf("0") is 1,
				// giving slot 12. LateUpdate only reaches this while Npc_on differs from "11111".
				Hit_temp_IndexOf = Fire.Npc_on.IndexOf ("0");
				//检测锁定目标是否合法
				if (Fire.Npc_on_1 == true && Hit_temp == 11 || Fire.Npc_on_2 == true && Hit_temp == 12 || Fire.Npc_on_3 == true && Hit_temp == 13 || Fire.Npc_on_4 == true && Hit_temp == 14 || Fire.Npc_on_5 == true && Hit_temp == 15) {
					Hit_ID = Hit_temp;
				} else {
					//修正随机值
					Hit_ID = Hit_temp_IndexOf + 11;
				}
				//对敌方打击
				Fire.HitTag (Hit_ID, Hit_Atk, Game.Color_White + Name + "攻击,", Effect);
				Player_Arms.ReTurn = true;//通知敌方进行数据更新
				break;
			case 1:
				// Draws 1 to 5. The fallback adds 1 to the index of the first "0" in Player_on, so
				// "01111" gives slot 1.
				Hit_temp = Random.Range (1, 6);
				Hit_temp_IndexOf = Fire.Player_on.IndexOf ("0");
				//检测锁定目标是否合法
				if (Fire.Player_on_1 == true && Hit_temp == 1 || Fire.Player_on_2 == true && Hit_temp == 2 || Fire.Player_on_3 == true && Hit_temp == 3 || Fire.Player_on_4 == true && Hit_temp == 4 || Fire.Player_on_5 == true && Hit_temp == 5) {
					Hit_ID = Hit_temp;
				} else {
					//修正随机值
					Hit_ID = Hit_temp_IndexOf + 1;
				}
				//对敌方打击
				Fire.HitTag (Hit_ID, Hit_Atk, Game.Color_White + Name + "攻击,", Effect);
				Npc_Arms.ReTurn = true;//通知敌方进行数据更新
				break;
			}
		} else {
			switch (Type) {
			case 0:
				// A named target that is already dead is skipped with no fallback, so area skills
				// land only on live slots.
				Hit_ID = TagID + 10;
				//检测锁定目标是否合法
				if (Fire.Npc_on_1 == true && Hit_ID == 11 || Fire.Npc_on_2 == true && Hit_ID == 12 || Fire.Npc_on_3 == true && Hit_ID == 13 || Fire.Npc_on_4 == true && Hit_ID == 14 || Fire.Npc_on_5 == true && Hit_ID == 15) {
					//对敌方打击
					Fire.HitTag (Hit_ID, Hit_Atk, Game.Color_White + Name + "攻击,", Effect);
					Player_Arms.ReTurn = true;//通知敌方进行数据更新
				}
				break;
			case 1:
				Hit_ID = TagID;
				//检测锁定目标是否合法
				if (Fire.Player_on_1 == true && Hit_ID == 1 || Fire.Player_on_2 == true && Hit_ID == 2 || Fire.Player_on_3 == true && Hit_ID == 3 || Fire.Player_on_4 == true && Hit_ID == 4 || Fire.Player_on_5 == true && Hit_ID == 5) {
					//对敌方打击
					Fire.HitTag (Hit_ID, Hit_Atk, Game.Color_White + Name + "攻击,", Effect);
					Npc_Arms.ReTurn = true;//通知敌方进行数据更新
				}
				break;
			}
		}
	}

	/// <summary>
	/// Each frame, the Num switch first syncs this slot from its table and drives combat. The pose,
	/// shake and death visuals follow, then the reset checks. The ten cases differ only in the
	/// table read, the slot index, and the Type passed to Hit_on (0 for player slots, 1 for NPC
	/// slots).
	/// </summary>
	void LateUpdate () {
		switch (Num) {
		case 1:
			// A UseID of 0 means no unit is equipped in this slot.
			if (Player_Arms.Arms_UseID_1 != 0) {
				icon.spriteName = "iconPlayer_" + Player_Arms.Arms_UseID_1;
				// The type badge sprite comes from the PlayerPrefs key "Arms_" plus the unit ID,
				// defaulting to 0.
				icon_Arms.spriteName = "UI_Type_" + PlayerPrefs.GetInt ("Arms_" + Player_Arms.Arms_UseID_1, 0);
				Name = Player_Arms.Arms_UseName_1;
				label_Name.text = Name;
				label_Troops.text = "兵力 " + Player_Arms.Arms_Troops_1;
				// Bar_Max is shared by every slot and only grows, so all bars use one scale set by
				// the largest troop count seen. With Bar_Max 2000, 500 troops fill a quarter of
				// the bar.
				if (Fire.Bar_Max < Player_Arms.Arms_Troops_1) {
					Fire.Bar_Max = Player_Arms.Arms_Troops_1;
				}
				bar_hp.barSize = Mathf.Clamp (Player_Arms.Arms_Troops_1 / (float)Fire.Bar_Max, 0F, 1F);
				Atk = Player_Arms.Arms_Atk_1;
				// Combat runs only while this slot is live and neither side is fully closed.
				if (Fire.Player_on_1 == true && Fire.Player_on != "11111" && Fire.Npc_on != "11111") {
					if (Hit == false) {
						// The threshold is Hit_timerMax divided by speed; a speed of 0 makes it
						// infinite, so the unit never attacks.
						if ((Hit_timer += Time.deltaTime) >= (Hit_timerMax / (Player_Arms.Arms_Speed_1))) {
							Hit_on (Atk, 0, 0, 1);
							Hit_timer = 0;
							Hit = true;
						}
						if (Player_Arms.Arms_Skill_1 != 0) {//用到技能才进行技能计算
							//判断是否兵种技能
							if ((Skill_timer += Time.deltaTime) >= (3 * (Hit_timerMax / (Player_Arms.Arms_Speed_1)))) {
								Skill_timer = 0;
								Skill_on (Player_Arms.Arms_Skill_1, 0);
							}
						}
					}
					//判断最低兵力
					if (Player_Arms.Arms_Troops_1 <= 0) {
						Fire.Say (Game.Color_Red + Name + "全军覆没");
						Player_Arms.ReTurn = true;//兵种全灭，通知NPC再度确认
						Fire.Player_on_1 = false;
						// Replaces this slot's character with "1": for Num 3, "00000" becomes
						// "00100".
						Fire.Player_on = Fire.Player_on.Remove (Num - 1, 1);
						Fire.Player_on = Fire.Player_on.Insert (Num - 1, "1");//关闭出战
					}
				}
			} else {//没有兵种装备则关闭单位
				Fire.Player_on_1 = false;
				// Unity stops calling LateUpdate on an inactive object, so this slot runs no
				// further updates while it stays inactive.
				gameObject.SetActive (false);
				Fire.Player_on = Fire.Player_on.Remove (Num - 1, 1);
				Fire.Player_on = Fire.Player_on.Insert (Num - 1, "1");//关闭出战
			}
			break;
		case 2:
			if (Player_Arms.Arms_UseID_2 != 0) {
				icon.spriteName = "iconPlayer_" + Player_Arms.Arms_UseID_2;
				icon_Arms.spriteName = "UI_Type_" + PlayerPrefs.GetInt ("Arms_" + Player_Arms.Arms_UseID_2, 0);
				Name = Player_Arms.Arms_UseName_2;
				label_Name.text = Name;
				label_Troops.text = "兵力 " + Player_Arms.Arms_Troops_2;
				if (Fire.Bar_Max < Player_Arms.Arms_Troops_2) {
					Fire.Bar_Max = Player_Arms.Arms_Troops_2;
				}
				bar_hp.barSize = Mathf.Clamp (Player_Arms.Arms_Troops_2 / (float)Fire.Bar_Max, 0F, 1F);
				Atk = Player_Arms.Arms_Atk_2;
				if (Fire.Player_on_2 == true && Fire.Player_on != "11111" && Fire.Npc_on != "11111") {
					if (Hit == false) {
						if ((Hit_timer += Time.deltaTime) >= (Hit_timerMax / (Player_Arms.Arms_Speed_2))) {
							Hit_on (Atk, 0, 0, 1);
							Hit_timer = 0;
							Hit = true;
						}
						if (Player_Arms.Arms_Skill_2 != 0) {
							//判断是否兵种技能
							if ((Skill_timer += Time.deltaTime) >= (3 * (Hit_timerMax / (Player_Arms.Arms_Speed_2)))) {
								Skill_timer = 0;
								Skill_on (Player_Arms.Arms_Skill_2, 0);
							}
						}
					}
					//判断最低兵力
					if (Player_Arms.Arms_Troops_2 <= 0) {
						Fire.Say (Game.Color_Red + Name + "全军覆没");
						Player_Arms.ReTurn = true;//兵种全灭，通知NPC再度确认
						Fire.Player_on_2 = false;
						Fire.Player_on = Fire.Player_on.Remove (Num - 1, 1);
						Fire.Player_on = Fire.Player_on.Insert (Num - 1, "1");//关闭出战
					}
				}
			} else {//没有兵种装备则关闭单位
				Fire.Player_on_2 = false;
				gameObject.SetActive (false);
				Fire.Player_on = Fire.Player_on.Remove (Num - 1, 1);
				Fire.Player_on = Fire.Player_on.Insert (Num - 1, "1");//关闭出战
			}
			break;
		case 3:
			if (Player_Arms.Arms_UseID_3 != 0) {
				icon.spriteName = "iconPlayer_" + Player_Arms.Arms_UseID_3;
				icon_Arms.spriteName = "UI_Type_" + PlayerPrefs.GetInt ("Arms_" + Player_Arms.Arms_UseID_3, 0);
				Name = Player_Arms.Arms_UseName_3;
				label_Name.text = Name;
				label_Troops.text = "兵力 " + Player_Arms.Arms_Troops_3;
				if (Fire.Bar_Max < Player_Arms.Arms_Troops_3) {
					Fire.Bar_Max = Player_Arms.Arms_Troops_3;
				}
				bar_hp.barSize = Mathf.Clamp (Player_Arms.Arms_Troops_3 / (float)Fire.Bar_Max, 0F, 1F);
				Atk = Player_Arms.Arms_Atk_3;
				if (Fire.Player_on_3 == true && Fire.Player_on != "11111" && Fire.Npc_on != "11111") {
					if (Hit == false) {
						if ((Hit_timer += Time.deltaTime) >= (Hit_timerMax / (Player_Arms.Arms_Speed_3))) {
							Hit_on (Atk, 0, 0, 1);
							Hit_timer = 0;
							Hit = true;
						}
						if (Player_Arms.Arms_Skill_3 != 0) {
							//判断是否兵种技能
							if ((Skill_timer += Time.deltaTime) >= (3 * (Hit_timerMax / (Player_Arms.Arms_Speed_3)))) {
								Skill_timer = 0;
								Skill_on (Player_Arms.Arms_Skill_3, 0);
							}
						}
					}
					//判断最低兵力
					if (Player_Arms.Arms_Troops_3 <= 0) {
						Fire.Say (Game.Color_Red + Name + "全军覆没");
						Player_Arms.ReTurn = true;//兵种全灭，通知NPC再度确认
						Fire.Player_on_3 = false;
						Fire.Player_on = Fire.Player_on.Remove (Num - 1, 1);
						Fire.Player_on = Fire.Player_on.Insert (Num - 1, "1");//关闭出战
					}
				}
			} else {//没有兵种装备则关闭单位
				Fire.Player_on_3 = false;
				gameObject.SetActive (false);
				Fire.Player_on = Fire.Player_on.Remove (Num - 1, 1);
				Fire.Player_on = Fire.Player_on.Insert (Num - 1, "1");//关闭出战
			}
			break;
		case 4:
			if (Player_Arms.Arms_UseID_4 != 0) {
				icon.spriteName = "iconPlayer_" + Player_Arms.Arms_UseID_4;
				icon_Arms.spriteName = "UI_Type_" + PlayerPrefs.GetInt ("Arms_" + Player_Arms.Arms_UseID_4, 0);
				Name = Player_Arms.Arms_UseName_4;
				label_Name.text = Name;
				label_Troops.text = "兵力 " + Player_Arms.Arms_Troops_4;
				if (Fire.Bar_Max < Player_Arms.Arms_Troops_4) {
					Fire.Bar_Max = Player_Arms.Arms_Troops_4;
				}
				bar_hp.barSize = Mathf.Clamp (Player_Arms.Arms_Troops_4 / (float)Fire.Bar_Max, 0F, 1F);
				Atk = Player_Arms.Arms_Atk_4;
				if (Fire.Player_on_4 == true && Fire.Player_on != "11111" && Fire.Npc_on != "11111") {
					if (Hit == false) {
						if ((Hit_timer += Time.deltaTime) >= (Hit_timerMax / (Player_Arms.Arms_Speed_4))) {
							Hit_on (Atk, 0, 0, 1);
							Hit_timer = 0;
							Hit = true;
						}
						if (Player_Arms.Arms_Skill_4 != 0) {
							//判断是否兵种技能
							if ((Skill_timer += Time.deltaTime) >= (3 * (Hit_timerMax / (Player_Arms.Arms_Speed_4)))) {
								Skill_timer = 0;
								Skill_on (Player_Arms.Arms_Skill_4, 0);
							}
						}
					}
					//判断最低兵力
					if (Player_Arms.Arms_Troops_4 <= 0) {
						Fire.Say (Game.Color_Red + Name + "全军覆没");
						Player_Arms.ReTurn = true;//兵种全灭，通知NPC再度确认
						Fire.Player_on_4 = false;
						Fire.Player_on = Fire.Player_on.Remove (Num - 1, 1);
						Fire.Player_on = Fire.Player_on.Insert (Num - 1, "1");//关闭出战
					}
				}
			} else {//没有兵种装备则关闭单位
				Fire.Player_on_4 = false;
				gameObject.SetActive (false);
				Fire.Player_on = Fire.Player_on.Remove (Num - 1, 1);
				Fire.Player_on = Fire.Player_on.Insert (Num - 1, "1");//关闭出战
			}
			break;
		case 5:
			if (Player_Arms.Arms_UseID_5 != 0) {
				icon.spriteName = "iconPlayer_" + Player_Arms.Arms_UseID_5;
				icon_Arms.spriteName = "UI_Type_" + PlayerPrefs.GetInt ("Arms_" + Player_Arms.Arms_UseID_5, 0);
				Name = Player_Arms.Arms_UseName_5;
				label_Name.text = Name;
				label_Troops.text = "兵力 " + Player_Arms.Arms_Troops_5;
				if (Fire.Bar_Max < Player_Arms.Arms_Troops_5) {
					Fire.Bar_Max = Player_Arms.Arms_Troops_5;
				}
				bar_hp.barSize = Mathf.Clamp (Player_Arms.Arms_Troops_5 / (float)Fire.Bar_Max, 0F, 1F);
				Atk = Player_Arms.Arms_Atk_5;
				if (Fire.Player_on_5 == true && Fire.Player_on != "11111" && Fire.Npc_on != "11111") {
					if (Hit == false) {
						if ((Hit_timer += Time.deltaTime) >= (Hit_timerMax / (Player_Arms.Arms_Speed_5))) {
							Hit_on (Atk, 0, 0, 1);
							Hit_timer = 0;
							Hit = true;
						}
						if (Player_Arms.Arms_Skill_5 != 0) {
							//判断是否兵种技能
							if ((Skill_timer += Time.deltaTime) >= (3 * (Hit_timerMax / (Player_Arms.Arms_Speed_5)))) {
								Skill_timer = 0;
								Skill_on (Player_Arms.Arms_Skill_5, 0);
							}
						}
					}
					//判断最低兵力
					if (Player_Arms.Arms_Troops_5 <= 0) {
						Fire.Say (Game.Color_Red + Name + "全军覆没");
						Player_Arms.ReTurn = true;//兵种全灭，通知NPC再度确认
						Fire.Player_on_5 = false;
						Fire.Player_on = Fire.Player_on.Remove (Num - 1, 1);
						Fire.Player_on = Fire.Player_on.Insert (Num - 1, "1");//关闭出战
					}
				}
			} else {//没有兵种装备则关闭单位
				Fire.Player_on_5 = false;
				gameObject.SetActive (false);
				Fire.Player_on = Fire.Player_on.Remove (Num - 1, 1);
				Fire.Player_on = Fire.Player_on.Insert (Num - 1, "1");//关闭出战
			}
			break;

		case 11:
			if (Npc_Arms.Arms_UseID_1 != 0) {
				icon.spriteName = "iconPlayer_" + Npc_Arms.Arms_UseID_1;
				icon_Arms.spriteName = "UI_Type_" + PlayerPrefs.GetInt ("Arms_" + Npc_Arms.Arms_UseID_1, 0);
				// An NPC unit whose ID matches any unit the player has equipped gets the "（伪）"
				// prefix on its name.
				if (Npc_Arms.Arms_UseID_1 == Player_Arms.Arms_UseID_1 || Npc_Arms.Arms_UseID_1 == Player_Arms.Arms_UseID_2 || Npc_Arms.Arms_UseID_1 == Player_Arms.Arms_UseID_3 || Npc_Arms.Arms_UseID_1 == Player_Arms.Arms_UseID_4 || Npc_Arms.Arms_UseID_1 == Player_Arms.Arms_UseID_5) {
					Name = "（伪）" + Npc_Arms.Arms_UseName_1;
				} else {
					Name = Npc_Arms.Arms_UseName_1;
				}
				label_Name.text = Name;
				label_Troops.text = "兵力 " + Npc_Arms.Arms_Troops_1;
				if (Fire.Bar_Max < Npc_Arms.Arms_Troops_1) {
					Fire.Bar_Max = Npc_Arms.Arms_Troops_1;
				}
				bar_hp.barSize = Mathf.Clamp (Npc_Arms.Arms_Troops_1 / (float)Fire.Bar_Max, 0F, 1F);
				Atk = Npc_Arms.Arms_Atk_1;
				if (Fire.Npc_on_1 == true && Fire.Player_on != "11111" && Fire.Npc_on != "11111") {
					if (Hit == false) {
						if ((Hit_timer += Time.deltaTime) >= (Hit_timerMax / (Npc_Arms.Arms_Speed_1))) {
							// NPC slots pass Type 1, so their attacks target player slots 1 to 5.
							Hit_on (Atk, 1, 0, 1);
							Hit_timer = 0;
							Hit = true;
						}
						//判断是否兵种技能
						if (Npc_Arms.Arms_Skill_1 != 0) {
							if ((Skill_timer += Time.deltaTime) >= (3 * (Hit_timerMax / (Npc_Arms.Arms_Speed_1)))) {
								Skill_timer = 0;
								Skill_on (Npc_Arms.Arms_Skill_1, 1);
							}
						}
					}
					//判断最低兵力
					if (Npc_Arms.Arms_Troops_1 <= 0) {
						Fire.Say (Game.Color_Red + Name + "全军覆没");
						Npc_Arms.ReTurn = true;//兵种全灭，通知NPC再度确认
						Fire.Npc_on_1 = false;
						// NPC slots index Npc_on with Num minus 11, so slot 13 changes index 2.
						Fire.Npc_on = Fire.Npc_on.Remove (Num - 11, 1);
						Fire.Npc_on = Fire.Npc_on.Insert (Num - 11, "1");//关闭出战
					}
				}
			} else {//没有兵种装备则关闭单位
				Fire.Npc_on_1 = false;
				gameObject.SetActive (false);
				Fire.Npc_on = Fire.Npc_on.Remove (Num - 11, 1);
				Fire.Npc_on = Fire.Npc_on.Insert (Num - 11, "1");//关闭出战
			}
			break;
		case 12:
			if (Npc_Arms.Arms_UseID_2 != 0) {
				icon.spriteName = "iconPlayer_" + Npc_Arms.Arms_UseID_2;
				icon_Arms.spriteName = "UI_Type_" + PlayerPrefs.GetInt ("Arms_" + Npc_Arms.Arms_UseID_2, 0);
				if (Npc_Arms.Arms_UseID_2 == Player_Arms.Arms_UseID_1 || Npc_Arms.Arms_UseID_2 == Player_Arms.Arms_UseID_2 || Npc_Arms.Arms_UseID_2 == Player_Arms.Arms_UseID_3 || Npc_Arms.Arms_UseID_2 == Player_Arms.Arms_UseID_4 || Npc_Arms.Arms_UseID_2 == Player_Arms.Arms_UseID_5) {
					Name = "（伪）" + Npc_Arms.Arms_UseName_2;
				} else {
					Name = Npc_Arms.Arms_UseName_2;
				}
				label_Name.text = Name;
				label_Troops.text = "兵力 " + Npc_Arms.Arms_Troops_2;
				if (Fire.Bar_Max < Npc_Arms.Arms_Troops_2) {
					Fire.Bar_Max = Npc_Arms.Arms_Troops_2;
				}
				bar_hp.barSize = Mathf.Clamp (Npc_Arms.Arms_Troops_2 / (float)Fire.Bar_Max, 0F, 1F);
				Atk = Npc_Arms.Arms_Atk_2;
				if (Fire.Npc_on_2 == true && Fire.Player_on != "11111" && Fire.Npc_on != "11111") {
					if (Hit == false) {
						if ((Hit_timer += Time.deltaTime) >= (Hit_timerMax / (Npc_Arms.Arms_Speed_2))) {
							Hit_on (Atk, 1, 0, 1);
							Hit_timer = 0;
							Hit = true;
						}
						//判断是否兵种技能
						if (Npc_Arms.Arms_Skill_2 != 0) {
							if ((Skill_timer += Time.deltaTime) >= (3 * (Hit_timerMax / (Npc_Arms.Arms_Speed_2)))) {
								Skill_timer = 0;
								Skill_on (Npc_Arms.Arms_Skill_2, 1);
							}
						}
					}
					//判断最低兵力
					if (Npc_Arms.Arms_Troops_2 <= 0) {
						Fire.Say (Game.Color_Red + Name + "全军覆没");
						Npc_Arms.ReTurn = true;//兵种全灭，通知NPC再度确认
						Fire.Npc_on_2 = false;
						Fire.Npc_on = Fire.Npc_on.Remove (Num - 11, 1);
						Fire.Npc_on = Fire.Npc_on.Insert (Num - 11, "1");//关闭出战
					}
				}
			} else {//没有兵种装备则关闭单位
				Fire.Npc_on_2 = false;
				gameObject.SetActive (false);
				Fire.Npc_on = Fire.Npc_on.Remove (Num - 11, 1);
				Fire.Npc_on = Fire.Npc_on.Insert (Num - 11, "1");//关闭出战
			}
			break;
		case 13:
			if (Npc_Arms.Arms_UseID_3 != 0) {
				icon.spriteName = "iconPlayer_" + Npc_Arms.Arms_UseID_3;
				icon_Arms.spriteName = "UI_Type_" + PlayerPrefs.GetInt ("Arms_" + Npc_Arms.Arms_UseID_3, 0);
				if (Npc_Arms.Arms_UseID_3 == Player_Arms.Arms_UseID_1 || Npc_Arms.Arms_UseID_3 == Player_Arms.Arms_UseID_2 || Npc_Arms.Arms_UseID_3 == Player_Arms.Arms_UseID_3 || Npc_Arms.Arms_UseID_3 == Player_Arms.Arms_UseID_4 || Npc_Arms.Arms_UseID_3 == Player_Arms.Arms_UseID_5) {
					Name = "（伪）" + Npc_Arms.Arms_UseName_3;
				} else {
					Name = Npc_Arms.Arms_UseName_3;
				}
				label_Name.text = Name;
				label_Troops.text = "兵力 " + Npc_Arms.Arms_Troops_3;
				if (Fire.Bar_Max < Npc_Arms.Arms_Troops_3) {
					Fire.Bar_Max = Npc_Arms.Arms_Troops_3;
				}
				bar_hp.barSize = Mathf.Clamp (Npc_Arms.Arms_Troops_3 / (float)Fire.Bar_Max, 0F, 1F);
				Atk = Npc_Arms.Arms_Atk_3;
				if (Fire.Npc_on_3 == true && Fire.Player_on != "11111" && Fire.Npc_on != "11111") {
					if (Hit == false) {
						if ((Hit_timer += Time.deltaTime) >= (Hit_timerMax / (Npc_Arms.Arms_Speed_3))) {
							Hit_on (Atk, 1, 0, 1);
							Hit_timer = 0;
							Hit = true;
						}
						//判断是否兵种技能
						if (Npc_Arms.Arms_Skill_3 != 0) {
							if ((Skill_timer += Time.deltaTime) >= (3 * (Hit_timerMax / (Npc_Arms.Arms_Speed_3)))) {
								Skill_timer = 0;
								Skill_on (Npc_Arms.Arms_Skill_3, 1);
							}
						}
					}
					//判断最低兵力
					if (Npc_Arms.Arms_Troops_3 <= 0) {
						Fire.Say (Game.Color_Red + Name + "全军覆没");
						Npc_Arms.ReTurn = true;//兵种全灭，通知NPC再度确认
						Fire.Npc_on_3 = false;
						Fire.Npc_on = Fire.Npc_on.Remove (Num - 11, 1);
						Fire.Npc_on = Fire.Npc_on.Insert (Num - 11, "1");//关闭出战
					}
				}
			} else {//没有兵种装备则关闭单位
				Fire.Npc_on_3 = false;
				gameObject.SetActive (false);
				Fire.Npc_on = Fire.Npc_on.Remove (Num - 11, 1);
				Fire.Npc_on = Fire.Npc_on.Insert (Num - 11, "1");//关闭出战
			}
			break;
		case 14:
			if (Npc_Arms.Arms_UseID_4 != 0) {
				icon.spriteName = "iconPlayer_" + Npc_Arms.Arms_UseID_4;
				icon_Arms.spriteName = "UI_Type_" + PlayerPrefs.GetInt ("Arms_" + Npc_Arms.Arms_UseID_4, 0);
				if (Npc_Arms.Arms_UseID_4 == Player_Arms.Arms_UseID_1 || Npc_Arms.Arms_UseID_4 == Player_Arms.Arms_UseID_2 || Npc_Arms.Arms_UseID_4 == Player_Arms.Arms_UseID_3 || Npc_Arms.Arms_UseID_4 == Player_Arms.Arms_UseID_4 || Npc_Arms.Arms_UseID_4 == Player_Arms.Arms_UseID_5) {
					Name = "（伪）" + Npc_Arms.Arms_UseName_4;
				} else {
					Name = Npc_Arms.Arms_UseName_4;
				}
				label_Name.text = Name;
				label_Troops.text = "兵力 " + Npc_Arms.Arms_Troops_4;
				if (Fire.Bar_Max < Npc_Arms.Arms_Troops_4) {
					Fire.Bar_Max = Npc_Arms.Arms_Troops_4;
				}
				bar_hp.barSize = Mathf.Clamp (Npc_Arms.Arms_Troops_4 / (float)Fire.Bar_Max, 0F, 1F);
				Atk = Npc_Arms.Arms_Atk_4;
				if (Fire.Npc_on_4 == true && Fire.Player_on != "11111" && Fire.Npc_on != "11111") {
					if (Hit == false) {
						if ((Hit_timer += Time.deltaTime) >= (Hit_timerMax / (Npc_Arms.Arms_Speed_4))) {
							Hit_on (Atk, 1, 0, 1);
							Hit_timer = 0;
							Hit = true;
						}
						//判断是否兵种技能
						if (Npc_Arms.Arms_Skill_4 != 0) {
							if ((Skill_timer += Time.deltaTime) >= (3 * (Hit_timerMax / (Npc_Arms.Arms_Speed_4)))) {
								Skill_timer = 0;
								Skill_on (Npc_Arms.Arms_Skill_4, 1);
							}
						}
					}
					//判断最低兵力
					if (Npc_Arms.Arms_Troops_4 <= 0) {
						Fire.Say (Game.Color_Red + Name + "全军覆没");
						Npc_Arms.ReTurn = true;//兵种全灭，通知NPC再度确认
						Fire.Npc_on_4 = false;
						Fire.Npc_on = Fire.Npc_on.Remove (Num - 11, 1);
						Fire.Npc_on = Fire.Npc_on.Insert (Num - 11, "1");//关闭出战
					}
				}
			} else {//没有兵种装备则关闭单位
				Fire.Npc_on_4 = false;
				gameObject.SetActive (false);
				Fire.Npc_on = Fire.Npc_on.Remove (Num - 11, 1);
				Fire.Npc_on = Fire.Npc_on.Insert (Num - 11, "1");//关闭出战
			}
			break;
		case 15:
			if (Npc_Arms.Arms_UseID_5 != 0) {
				icon.spriteName = "iconPlayer_" + Npc_Arms.Arms_UseID_5;
				icon_Arms.spriteName = "UI_Type_" + PlayerPrefs.GetInt ("Arms_" + Npc_Arms.Arms_UseID_5, 0);
				if (Npc_Arms.Arms_UseID_5 == Player_Arms.Arms_UseID_1 || Npc_Arms.Arms_UseID_5 == Player_Arms.Arms_UseID_2 || Npc_Arms.Arms_UseID_5 == Player_Arms.Arms_UseID_3 || Npc_Arms.Arms_UseID_5 == Player_Arms.Arms_UseID_4 || Npc_Arms.Arms_UseID_5 == Player_Arms.Arms_UseID_5) {
					Name = "（伪）" + Npc_Arms.Arms_UseName_5;
				} else {
					Name = Npc_Arms.Arms_UseName_5;
				}
				label_Name.text = Name;
				label_Troops.text = "兵力 " + Npc_Arms.Arms_Troops_5;
				if (Fire.Bar_Max < Npc_Arms.Arms_Troops_5) {
					Fire.Bar_Max = Npc_Arms.Arms_Troops_5;
				}
				bar_hp.barSize = Mathf.Clamp (Npc_Arms.Arms_Troops_5 / (float)Fire.Bar_Max, 0F, 1F);
				Atk = Npc_Arms.Arms_Atk_5;
				if (Fire.Npc_on_5 == true && Fire.Player_on != "11111" && Fire.Npc_on != "11111") {
					if (Hit == false) {
						if ((Hit_timer += Time.deltaTime) >= (Hit_timerMax / (Npc_Arms.Arms_Speed_5))) {
							Hit_on (Atk, 1, 0, 1);
							Hit_timer = 0;
							Hit = true;
						}
						//判断是否兵种技能
						if (Npc_Arms.Arms_Skill_5 != 0) {
							if ((Skill_timer += Time.deltaTime) >= (3 * (Hit_timerMax / (Npc_Arms.Arms_Speed_5)))) {
								Skill_timer = 0;
								Skill_on (Npc_Arms.Arms_Skill_5, 1);
							}
						}
					}
					//判断最低兵力
					if (Npc_Arms.Arms_Troops_5 <= 0) {
						Fire.Say (Game.Color_Red + Name + "全军覆没");
						Npc_Arms.ReTurn = true;//兵种全灭，通知NPC再度确认
						Fire.Npc_on_5 = false;
						Fire.Npc_on = Fire.Npc_on.Remove (Num - 11, 1);
						Fire.Npc_on = Fire.Npc_on.Insert (Num - 11, "1");//关闭出战
					}
				}
			} else {//没有兵种装备则关闭单位
				Fire.Npc_on_5 = false;
				gameObject.SetActive (false);
				Fire.Npc_on = Fire.Npc_on.Remove (Num - 11, 1);
				Fire.Npc_on = Fire.Npc_on.Insert (Num - 11, "1");//关闭出战
			}
			break;
		}
		// Alive and dead visuals are chosen from the bar fill, not directly from the troop count.
		if (bar_hp.barSize > 0) {//血量大于0则设置为生存状态
			DeadTop.SetActive (false);
			//攻击状态
			if (Hit == true) {
				// During the pose the icon sits at Csys_1. Once 0.5 seconds have accumulated, Hit
				// clears, which also lets the attack and skill timers run again.
				icon_an.transform.position = Csys_1.transform.position;
				if ((Hit_an_timer += Time.deltaTime) >= 0.5) {
					Hit_an_timer = 0;
					Hit = false;
				}
			}
			//正常状态
			if (Hit == false) {
				// This also runs in the frame Hit clears, so the icon returns to Csys_2 without a
				// frame gap.
				icon_an.transform.position = Csys_2.transform.position;
			}
			//受击状态
			switch (Num) {
			// This class never sets the BeHit flags true. Each slot reads its own flag here and
			// clears it below once the shake ends.
			case 1:
				BeHit = Fire.BeHit_1;
				break;
			case 2:
				BeHit = Fire.BeHit_2;
				break;
			case 3:
				BeHit = Fire.BeHit_3;
				break;
			case 4:
				BeHit = Fire.BeHit_4;
				break;
			case 5:
				BeHit = Fire.BeHit_5;
				break;
			case 11:
				BeHit = Fire.BeHit_11;
				break;
			case 12:
				BeHit = Fire.BeHit_12;
				break;
			case 13:
				BeHit = Fire.BeHit_13;
				break;
			case 14:
				BeHit = Fire.BeHit_14;
				break;
			case 15:
				BeHit = Fire.BeHit_15;
				break;
			}
			if (BeHit == true) {//受攻击状态
				// Random.Range(-1000, 1000) / 500f gives an offset from -2 to just under 2 on x
				// and y, redrawn every frame around Start_v3. This local offset overrides the pose
				// position set above.
				icon_an.transform.localPosition = new Vector3 (Start_v3.x + Random.Range (-1000, 1000) / 500f, Start_v3.y + Random.Range (-1000, 1000) / 500f, Start_v3.z);
				// After 0.5 seconds the icon snaps back and the shared flag is cleared; otherwise
				// the next frame would copy true back in and shake again.
				if ((BeHit_timer += Time.deltaTime) >= 0.5) {
					BeHit_timer = 0;
					icon_an.transform.localPosition = Start_v3;
					BeHit = false;
					//初始化判断
					switch (Num) {
					case 1:
						Fire.BeHit_1 = false;
						break;
					case 2:
						Fire.BeHit_2 = false;
						break;
					case 3:
						Fire.BeHit_3 = false;
						break;
					case 4:
						Fire.BeHit_4 = false;
						break;
					case 5:
						Fire.BeHit_5 = false;
						break;
					case 11:
						Fire.BeHit_11 = false;
						break;
					case 12:
						Fire.BeHit_12 = false;
						break;
					case 13:
						Fire.BeHit_13 = false;
						break;
					case 14:
						Fire.BeHit_14 = false;
						break;
					case 15:
						Fire.BeHit_15 = false;
						break;
					}
				}
			}
		}
		// Shows the dead cover and parks the icon at its rest position, undoing any pose or shake.
		if (bar_hp.barSize <= 0) {//血量小于0则设置为死亡状态
			DeadTop.SetActive (true);
			icon_an.transform.position = Csys_2.transform.position;
			icon_an.transform.localPosition = Start_v3;
		}
		//任意一方出现兵种全灭时，自动刷新
		if (Fire.Player_on == "11111" || Fire.Npc_on == "11111") {
			ReTurn ();
		}
		if (ReTurn_on == true) {
			// Clearing the flag first makes each request trigger exactly one reset.
			ReTurn_on = false;
			ReTurn ();
		}
	}
}

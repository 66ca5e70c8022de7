/*
 * Routes a click to a start-screen action chosen by the inspector value Num, mostly by setting
 * UI_start's static flags, which UI_start.Update then acts on.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_start_button : MonoBehaviour {
	public int Num;
    void OnClick () {
		switch (Num) {
		case 0://打开角色选择页面PlayerList
            UI_start.Panel_PlayerList_on = true;
			break;
        case 1://游戏开始
            // The details flag is cleared as well, so Update hides that panel.
            UI_start.start_on = true;
            UI_start.Panel_PlayerUse_on = false;
            break;
        case 2://召唤
            // Summon: shows a shortage tip when Soul is below PlayerHave * 2, a limit tip when the
            // list is full, and otherwise calls GetPlayer, whose own guard repeats the same test.
            if (Game.Soul < Player_all.PlayerHave * 2&& Player_all.PlayerHave<Player_all.PlayerMax) {
                UI_start.Panel_tip_on = true;
                UI_start.label_tip_text = "缺少 将领之魂";
            }
            if (Player_all.PlayerHave>=Player_all.PlayerMax) {
                UI_start.Panel_tip_on = true;
                UI_start.label_tip_text = "已达到召唤上限";
            }
            if (Game.Soul >= Player_all.PlayerHave * 2&& Player_all.PlayerHave<Player_all.PlayerMax) {
                UI_start.GetPlayer ();
            }
            break;
        case 3://开启输入框
            break;
        case 4://关闭系统提示框Panel_tip
            UI_start.Panel_tip_on = false;
            break;
        case 5://输入框的确定按钮
            break;
        case 6://关闭英雄相情页面Panel_PlayerUse
            UI_start.Panel_PlayerUse_on = false;
            break;
        case 7://召唤介绍
            UI_start.Panel_tip_on = true;
            UI_start.label_tip_text = "将领之魂\n\n可以用来召唤新将领,通过使用将领进行游戏，被击败且游戏结束时获得，并根据战绩提高获得数量，每次召唤都需消耗更多的将领之魂";
            break;
        case 8://关闭输入码输入框
            UI_start.Panel_input_on = false;
            break;
        case 9://打开输入码输入框
            UI_start.Panel_input_on = true;
            break;
        // Continue with the saved character.
        case 10000:
            UI_start.goon_on = true;
            break;
		}
	}
}

/*
 * Each frame, reads the static purchase flags on AppStore and turns them into button states, gold
 * rewards and tip messages. While tab 4 is open, the six buy buttons are disabled with grey labels
 * during a purchase and re-enabled with white labels otherwise. A successful purchase adds gold
 * according to BuyID. The restore, failure and network-error flags are each cleared when handled,
 * and every handled case ends with Game.GameReTurn().
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AppStore_obj : MonoBehaviour
{
    /// <summary>
    /// All twelve button and label fields must be assigned, because Update uses them without null
    /// checks whenever tab 4 is open.
    /// </summary>
    public UIButton button_Buy1;
    public UILabel label_Buy1;

    public UIButton button_Buy2;
    public UILabel label_Buy2;

    public UIButton button_Buy3;
    public UILabel label_Buy3;

    public UIButton button_Buy4;
    public UILabel label_Buy4;

    public UIButton button_Buy5;
    public UILabel label_Buy5;

    public UIButton button_Buy6;
    public UILabel label_Buy6;

    // Update is called once per frame
    void Update()
    {
        if (UI_all.Panel_tab4_on)
        {
            // The two checks are complementary, so the buttons always follow the current buying
            // state while the tab is open; while it is closed they keep their last state.
            if (AppStore.buying)
            {
                button_Buy1.isEnabled = false;
                label_Buy1.color = new Color(0.4f, 0.4f, 0.4f);
                button_Buy2.isEnabled = false;
                label_Buy2.color = new Color(0.4f, 0.4f, 0.4f);
                button_Buy3.isEnabled = false;
                label_Buy3.color = new Color(0.4f, 0.4f, 0.4f);
                button_Buy4.isEnabled = false;
                label_Buy4.color = new Color(0.4f, 0.4f, 0.4f);
                button_Buy5.isEnabled = false;
                label_Buy5.color = new Color(0.4f, 0.4f, 0.4f);
                button_Buy6.isEnabled = false;
                label_Buy6.color = new Color(0.4f, 0.4f, 0.4f);

            }

            if (!AppStore.buying)
            {
                button_Buy1.isEnabled = true;
                label_Buy1.color = new Color(1f, 1f, 1f);
                button_Buy2.isEnabled = true;
                label_Buy2.color = new Color(1f, 1f, 1f);
                button_Buy3.isEnabled = true;
                label_Buy3.color = new Color(1f, 1f, 1f);
                button_Buy4.isEnabled = true;
                label_Buy4.color = new Color(1f, 1f, 1f);
                button_Buy5.isEnabled = true;
                label_Buy5.color = new Color(1f, 1f, 1f);
                button_Buy6.isEnabled = true;
                label_Buy6.color = new Color(1f, 1f, 1f);
            }
        }

        // Clearing BuySuccess afterwards makes the reward apply once rather than every frame. For
        // example, BuyID 3 turns 1000 gold into 36000. An unknown BuyID adds no gold and leaves
        // the tip unchanged, but it still opens UI 10000 and clears the flag.
        if (AppStore.BuySuccess)
        {
            UI_all.OpenUI(10000);

            switch (AppStore.BuyID)
            {
                case 1:
                    Game.Gold = Game.Gold + 6000;
                    UI_all.tip_text = Game.Color_Yellow + "获得 6000银两";
                    break;

                case 2:
                    Game.Gold = Game.Gold + 20000;
                    UI_all.tip_text = Game.Color_Yellow + "获得 20000银两";
                    break;

                case 3:
                    Game.Gold = Game.Gold + 35000;
                    UI_all.tip_text = Game.Color_Yellow + "获得 35000银两";
                    break;

                case 4:
                    Game.Gold = Game.Gold + 85000;
                    UI_all.tip_text = Game.Color_Yellow + "获得 85000银两";
                    break;

                case 5:
                    Game.Gold = Game.Gold + 375000;
                    UI_all.tip_text = Game.Color_Yellow + "获得 375000银两";
                    break;

                case 6:
                    Game.Gold = Game.Gold + 998000;
                    UI_all.tip_text = Game.Color_Yellow + "获得 998000银两";
                    break;
            }

            AppStore.BuySuccess = false;
            Game.GameReTurn();
        }

        if (AppStore.ReStore)
        {
            AppStore.ReStore = false;
            Game.GameReTurn();
        }

        // The failure and network-error cases only show their own tip text and leave gold
        // untouched.
        if (AppStore.GoOnFail_on)
        {
            AppStore.GoOnFail_on = false;
            UI_all.OpenUI(10000);
            UI_all.tip_text = "购买失败,请重试";
            Game.GameReTurn();
        }

        if (AppStore.CheckNet_on)
        {
            AppStore.CheckNet_on = false;
            UI_all.OpenUI(10000);
            UI_all.tip_text = "购买失败,网络异常";
            Game.GameReTurn();
        }
    }
}

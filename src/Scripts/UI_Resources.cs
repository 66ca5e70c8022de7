/*
 * Runs a building panel for the building type picked by UI_all.Resources_ID. It shows that
 * building's level, count and output, prices a batch of Set_Num new units and a one-level upgrade,
 * and carries out upgrade, build or demolish requests. Each frame while UI_all.Panel_Resources_on
 * is true, LateUpdate derives per-unit costs from the level and colours each cost by whether the
 * matching Game stock covers it. It then sets three static "_can" flags. A request runs only on a
 * frame where its static "_on" flag and its "_can" flag are both true. Building and demolishing
 * change only the Game field ending in _Tag, and all three actions stay blocked while that field
 * differs from the building's current count.
 */
using UnityEngine;

/// <summary>
/// Every label field is dereferenced without a null check, so all of them must be assigned before
/// LateUpdate runs with the panel open. Game data is read from and written to static members of
/// Game and UI_all. The instance keeps only scratch cost values, and these are overwritten each
/// frame.
/// </summary>
public class UI_Resources : MonoBehaviour
{
    /// <summary>
    /// Filled from the selected building's name field in Game.
    /// </summary>
    public UILabel label_name;

    /// <summary>
    /// Shows the selected building's level, the value all cost formulas below are derived from.
    /// </summary>
    public UILabel label_lv;

    /// <summary>
    /// Shows the current count field (for example Build_Dwellings), not the target field ending in
    /// _Tag.
    /// </summary>
    public UILabel label_num;

    /// <summary>
    /// Shows the per-unit output or growth. label_upAll shows that value multiplied by the current
    /// count. Barracks show "-" in both.
    /// </summary>
    public UILabel label_up;

    public UILabel label_upAll;

    /// <summary>
    /// Shows the population cap for dwellings and the troop cap for barracks; the other seven
    /// building types show "-".
    /// </summary>
    public UILabel label_max;

    /// <summary>
    /// label1 to label3 are captions for the rows shown by label_up, label_upAll and label_max.
    /// They are set to an empty string where a row does not apply.
    /// </summary>
    public UILabel label1;

    public UILabel label2;

    public UILabel label3;

    /// <summary>
    /// Three upgrade-cost slots. The resource in each slot depends on the building: slot 1 is wood
    /// for dwellings but iron for the market and the mine. Fields use only two slots and show "-"
    /// in the third.
    /// </summary>
    public UILabel tip_label_lvup1;

    public UILabel tip_label_lvup2;

    public UILabel tip_label_lvup3;

    /// <summary>
    /// Upgrade cost for each slot, always ten times the per-unit build cost in the same slot at the
    /// current level. It is not multiplied by Set_Num.
    /// </summary>
    private int lvup1_temp;

    private int lvup2_temp;

    private int lvup3_temp;

    /// <summary>
    /// Upgrade request. This class never sets it true; it clears it only inside the branch that
    /// performs the upgrade. A request made while Resources_lvup_can is false therefore stays set
    /// and runs on the first later frame where it becomes true.
    /// </summary>
    public static bool Resources_lvup_on = false;

    /// <summary>
    /// Recomputed every frame before any request is handled: true when the stock covers every
    /// upgrade slot and the count equals its _Tag target.
    /// </summary>
    public static bool Resources_lvup_can = false;

    public UILabel label_button_tip;

    /// <summary>
    /// Batch size for both build and demolish, shared statically. LateUpdate clamps it to
    /// 1..999999999 each frame and sets it to 0 after a build or demolish runs.
    /// </summary>
    public static int Set_Num = 0;

    /// <summary>
    /// Displays Set_Num after the clamp, so it never shows a value below 1.
    /// </summary>
    public UILabel label_set_num;

    /// <summary>
    /// Build request for Set_Num units of the selected building. Like the other request flags, it
    /// is cleared here only when the build actually runs.
    /// </summary>
    public static bool Resources_on = false;

    /// <summary>
    /// True when every batch cost is covered, free land is enough for the batch, and count equals
    /// target.
    /// </summary>
    public static bool Resources_on_can = false;

    /// <summary>
    /// Demolish request for Set_Num units of the selected building.
    /// </summary>
    public static bool Resources_off = false;

    /// <summary>
    /// True when the count is at least Set_Num and equals its target; demolishing checks no
    /// resources and no land.
    /// </summary>
    public static bool Resources_off_can = false;

    /// <summary>
    /// Batch build-cost slots. Each one shows its Resources#_temp value multiplied by Set_Num,
    /// after a colour prefix chosen by whether that one resource suffices.
    /// </summary>
    public UILabel tip_label_Resources1;

    public UILabel tip_label_Resources2;

    public UILabel tip_label_Resources3;

    /// <summary>
    /// Per-unit build cost for each slot. Each is a linear formula of the building's level whose
    /// factors differ per building type.
    /// </summary>
    private int Resources1_temp;

    private int Resources2_temp;

    private int Resources3_temp;

    /// <summary>
    /// Shows the free land the batch needs. The per-unit footprint is 1 for dwellings and the
    /// market, 5 for barracks, and 2 for the other six types.
    /// </summary>
    public UILabel label_dipi;

    /// <summary>
    /// Unity calls LateUpdate after every Update in a frame, so changes made to Set_Num or the
    /// request flags in any Update that frame are already visible here.
    /// </summary>
    private void LateUpdate()
    {
        // While the panel flag is false nothing is refreshed and no request runs; any request
        // flags left set stay set until the panel is open again.
        if (UI_all.Panel_Resources_on)
        {
            // Clamped before any use in the frame. A zero or negative value becomes 1, so the 0
            // written after an action shows as 1 on the next frame, and a batch is never empty.
            Set_Num = Mathf.Clamp(Set_Num, 1, 999999999);
            label_set_num.text = Set_Num.ToString();
            // Values 1 to 9 each select one building type, and every case follows the same order.
            // It fills the labels, computes per-unit and upgrade costs, and shows the land needed.
            // It then sets the three _can flags and handles upgrade, build and demolish in that
            // order. Any other ID leaves the labels unchanged and runs no action.
            switch (UI_all.Resources_ID)
            {
                // Dwellings: slots are wood, stone and gold; one land per unit; label_max shows
                // the population cap.
                case 1:
                    label_name.text = Game.Build_Dwellings_Name;
                    label_lv.text = Game.Build_Dwellings_Lv.ToString();
                    label_num.text = Game.Build_Dwellings.ToString();
                    label_up.text = Game.Build_Dwellings_Up.ToString();
                    // Total growth is the per-unit value times the current count; for example, 3
                    // per dwelling with 4 dwellings shows 12.
                    label_upAll.text = (Game.Build_Dwellings_Up * Game.Build_Dwellings).ToString();
                    label_max.text = Game.Resources_PopulationMax.ToString();
                    // Dwellings fill all three captions because growth, total growth and a cap all
                    // apply here.
                    label1.text = "人口增长";
                    label2.text = "总增长";
                    label3.text = "人口上限";
                    // At level 2 this gives 30 wood, 36 stone and 20 gold per dwelling. With
                    // Set_Num 3 the batch shows 90, 108 and 60.
                    Resources1_temp = Game.Build_Dwellings_Lv * 5 + 20;
                    Resources2_temp = Game.Build_Dwellings_Lv * 6 + 24;
                    Resources3_temp = Game.Build_Dwellings_Lv * 5 + 10;
                    // Each slot label is built as resource word, colour prefix, then amount. The
                    // colour reflects only this one resource, while Resources_on_can below needs
                    // every slot and the land to pass.
                    if (Game.Resources_Wood >= Resources1_temp * Set_Num)
                    {
                        tip_label_Resources1.text = "木 " + Game.Color_Green + Resources1_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources1.text = "木 " + Game.Color_Red + Resources1_temp * Set_Num;
                    }
                    if (Game.Resources_Stone >= Resources2_temp * Set_Num)
                    {
                        tip_label_Resources2.text = "石 " + Game.Color_Green + Resources2_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources2.text = "石 " + Game.Color_Red + Resources2_temp * Set_Num;
                    }
                    if (Game.Gold >= Resources3_temp * Set_Num)
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Green + Resources3_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Red + Resources3_temp * Set_Num;
                    }
                    // Upgrade costs are derived from the per-unit costs just computed: at level 2
                    // they are 300 wood, 360 stone and 200 gold.
                    lvup1_temp = Resources1_temp * 10;
                    lvup2_temp = Resources2_temp * 10;
                    lvup3_temp = Resources3_temp * 10;
                    // These comparisons only colour the labels; the decision to allow the upgrade
                    // is made again in the combined check below.
                    if (Game.Resources_Wood >= lvup1_temp)
                    {
                        tip_label_lvup1.text = "木 " + Game.Color_Green + lvup1_temp;
                    }
                    else
                    {
                        tip_label_lvup1.text = "木 " + Game.Color_Red + lvup1_temp;
                    }
                    if (Game.Resources_Stone >= lvup2_temp)
                    {
                        tip_label_lvup2.text = "石 " + Game.Color_Green + lvup2_temp;
                    }
                    else
                    {
                        tip_label_lvup2.text = "石 " + Game.Color_Red + lvup2_temp;
                    }
                    if (Game.Gold >= lvup3_temp)
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Green + lvup3_temp;
                    }
                    else
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Red + lvup3_temp;
                    }
                    // Free land is Build_LandMax minus Build_LandUse. Dwellings need one land
                    // each, so with 2 free land a Set_Num of 3 shows red.
                    if (Game.Build_LandMax - Game.Build_LandUse >= Set_Num)
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Green + Set_Num;
                    }
                    else
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Red + Set_Num;
                    }
                    // The upgrade needs no land and ignores Set_Num. The equality test blocks it
                    // while Build_Dwellings differs from Build_Dwellings_Tag, for example right
                    // after a build raised the target.
                    if (Game.Resources_Wood >= lvup1_temp && Game.Resources_Stone >= lvup2_temp && Game.Gold >= lvup3_temp && Game.Build_Dwellings == Game.Build_Dwellings_Tag)
                    {
                        Resources_lvup_can = true;
                    }
                    else
                    {
                        Resources_lvup_can = false;
                    }
                    // A build needs every batch cost, enough free land, and count equal to target.
                    // For example, 5 free land with Set_Num 6 fails even with ample wood, stone
                    // and gold.
                    if (Game.Resources_Wood >= Resources1_temp * Set_Num && Game.Resources_Stone >= Resources2_temp * Set_Num && Game.Gold >= Resources3_temp * Set_Num && Game.Build_Dwellings == Game.Build_Dwellings_Tag && Game.Build_LandMax - Game.Build_LandUse >= Set_Num)
                    {
                        Resources_on_can = true;
                    }
                    else
                    {
                        Resources_on_can = false;
                    }
                    // Demolish needs only the count to cover the batch and to equal the target:
                    // with 4 dwellings, a Set_Num of 5 is refused.
                    if (Game.Build_Dwellings >= Set_Num && Game.Build_Dwellings == Game.Build_Dwellings_Tag)
                    {
                        Resources_off_can = true;
                    }
                    else
                    {
                        Resources_off_can = false;
                    }
                    // Runs after all three _can flags are set for this frame. The request and its
                    // _can flag are cleared before spending, so one request performs one upgrade.
                    if (Resources_lvup_on && Resources_lvup_can)
                    {
                        Resources_lvup_on = false;
                        Resources_lvup_can = false;
                        // Deducts the lvup amounts computed from the level before the increment
                        // below.
                        Game.Resources_Wood -= lvup1_temp;
                        Game.Resources_Stone -= lvup2_temp;
                        Game.Gold -= lvup3_temp;
                        // The higher level takes effect in next frame's costs: going from level 2
                        // to 3 raises the per-unit wood cost from 30 to 35.
                        Game.Build_Dwellings_Lv++;
                        // Every action branch in every case calls this right after changing stock,
                        // level or target.
                        Game.GameReTurn();
                        // In every action branch OpenUI(10000) is called first and tip_text is set
                        // after it.
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "升级成功";
                    }
                    // Build path: it runs only when the request and Resources_on_can are both true
                    // this frame.
                    if (Resources_on && Resources_on_can)
                    {
                        Resources_on = false;
                        Resources_on_can = false;
                        // The whole batch cost is taken at once, using the per-unit cost at the
                        // current level times Set_Num.
                        Game.Resources_Wood -= Resources1_temp * Set_Num;
                        Game.Resources_Stone -= Resources2_temp * Set_Num;
                        Game.Gold -= Resources3_temp * Set_Num;
                        // Only the target rises; this class writes the count field Build_Dwellings
                        // nowhere. From the next frame, dwelling actions stay blocked until the
                        // count equals the target again.
                        Game.Build_Dwellings_Tag += Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        // The message uses Set_Num before the reset on the next line, so it
                        // reports the real batch size.
                        UI_all.tip_text = "开始建造 " + Game.Build_Dwellings_Name + "×" + Set_Num;
                        // Reset to 0, which the clamp at the top raises to 1 on the next frame.
                        // The next batch therefore starts from one unit.
                        Set_Num = 0;
                    }
                    // Demolish path: it spends nothing, refunds nothing and does not change
                    // Build_LandUse here.
                    if (Resources_off && Resources_off_can)
                    {
                        Resources_off = false;
                        Resources_off_can = false;
                        // Lowers only the target: 6 dwellings with Set_Num 2 sets the target to 4,
                        // while the count stays 6.
                        Game.Build_Dwellings_Tag -= Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始拆卸 " + Game.Build_Dwellings_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    break;
                // Barracks: slots are wood, stone and gold; five land per unit; label_max shows
                // the troop cap instead of an output.
                case 2:
                    label_name.text = Game.Build_Barracks_Name;
                    label_lv.text = Game.Build_Barracks_Lv.ToString();
                    label_num.text = Game.Build_Barracks.ToString();
                    // Barracks have no per-unit output here, so both output rows show "-" and
                    // their captions are emptied.
                    label_up.text = "-";
                    label_upAll.text = "-";
                    label_max.text = Game.Resources_TroopsAllMax.ToString();
                    label1.text = string.Empty;
                    label2.text = string.Empty;
                    label3.text = "兵力上限";
                    // At level 1 a barracks costs 80 wood, 115 stone and 135 gold, so the upgrade
                    // shows 800, 1150 and 1350.
                    Resources1_temp = Game.Build_Barracks_Lv * 20 + 60;
                    Resources2_temp = Game.Build_Barracks_Lv * 15 + 100;
                    Resources3_temp = Game.Build_Barracks_Lv * 35 + 100;
                    if (Game.Resources_Wood >= Resources1_temp * Set_Num)
                    {
                        tip_label_Resources1.text = "木 " + Game.Color_Green + Resources1_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources1.text = "木 " + Game.Color_Red + Resources1_temp * Set_Num;
                    }
                    if (Game.Resources_Stone >= Resources2_temp * Set_Num)
                    {
                        tip_label_Resources2.text = "石 " + Game.Color_Green + Resources2_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources2.text = "石 " + Game.Color_Red + Resources2_temp * Set_Num;
                    }
                    if (Game.Gold >= Resources3_temp * Set_Num)
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Green + Resources3_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Red + Resources3_temp * Set_Num;
                    }
                    lvup1_temp = Resources1_temp * 10;
                    lvup2_temp = Resources2_temp * 10;
                    lvup3_temp = Resources3_temp * 10;
                    if (Game.Resources_Wood >= lvup1_temp)
                    {
                        tip_label_lvup1.text = "木 " + Game.Color_Green + lvup1_temp;
                    }
                    else
                    {
                        tip_label_lvup1.text = "木 " + Game.Color_Red + lvup1_temp;
                    }
                    if (Game.Resources_Stone >= lvup2_temp)
                    {
                        tip_label_lvup2.text = "石 " + Game.Color_Green + lvup2_temp;
                    }
                    else
                    {
                        tip_label_lvup2.text = "石 " + Game.Color_Red + lvup2_temp;
                    }
                    if (Game.Gold >= lvup3_temp)
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Green + lvup3_temp;
                    }
                    else
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Red + lvup3_temp;
                    }
                    // Five land per barracks: a batch of 3 needs 15 free land, and the label shows
                    // 15.
                    if (Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 5)
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Green + Set_Num * 5;
                    }
                    else
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Red + Set_Num * 5;
                    }
                    // Same upgrade rule as for dwellings, tested against Build_Barracks and
                    // Build_Barracks_Tag.
                    if (Game.Resources_Wood >= lvup1_temp && Game.Resources_Stone >= lvup2_temp && Game.Gold >= lvup3_temp && Game.Build_Barracks == Game.Build_Barracks_Tag)
                    {
                        Resources_lvup_can = true;
                    }
                    else
                    {
                        Resources_lvup_can = false;
                    }
                    // The land term uses Set_Num * 5, matching the land label, so what is shown
                    // green is what is allowed.
                    if (Game.Resources_Wood >= Resources1_temp * Set_Num && Game.Resources_Stone >= Resources2_temp * Set_Num && Game.Gold >= Resources3_temp * Set_Num && Game.Build_Barracks == Game.Build_Barracks_Tag && Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 5)
                    {
                        Resources_on_can = true;
                    }
                    else
                    {
                        Resources_on_can = false;
                    }
                    // The count is compared with Set_Num itself, not with the land amount.
                    if (Game.Build_Barracks >= Set_Num && Game.Build_Barracks == Game.Build_Barracks_Tag)
                    {
                        Resources_off_can = true;
                    }
                    else
                    {
                        Resources_off_can = false;
                    }
                    // Spends the ten-times costs and raises Build_Barracks_Lv, which raises every
                    // barracks cost from the next frame.
                    if (Resources_lvup_on && Resources_lvup_can)
                    {
                        Resources_lvup_on = false;
                        Resources_lvup_can = false;
                        Game.Resources_Wood -= lvup1_temp;
                        Game.Resources_Stone -= lvup2_temp;
                        Game.Gold -= lvup3_temp;
                        Game.Build_Barracks_Lv++;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "升级成功";
                    }
                    // Spends the batch cost and raises Build_Barracks_Tag by Set_Num;
                    // Build_Barracks is left unchanged.
                    if (Resources_on && Resources_on_can)
                    {
                        Resources_on = false;
                        Resources_on_can = false;
                        Game.Resources_Wood -= Resources1_temp * Set_Num;
                        Game.Resources_Stone -= Resources2_temp * Set_Num;
                        Game.Gold -= Resources3_temp * Set_Num;
                        Game.Build_Barracks_Tag += Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始建造 " + Game.Build_Barracks_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    // Lowers Build_Barracks_Tag by Set_Num, with no refund.
                    if (Resources_off && Resources_off_can)
                    {
                        Resources_off = false;
                        Resources_off_can = false;
                        Game.Build_Barracks_Tag -= Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始拆卸 " + Game.Build_Barracks_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    break;
                // Market: slot 1 costs iron instead of wood; one land per unit; no cap is shown.
                case 3:
                    label_name.text = Game.Build_Market_Name;
                    label_lv.text = Game.Build_Market_Lv.ToString();
                    label_num.text = Game.Build_Market.ToString();
                    // The output is joined to a unit word, so these labels become text rather than
                    // a bare number as for dwellings.
                    label_up.text = Game.Build_Market_Up + " 银两";
                    label_upAll.text = Game.Build_Market * Game.Build_Market_Up + " 银两";
                    label_max.text = "-";
                    label1.text = "税收";
                    label2.text = "总税收";
                    label3.text = string.Empty;
                    // Slots 1 and 2 share one formula. At level 1 a market costs 160 iron, 160
                    // stone and 80 gold; the upgrade costs 1600, 1600 and 800.
                    Resources1_temp = Game.Build_Market_Lv * 40 + 120;
                    Resources2_temp = Game.Build_Market_Lv * 40 + 120;
                    Resources3_temp = Game.Build_Market_Lv * 20 + 60;
                    // Slot 1 reads Resources_Iron here. The label, the _can checks and the
                    // deductions for this case all use iron for slot 1 and must stay consistent.
                    if (Game.Resources_Iron >= Resources1_temp * Set_Num)
                    {
                        tip_label_Resources1.text = "铁 " + Game.Color_Green + Resources1_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources1.text = "铁 " + Game.Color_Red + Resources1_temp * Set_Num;
                    }
                    if (Game.Resources_Stone >= Resources2_temp * Set_Num)
                    {
                        tip_label_Resources2.text = "石 " + Game.Color_Green + Resources2_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources2.text = "石 " + Game.Color_Red + Resources2_temp * Set_Num;
                    }
                    if (Game.Gold >= Resources3_temp * Set_Num)
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Green + Resources3_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Red + Resources3_temp * Set_Num;
                    }
                    lvup1_temp = Resources1_temp * 10;
                    lvup2_temp = Resources2_temp * 10;
                    lvup3_temp = Resources3_temp * 10;
                    if (Game.Resources_Iron >= lvup1_temp)
                    {
                        tip_label_lvup1.text = "铁 " + Game.Color_Green + lvup1_temp;
                    }
                    else
                    {
                        tip_label_lvup1.text = "铁 " + Game.Color_Red + lvup1_temp;
                    }
                    if (Game.Resources_Stone >= lvup2_temp)
                    {
                        tip_label_lvup2.text = "石 " + Game.Color_Green + lvup2_temp;
                    }
                    else
                    {
                        tip_label_lvup2.text = "石 " + Game.Color_Red + lvup2_temp;
                    }
                    if (Game.Gold >= lvup3_temp)
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Green + lvup3_temp;
                    }
                    else
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Red + lvup3_temp;
                    }
                    // One land per market, the same footprint as a dwelling.
                    if (Game.Build_LandMax - Game.Build_LandUse >= Set_Num)
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Green + Set_Num;
                    }
                    else
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Red + Set_Num;
                    }
                    // Upgrade allowed only with all three upgrade costs covered and Build_Market
                    // equal to Build_Market_Tag.
                    if (Game.Resources_Iron >= lvup1_temp && Game.Resources_Stone >= lvup2_temp && Game.Gold >= lvup3_temp && Game.Build_Market == Game.Build_Market_Tag)
                    {
                        Resources_lvup_can = true;
                    }
                    else
                    {
                        Resources_lvup_can = false;
                    }
                    // The build check pairs the iron, stone and gold batch costs with the
                    // one-per-unit land rule.
                    if (Game.Resources_Iron >= Resources1_temp * Set_Num && Game.Resources_Stone >= Resources2_temp * Set_Num && Game.Gold >= Resources3_temp * Set_Num && Game.Build_Market == Game.Build_Market_Tag && Game.Build_LandMax - Game.Build_LandUse >= Set_Num)
                    {
                        Resources_on_can = true;
                    }
                    else
                    {
                        Resources_on_can = false;
                    }
                    // Demolish allowed when Build_Market covers Set_Num and matches its target.
                    if (Game.Build_Market >= Set_Num && Game.Build_Market == Game.Build_Market_Tag)
                    {
                        Resources_off_can = true;
                    }
                    else
                    {
                        Resources_off_can = false;
                    }
                    // Deducts iron, stone and gold, then raises Build_Market_Lv.
                    if (Resources_lvup_on && Resources_lvup_can)
                    {
                        Resources_lvup_on = false;
                        Resources_lvup_can = false;
                        Game.Resources_Iron -= lvup1_temp;
                        Game.Resources_Stone -= lvup2_temp;
                        Game.Gold -= lvup3_temp;
                        Game.Build_Market_Lv++;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "升级成功";
                    }
                    // Deducts the batch from iron, stone and gold and raises Build_Market_Tag.
                    if (Resources_on && Resources_on_can)
                    {
                        Resources_on = false;
                        Resources_on_can = false;
                        Game.Resources_Iron -= Resources1_temp * Set_Num;
                        Game.Resources_Stone -= Resources2_temp * Set_Num;
                        Game.Gold -= Resources3_temp * Set_Num;
                        Game.Build_Market_Tag += Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始建造 " + Game.Build_Market_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    // Lowers Build_Market_Tag; the count shown in label_num does not change in
                    // this frame.
                    if (Resources_off && Resources_off_can)
                    {
                        Resources_off = false;
                        Resources_off_can = false;
                        Game.Build_Market_Tag -= Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始拆卸 " + Game.Build_Market_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    break;
                // Spin: slots are wood, stone and gold; two land per unit.
                case 4:
                    label_name.text = Game.Build_Spin_Name;
                    label_lv.text = Game.Build_Spin_Lv.ToString();
                    label_num.text = Game.Build_Spin.ToString();
                    // Per-unit output, followed by a unit word.
                    label_up.text = Game.Build_Spin_Up + " 布";
                    label_upAll.text = Game.Build_Spin * Game.Build_Spin_Up + " 布";
                    label_max.text = "-";
                    label1.text = "产值";
                    label2.text = "总产值";
                    label3.text = string.Empty;
                    // At level 0 a unit costs 70 wood, 50 stone and 35 gold. Set_Num 4 shows 280,
                    // 200 and 140 and needs 8 land.
                    Resources1_temp = Game.Build_Spin_Lv * 20 + 70;
                    Resources2_temp = Game.Build_Spin_Lv * 10 + 50;
                    Resources3_temp = Game.Build_Spin_Lv * 12 + 35;
                    if (Game.Resources_Wood >= Resources1_temp * Set_Num)
                    {
                        tip_label_Resources1.text = "木 " + Game.Color_Green + Resources1_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources1.text = "木 " + Game.Color_Red + Resources1_temp * Set_Num;
                    }
                    if (Game.Resources_Stone >= Resources2_temp * Set_Num)
                    {
                        tip_label_Resources2.text = "石 " + Game.Color_Green + Resources2_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources2.text = "石 " + Game.Color_Red + Resources2_temp * Set_Num;
                    }
                    if (Game.Gold >= Resources3_temp * Set_Num)
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Green + Resources3_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Red + Resources3_temp * Set_Num;
                    }
                    lvup1_temp = Resources1_temp * 10;
                    lvup2_temp = Resources2_temp * 10;
                    lvup3_temp = Resources3_temp * 10;
                    if (Game.Resources_Wood >= lvup1_temp)
                    {
                        tip_label_lvup1.text = "木 " + Game.Color_Green + lvup1_temp;
                    }
                    else
                    {
                        tip_label_lvup1.text = "木 " + Game.Color_Red + lvup1_temp;
                    }
                    if (Game.Resources_Stone >= lvup2_temp)
                    {
                        tip_label_lvup2.text = "石 " + Game.Color_Green + lvup2_temp;
                    }
                    else
                    {
                        tip_label_lvup2.text = "石 " + Game.Color_Red + lvup2_temp;
                    }
                    if (Game.Gold >= lvup3_temp)
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Green + lvup3_temp;
                    }
                    else
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Red + lvup3_temp;
                    }
                    // Two land per unit, so the needed amount is Set_Num * 2.
                    if (Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Green + Set_Num * 2;
                    }
                    else
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Red + Set_Num * 2;
                    }
                    // Upgrade check against Build_Spin and Build_Spin_Tag.
                    if (Game.Resources_Wood >= lvup1_temp && Game.Resources_Stone >= lvup2_temp && Game.Gold >= lvup3_temp && Game.Build_Spin == Game.Build_Spin_Tag)
                    {
                        Resources_lvup_can = true;
                    }
                    else
                    {
                        Resources_lvup_can = false;
                    }
                    // The build check uses the same Set_Num * 2 land amount as the label above.
                    if (Game.Resources_Wood >= Resources1_temp * Set_Num && Game.Resources_Stone >= Resources2_temp * Set_Num && Game.Gold >= Resources3_temp * Set_Num && Game.Build_Spin == Game.Build_Spin_Tag && Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        Resources_on_can = true;
                    }
                    else
                    {
                        Resources_on_can = false;
                    }
                    // Demolish check for Build_Spin.
                    if (Game.Build_Spin >= Set_Num && Game.Build_Spin == Game.Build_Spin_Tag)
                    {
                        Resources_off_can = true;
                    }
                    else
                    {
                        Resources_off_can = false;
                    }
                    // Upgrade spends wood, stone and gold and raises Build_Spin_Lv.
                    if (Resources_lvup_on && Resources_lvup_can)
                    {
                        Resources_lvup_on = false;
                        Resources_lvup_can = false;
                        Game.Resources_Wood -= lvup1_temp;
                        Game.Resources_Stone -= lvup2_temp;
                        Game.Gold -= lvup3_temp;
                        Game.Build_Spin_Lv++;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "升级成功";
                    }
                    // Build spends the batch and raises Build_Spin_Tag.
                    if (Resources_on && Resources_on_can)
                    {
                        Resources_on = false;
                        Resources_on_can = false;
                        Game.Resources_Wood -= Resources1_temp * Set_Num;
                        Game.Resources_Stone -= Resources2_temp * Set_Num;
                        Game.Gold -= Resources3_temp * Set_Num;
                        Game.Build_Spin_Tag += Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始建造 " + Game.Build_Spin_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    // Demolish lowers Build_Spin_Tag.
                    if (Resources_off && Resources_off_can)
                    {
                        Resources_off = false;
                        Resources_off_can = false;
                        Game.Build_Spin_Tag -= Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始拆卸 " + Game.Build_Spin_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    break;
                // Fields: only two cost slots, food and gold; two land per unit.
                case 5:
                    label_name.text = Game.Build_Fields_Name;
                    label_lv.text = Game.Build_Fields_Lv.ToString();
                    label_num.text = Game.Build_Fields.ToString();
                    // Per-unit output, followed by a unit word.
                    label_up.text = Game.Build_Fields_Up + " 粮";
                    label_upAll.text = Game.Build_Fields * Game.Build_Fields_Up + " 粮";
                    label_max.text = "-";
                    label1.text = "产值";
                    label2.text = "总产值";
                    label3.text = string.Empty;
                    // Only two per-unit costs are set. Resources3_temp and lvup3_temp keep
                    // whatever an earlier case left, and nothing in this case reads them.
                    Resources1_temp = Game.Build_Fields_Lv * 30 + 40;
                    Resources2_temp = Game.Build_Fields_Lv * 12 + 30;
                    // Slot 1 is checked against Resources_Food, so building fields spends food.
                    if (Game.Resources_Food >= Resources1_temp * Set_Num)
                    {
                        tip_label_Resources1.text = "粮 " + Game.Color_Green + Resources1_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources1.text = "粮 " + Game.Color_Red + Resources1_temp * Set_Num;
                    }
                    if (Game.Gold >= Resources2_temp * Set_Num)
                    {
                        tip_label_Resources2.text = "银两 " + Game.Color_Green + Resources2_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources2.text = "银两 " + Game.Color_Red + Resources2_temp * Set_Num;
                    }
                    // Third build slot shows "-" because fields have no third cost.
                    tip_label_Resources3.text = "-";
                    // At level 1 the per-unit costs are 70 food and 42 gold, so the upgrade costs
                    // 700 food and 420 gold.
                    lvup1_temp = Resources1_temp * 10;
                    lvup2_temp = Resources2_temp * 10;
                    if (Game.Resources_Food >= lvup1_temp)
                    {
                        tip_label_lvup1.text = "粮 " + Game.Color_Green + lvup1_temp;
                    }
                    else
                    {
                        tip_label_lvup1.text = "粮 " + Game.Color_Red + lvup1_temp;
                    }
                    if (Game.Gold >= lvup2_temp)
                    {
                        tip_label_lvup2.text = "银两 " + Game.Color_Green + lvup2_temp;
                    }
                    else
                    {
                        tip_label_lvup2.text = "银两 " + Game.Color_Red + lvup2_temp;
                    }
                    // Third upgrade slot shows "-" for the same reason.
                    tip_label_lvup3.text = "-";
                    // Two land per field.
                    if (Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Green + Set_Num * 2;
                    }
                    else
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Red + Set_Num * 2;
                    }
                    // Upgrade check with two resources plus the count/target equality.
                    if (Game.Resources_Food >= lvup1_temp && Game.Gold >= lvup2_temp && Game.Build_Fields == Game.Build_Fields_Tag)
                    {
                        Resources_lvup_can = true;
                    }
                    else
                    {
                        Resources_lvup_can = false;
                    }
                    // The build check has no third resource term, unlike the other eight cases.
                    if (Game.Resources_Food >= Resources1_temp * Set_Num && Game.Gold >= Resources2_temp * Set_Num && Game.Build_Fields == Game.Build_Fields_Tag && Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        Resources_on_can = true;
                    }
                    else
                    {
                        Resources_on_can = false;
                    }
                    // Demolish check for Build_Fields.
                    if (Game.Build_Fields >= Set_Num && Game.Build_Fields == Game.Build_Fields_Tag)
                    {
                        Resources_off_can = true;
                    }
                    else
                    {
                        Resources_off_can = false;
                    }
                    // Deducts only food and gold, then raises Build_Fields_Lv.
                    if (Resources_lvup_on && Resources_lvup_can)
                    {
                        Resources_lvup_on = false;
                        Resources_lvup_can = false;
                        Game.Resources_Food -= lvup1_temp;
                        Game.Gold -= lvup2_temp;
                        Game.Build_Fields_Lv++;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "升级成功";
                    }
                    // Spends food and gold for the batch and raises Build_Fields_Tag.
                    if (Resources_on && Resources_on_can)
                    {
                        Resources_on = false;
                        Resources_on_can = false;
                        Game.Resources_Food -= Resources1_temp * Set_Num;
                        Game.Gold -= Resources2_temp * Set_Num;
                        Game.Build_Fields_Tag += Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始建造 " + Game.Build_Fields_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    // Lowers Build_Fields_Tag by Set_Num.
                    if (Resources_off && Resources_off_can)
                    {
                        Resources_off = false;
                        Resources_off_can = false;
                        Game.Build_Fields_Tag -= Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始拆卸 " + Game.Build_Fields_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    break;
                // Mine: slots are iron, wood and gold; two land per unit.
                case 6:
                    label_name.text = Game.Build_Mine_Name;
                    label_lv.text = Game.Build_Mine_Lv.ToString();
                    label_num.text = Game.Build_Mine.ToString();
                    label_up.text = Game.Build_Mine_Up + " 石";
                    label_upAll.text = Game.Build_Mine * Game.Build_Mine_Up + " 石";
                    label_max.text = "-";
                    label1.text = "产值";
                    label2.text = "总产值";
                    label3.text = string.Empty;
                    // At level 2 a mine costs 50 iron, 70 wood and 90 gold; the upgrade costs 500,
                    // 700 and 900.
                    Resources1_temp = Game.Build_Mine_Lv * 10 + 30;
                    Resources2_temp = Game.Build_Mine_Lv * 15 + 40;
                    Resources3_temp = Game.Build_Mine_Lv * 20 + 50;
                    // Slot 1 is iron and slot 2 is wood here, the reverse of the market's
                    // wood-free pattern.
                    if (Game.Resources_Iron >= Resources1_temp * Set_Num)
                    {
                        tip_label_Resources1.text = "铁 " + Game.Color_Green + Resources1_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources1.text = "铁 " + Game.Color_Red + Resources1_temp * Set_Num;
                    }
                    if (Game.Resources_Wood >= Resources2_temp * Set_Num)
                    {
                        tip_label_Resources2.text = "木 " + Game.Color_Green + Resources2_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources2.text = "木 " + Game.Color_Red + Resources2_temp * Set_Num;
                    }
                    if (Game.Gold >= Resources3_temp * Set_Num)
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Green + Resources3_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Red + Resources3_temp * Set_Num;
                    }
                    lvup1_temp = Resources1_temp * 10;
                    lvup2_temp = Resources2_temp * 10;
                    lvup3_temp = Resources3_temp * 10;
                    if (Game.Resources_Iron >= lvup1_temp)
                    {
                        tip_label_lvup1.text = "铁 " + Game.Color_Green + lvup1_temp;
                    }
                    else
                    {
                        tip_label_lvup1.text = "铁 " + Game.Color_Red + lvup1_temp;
                    }
                    if (Game.Resources_Wood >= lvup2_temp)
                    {
                        tip_label_lvup2.text = "木 " + Game.Color_Green + lvup2_temp;
                    }
                    else
                    {
                        tip_label_lvup2.text = "木 " + Game.Color_Red + lvup2_temp;
                    }
                    if (Game.Gold >= lvup3_temp)
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Green + lvup3_temp;
                    }
                    else
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Red + lvup3_temp;
                    }
                    // Two land per mine.
                    if (Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Green + Set_Num * 2;
                    }
                    else
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Red + Set_Num * 2;
                    }
                    // Upgrade check with iron, wood and gold and the mine's count/target equality.
                    if (Game.Resources_Iron >= lvup1_temp && Game.Resources_Wood >= lvup2_temp && Game.Gold >= lvup3_temp && Game.Build_Mine == Game.Build_Mine_Tag)
                    {
                        Resources_lvup_can = true;
                    }
                    else
                    {
                        Resources_lvup_can = false;
                    }
                    // Build check: iron, wood and gold for the batch, plus Set_Num * 2 land.
                    if (Game.Resources_Iron >= Resources1_temp * Set_Num && Game.Resources_Wood >= Resources2_temp * Set_Num && Game.Gold >= Resources3_temp * Set_Num && Game.Build_Mine == Game.Build_Mine_Tag && Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        Resources_on_can = true;
                    }
                    else
                    {
                        Resources_on_can = false;
                    }
                    // Demolish check for Build_Mine.
                    if (Game.Build_Mine >= Set_Num && Game.Build_Mine == Game.Build_Mine_Tag)
                    {
                        Resources_off_can = true;
                    }
                    else
                    {
                        Resources_off_can = false;
                    }
                    // Upgrade deducts iron, wood and gold and raises Build_Mine_Lv.
                    if (Resources_lvup_on && Resources_lvup_can)
                    {
                        Resources_lvup_on = false;
                        Resources_lvup_can = false;
                        Game.Resources_Iron -= lvup1_temp;
                        Game.Resources_Wood -= lvup2_temp;
                        Game.Gold -= lvup3_temp;
                        Game.Build_Mine_Lv++;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "升级成功";
                    }
                    // Build deducts the batch and raises Build_Mine_Tag.
                    if (Resources_on && Resources_on_can)
                    {
                        Resources_on = false;
                        Resources_on_can = false;
                        Game.Resources_Iron -= Resources1_temp * Set_Num;
                        Game.Resources_Wood -= Resources2_temp * Set_Num;
                        Game.Gold -= Resources3_temp * Set_Num;
                        Game.Build_Mine_Tag += Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始建造 " + Game.Build_Mine_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    // Demolish lowers Build_Mine_Tag.
                    if (Resources_off && Resources_off_can)
                    {
                        Resources_off = false;
                        Resources_off_can = false;
                        Game.Build_Mine_Tag -= Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始拆卸 " + Game.Build_Mine_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    break;
                // Smelter: slots are stone, wood and gold; two land per unit.
                case 7:
                    label_name.text = Game.Build_Smelter_Name;
                    label_lv.text = Game.Build_Smelter_Lv.ToString();
                    label_num.text = Game.Build_Smelter.ToString();
                    label_up.text = Game.Build_Smelter_Up + " 铁";
                    label_upAll.text = Game.Build_Smelter * Game.Build_Smelter_Up + " 铁";
                    label_max.text = "-";
                    label1.text = "产值";
                    label2.text = "总产值";
                    label3.text = string.Empty;
                    // At level 1 a smelter costs 60 stone, 40 wood and 70 gold; the upgrade costs
                    // 600, 400 and 700.
                    Resources1_temp = Game.Build_Smelter_Lv * 20 + 40;
                    Resources2_temp = Game.Build_Smelter_Lv * 10 + 30;
                    Resources3_temp = Game.Build_Smelter_Lv * 20 + 50;
                    // Slot 1 reads Resources_Stone here, so the checks and deductions below use
                    // stone for slot 1.
                    if (Game.Resources_Stone >= Resources1_temp * Set_Num)
                    {
                        tip_label_Resources1.text = "石 " + Game.Color_Green + Resources1_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources1.text = "石 " + Game.Color_Red + Resources1_temp * Set_Num;
                    }
                    if (Game.Resources_Wood >= Resources2_temp * Set_Num)
                    {
                        tip_label_Resources2.text = "木 " + Game.Color_Green + Resources2_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources2.text = "木 " + Game.Color_Red + Resources2_temp * Set_Num;
                    }
                    if (Game.Gold >= Resources3_temp * Set_Num)
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Green + Resources3_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Red + Resources3_temp * Set_Num;
                    }
                    lvup1_temp = Resources1_temp * 10;
                    lvup2_temp = Resources2_temp * 10;
                    lvup3_temp = Resources3_temp * 10;
                    if (Game.Resources_Stone >= lvup1_temp)
                    {
                        tip_label_lvup1.text = "石 " + Game.Color_Green + lvup1_temp;
                    }
                    else
                    {
                        tip_label_lvup1.text = "石 " + Game.Color_Red + lvup1_temp;
                    }
                    if (Game.Resources_Wood >= lvup2_temp)
                    {
                        tip_label_lvup2.text = "木 " + Game.Color_Green + lvup2_temp;
                    }
                    else
                    {
                        tip_label_lvup2.text = "木 " + Game.Color_Red + lvup2_temp;
                    }
                    if (Game.Gold >= lvup3_temp)
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Green + lvup3_temp;
                    }
                    else
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Red + lvup3_temp;
                    }
                    // Two land per smelter.
                    if (Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Green + Set_Num * 2;
                    }
                    else
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Red + Set_Num * 2;
                    }
                    // Upgrade check with stone, wood and gold and the smelter's count/target
                    // equality.
                    if (Game.Resources_Stone >= lvup1_temp && Game.Resources_Wood >= lvup2_temp && Game.Gold >= lvup3_temp && Game.Build_Smelter == Game.Build_Smelter_Tag)
                    {
                        Resources_lvup_can = true;
                    }
                    else
                    {
                        Resources_lvup_can = false;
                    }
                    // Build check: the batch costs plus Set_Num * 2 free land.
                    if (Game.Resources_Stone >= Resources1_temp * Set_Num && Game.Resources_Wood >= Resources2_temp * Set_Num && Game.Gold >= Resources3_temp * Set_Num && Game.Build_Smelter == Game.Build_Smelter_Tag && Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        Resources_on_can = true;
                    }
                    else
                    {
                        Resources_on_can = false;
                    }
                    // Demolish check for Build_Smelter.
                    if (Game.Build_Smelter >= Set_Num && Game.Build_Smelter == Game.Build_Smelter_Tag)
                    {
                        Resources_off_can = true;
                    }
                    else
                    {
                        Resources_off_can = false;
                    }
                    // Upgrade deducts stone, wood and gold and raises Build_Smelter_Lv.
                    if (Resources_lvup_on && Resources_lvup_can)
                    {
                        Resources_lvup_on = false;
                        Resources_lvup_can = false;
                        Game.Resources_Stone -= lvup1_temp;
                        Game.Resources_Wood -= lvup2_temp;
                        Game.Gold -= lvup3_temp;
                        Game.Build_Smelter_Lv++;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "升级成功";
                    }
                    // Build deducts the batch and raises Build_Smelter_Tag.
                    if (Resources_on && Resources_on_can)
                    {
                        Resources_on = false;
                        Resources_on_can = false;
                        Game.Resources_Stone -= Resources1_temp * Set_Num;
                        Game.Resources_Wood -= Resources2_temp * Set_Num;
                        Game.Gold -= Resources3_temp * Set_Num;
                        Game.Build_Smelter_Tag += Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始建造 " + Game.Build_Smelter_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    // Demolish lowers Build_Smelter_Tag.
                    if (Resources_off && Resources_off_can)
                    {
                        Resources_off = false;
                        Resources_off_can = false;
                        Game.Build_Smelter_Tag -= Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始拆卸 " + Game.Build_Smelter_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    break;
                // Pasture: slots are stone, wood and gold; two land per unit; two outputs are
                // shown.
                case 8:
                    label_name.text = Game.Build_Pasture_Name;
                    label_lv.text = Game.Build_Pasture_Lv.ToString();
                    label_num.text = Game.Build_Pasture.ToString();
                    // Two per-unit outputs are joined by a slash.
                    label_up.text = Game.Build_Pasture_Up_1 + "粮/ " + Game.Build_Pasture_Up_2 + "皮";
                    // Each output is multiplied by the count separately: with Up_1 of 5, Up_2 of 2
                    // and 3 pastures, the totals are 15 and 6.
                    label_upAll.text = Game.Build_Pasture * Game.Build_Pasture_Up_1 + "粮/ " + Game.Build_Pasture * Game.Build_Pasture_Up_2 + "皮";
                    label_max.text = "-";
                    label1.text = "产值";
                    label2.text = "总产值";
                    label3.text = string.Empty;
                    // At level 0 a pasture costs 40 stone, 30 wood and 70 gold; the upgrade costs
                    // 400, 300 and 700.
                    Resources1_temp = Game.Build_Pasture_Lv * 30 + 40;
                    Resources2_temp = Game.Build_Pasture_Lv * 30 + 30;
                    Resources3_temp = Game.Build_Pasture_Lv * 40 + 70;
                    // Slot 1 is stone and slot 2 is wood, the same resources as the smelter but
                    // with different formulas.
                    if (Game.Resources_Stone >= Resources1_temp * Set_Num)
                    {
                        tip_label_Resources1.text = "石 " + Game.Color_Green + Resources1_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources1.text = "石 " + Game.Color_Red + Resources1_temp * Set_Num;
                    }
                    if (Game.Resources_Wood >= Resources2_temp * Set_Num)
                    {
                        tip_label_Resources2.text = "木 " + Game.Color_Green + Resources2_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources2.text = "木 " + Game.Color_Red + Resources2_temp * Set_Num;
                    }
                    if (Game.Gold >= Resources3_temp * Set_Num)
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Green + Resources3_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Red + Resources3_temp * Set_Num;
                    }
                    lvup1_temp = Resources1_temp * 10;
                    lvup2_temp = Resources2_temp * 10;
                    lvup3_temp = Resources3_temp * 10;
                    if (Game.Resources_Stone >= lvup1_temp)
                    {
                        tip_label_lvup1.text = "石 " + Game.Color_Green + lvup1_temp;
                    }
                    else
                    {
                        tip_label_lvup1.text = "石 " + Game.Color_Red + lvup1_temp;
                    }
                    if (Game.Resources_Wood >= lvup2_temp)
                    {
                        tip_label_lvup2.text = "木 " + Game.Color_Green + lvup2_temp;
                    }
                    else
                    {
                        tip_label_lvup2.text = "木 " + Game.Color_Red + lvup2_temp;
                    }
                    if (Game.Gold >= lvup3_temp)
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Green + lvup3_temp;
                    }
                    else
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Red + lvup3_temp;
                    }
                    // Two land per pasture.
                    if (Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Green + Set_Num * 2;
                    }
                    else
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Red + Set_Num * 2;
                    }
                    // Upgrade check with stone, wood and gold and the pasture's count/target
                    // equality.
                    if (Game.Resources_Stone >= lvup1_temp && Game.Resources_Wood >= lvup2_temp && Game.Gold >= lvup3_temp && Game.Build_Pasture == Game.Build_Pasture_Tag)
                    {
                        Resources_lvup_can = true;
                    }
                    else
                    {
                        Resources_lvup_can = false;
                    }
                    // Build check: the batch costs plus Set_Num * 2 free land.
                    if (Game.Resources_Stone >= Resources1_temp * Set_Num && Game.Resources_Wood >= Resources2_temp * Set_Num && Game.Gold >= Resources3_temp * Set_Num && Game.Build_Pasture == Game.Build_Pasture_Tag && Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        Resources_on_can = true;
                    }
                    else
                    {
                        Resources_on_can = false;
                    }
                    // Demolish check for Build_Pasture.
                    if (Game.Build_Pasture >= Set_Num && Game.Build_Pasture == Game.Build_Pasture_Tag)
                    {
                        Resources_off_can = true;
                    }
                    else
                    {
                        Resources_off_can = false;
                    }
                    // Upgrade deducts stone, wood and gold and raises Build_Pasture_Lv.
                    if (Resources_lvup_on && Resources_lvup_can)
                    {
                        Resources_lvup_on = false;
                        Resources_lvup_can = false;
                        Game.Resources_Stone -= lvup1_temp;
                        Game.Resources_Wood -= lvup2_temp;
                        Game.Gold -= lvup3_temp;
                        Game.Build_Pasture_Lv++;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "升级成功";
                    }
                    // Build deducts the batch and raises Build_Pasture_Tag.
                    if (Resources_on && Resources_on_can)
                    {
                        Resources_on = false;
                        Resources_on_can = false;
                        Game.Resources_Stone -= Resources1_temp * Set_Num;
                        Game.Resources_Wood -= Resources2_temp * Set_Num;
                        Game.Gold -= Resources3_temp * Set_Num;
                        Game.Build_Pasture_Tag += Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始建造 " + Game.Build_Pasture_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    // Demolish lowers Build_Pasture_Tag.
                    if (Resources_off && Resources_off_can)
                    {
                        Resources_off = false;
                        Resources_off_can = false;
                        Game.Build_Pasture_Tag -= Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始拆卸 " + Game.Build_Pasture_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    break;
                // Lumberyard: slots are stone, iron and gold; two land per unit.
                case 9:
                    label_name.text = Game.Build_Lumberyard_Name;
                    label_lv.text = Game.Build_Lumberyard_Lv.ToString();
                    label_num.text = Game.Build_Lumberyard.ToString();
                    label_up.text = Game.Build_Lumberyard_Up + " 木";
                    label_upAll.text = Game.Build_Lumberyard * Game.Build_Lumberyard_Up + " 木";
                    label_max.text = "-";
                    label1.text = "产值";
                    label2.text = "总产值";
                    label3.text = string.Empty;
                    // Same formulas as the pasture. At level 1 a lumberyard costs 70 stone, 60
                    // iron and 110 gold. Set_Num 2 shows 140, 120 and 220 and needs 4 land.
                    Resources1_temp = Game.Build_Lumberyard_Lv * 30 + 40;
                    Resources2_temp = Game.Build_Lumberyard_Lv * 30 + 30;
                    Resources3_temp = Game.Build_Lumberyard_Lv * 40 + 70;
                    // Slot 2 reads Resources_Iron here, unlike the pasture, which uses wood in
                    // that slot.
                    if (Game.Resources_Stone >= Resources1_temp * Set_Num)
                    {
                        tip_label_Resources1.text = "石 " + Game.Color_Green + Resources1_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources1.text = "石 " + Game.Color_Red + Resources1_temp * Set_Num;
                    }
                    if (Game.Resources_Iron >= Resources2_temp * Set_Num)
                    {
                        tip_label_Resources2.text = "铁 " + Game.Color_Green + Resources2_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources2.text = "铁 " + Game.Color_Red + Resources2_temp * Set_Num;
                    }
                    if (Game.Gold >= Resources3_temp * Set_Num)
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Green + Resources3_temp * Set_Num;
                    }
                    else
                    {
                        tip_label_Resources3.text = "银两 " + Game.Color_Red + Resources3_temp * Set_Num;
                    }
                    lvup1_temp = Resources1_temp * 10;
                    lvup2_temp = Resources2_temp * 10;
                    lvup3_temp = Resources3_temp * 10;
                    if (Game.Resources_Stone >= lvup1_temp)
                    {
                        tip_label_lvup1.text = "石 " + Game.Color_Green + lvup1_temp;
                    }
                    else
                    {
                        tip_label_lvup1.text = "石 " + Game.Color_Red + lvup1_temp;
                    }
                    if (Game.Resources_Iron >= lvup2_temp)
                    {
                        tip_label_lvup2.text = "铁 " + Game.Color_Green + lvup2_temp;
                    }
                    else
                    {
                        tip_label_lvup2.text = "铁 " + Game.Color_Red + lvup2_temp;
                    }
                    if (Game.Gold >= lvup3_temp)
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Green + lvup3_temp;
                    }
                    else
                    {
                        tip_label_lvup3.text = "银两 " + Game.Color_Red + lvup3_temp;
                    }
                    // Two land per lumberyard.
                    if (Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Green + Set_Num * 2;
                    }
                    else
                    {
                        label_dipi.text = "需要地皮：" + Game.Color_Red + Set_Num * 2;
                    }
                    // Upgrade check with stone, iron and gold and the lumberyard's count/target
                    // equality.
                    if (Game.Resources_Stone >= lvup1_temp && Game.Resources_Iron >= lvup2_temp && Game.Gold >= lvup3_temp && Game.Build_Lumberyard == Game.Build_Lumberyard_Tag)
                    {
                        Resources_lvup_can = true;
                    }
                    else
                    {
                        Resources_lvup_can = false;
                    }
                    // Build check: stone, iron and gold for the batch, plus Set_Num * 2 free land.
                    if (Game.Resources_Stone >= Resources1_temp * Set_Num && Game.Resources_Iron >= Resources2_temp * Set_Num && Game.Gold >= Resources3_temp * Set_Num && Game.Build_Lumberyard == Game.Build_Lumberyard_Tag && Game.Build_LandMax - Game.Build_LandUse >= Set_Num * 2)
                    {
                        Resources_on_can = true;
                    }
                    else
                    {
                        Resources_on_can = false;
                    }
                    // Demolish check for Build_Lumberyard.
                    if (Game.Build_Lumberyard >= Set_Num && Game.Build_Lumberyard == Game.Build_Lumberyard_Tag)
                    {
                        Resources_off_can = true;
                    }
                    else
                    {
                        Resources_off_can = false;
                    }
                    // Upgrade deducts stone, iron and gold and raises Build_Lumberyard_Lv.
                    if (Resources_lvup_on && Resources_lvup_can)
                    {
                        Resources_lvup_on = false;
                        Resources_lvup_can = false;
                        Game.Resources_Stone -= lvup1_temp;
                        Game.Resources_Iron -= lvup2_temp;
                        Game.Gold -= lvup3_temp;
                        Game.Build_Lumberyard_Lv++;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "升级成功";
                    }
                    // Build deducts the batch and raises Build_Lumberyard_Tag.
                    if (Resources_on && Resources_on_can)
                    {
                        Resources_on = false;
                        Resources_on_can = false;
                        Game.Resources_Stone -= Resources1_temp * Set_Num;
                        Game.Resources_Iron -= Resources2_temp * Set_Num;
                        Game.Gold -= Resources3_temp * Set_Num;
                        Game.Build_Lumberyard_Tag += Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始建造 " + Game.Build_Lumberyard_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    // Demolish lowers Build_Lumberyard_Tag by Set_Num.
                    if (Resources_off && Resources_off_can)
                    {
                        Resources_off = false;
                        Resources_off_can = false;
                        Game.Build_Lumberyard_Tag -= Set_Num;
                        Game.GameReTurn();
                        UI_all.OpenUI(10000);
                        UI_all.tip_text = "开始拆卸 " + Game.Build_Lumberyard_Name + "×" + Set_Num;
                        Set_Num = 0;
                    }
                    // Last case. With no default branch, an ID outside 1 to 9 leaves every label
                    // and flag from the previous frame in place.
                    break;
            }
        }
    }
}

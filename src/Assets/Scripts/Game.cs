/*
 * Runs the city economy as one MonoBehaviour whose state lives in public static fields mirrored to
 * PlayerPrefs. Start loads every value, using new-game defaults for missing keys. LateUpdate then
 * does three things. It recomputes derived figures (capacities, building factors, tax,
 * per-resource yields) and saves them only when the ReTurn flag is raised. It checks the warning
 * and lose conditions, calling ReStart on a loss. Once a second in the "playing" scene it steps
 * construction, cooldowns, rewards and deputy recruitment. Code that changes shared state calls
 * GameReTurn, which raises the ReTurn flags here and in the other listed classes so each
 * recomputes on its next pass.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Game : MonoBehaviour
{
    /// <summary>
    /// Occupancy table with one character per player or deputy ID. The recruitment step in
    /// LateUpdate writes "1" at each ID in use, then looks for a "0" to pick a free one. It is only
    /// refilled in Start, so marks made during a session accumulate.
    /// </summary>
    private string PlayerAndApc = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

    /// <summary>
    /// Dirty flag for this class. GameReTurn sets it, and the next LateUpdate clears it and runs
    /// the whole recompute-and-save block once. Start sets it so derived values exist from the
    /// first frame.
    /// </summary>
    public static bool ReTurn;//回调总数据开关
    /// <summary>
    /// Accumulates Time.deltaTime. In the "playing" scene the once-a-second block runs when it
    /// reaches 1 and then sets it to 0, so any fractional leftover is dropped rather than carried
    /// over.
    /// </summary>
    private float timer;
    /// <summary>
    /// Display names of the nine building kinds. The same nine kinds repeat, in the same order,
    /// through the count, _Now, _Tag, _Timer, _Lv and _Up field groups below.
    /// </summary>
    public static string Build_Dwellings_Name = "民居";
    public static string Build_Barracks_Name = "军营";
    public static string Build_Market_Name = "市集";
    public static string Build_Spin_Name = "纺织厂";
    public static string Build_Fields_Name = "田地";
    public static string Build_Mine_Name = "矿场";
    public static string Build_Smelter_Name = "炼冶厂";
    public static string Build_Pasture_Name = "牧场";
    public static string Build_Lumberyard_Name = "伐木场";

    //战城玩家信息+++++++++++++++++++++++++
    private string Arms_Name_1 = "步兵";
    /// <summary>
    /// Together with Arms_Name_1 above, these four troop-type names are written to PlayerPrefs as
    /// Arms_Name_1 to Arms_Name_4 on every Start.
    /// </summary>
    private string Arms_Name_2 = "枪兵";
    private string Arms_Name_3 = "弓兵";
    private string Arms_Name_4 = "骑兵";

    //战城玩家技能+++++++++++++++++++++++++
    private string Skill_Name_1 = "冲锋";
    /// <summary>
    /// With Skill_Name_1 above, the eleven skill names are copied into PlayerPrefs as Skill_Name_1
    /// to Skill_Name_11 on every Start, overwriting whatever was stored under those keys.
    /// </summary>
    private string Skill_Name_2 = "炼火计";
    private string Skill_Name_3 = "赤心计";
    private string Skill_Name_4 = "奇袭计";
    private string Skill_Name_5 = "火神计";
    private string Skill_Name_6 = "水雷计";
    private string Skill_Name_7 = "武神";
    private string Skill_Name_8 = "银仙计";
    private string Skill_Name_9 = "色诱计";
    private string Skill_Name_10 = "风神计";
    private string Skill_Name_11 = "仙术";

    //游戏玩家信息+++++++++++++++++++++++++
    public static int Soul;//灵魂总值
    /// <summary>
    /// Clamped to 0..999999999 on each ReTurn pass. ReStart instead floors it at 1000, so a lost
    /// game keeps at least that much.
    /// </summary>
    public static int Gold;//金币总数

    //系统+++++++++++++++++++++++++
    public static int Sound_on;//0开
    public static int BGM_on;//0开
    public static int Player_Lv;//玩家爵位等级
    /// <summary>
    /// Used in the promotion message built in LateUpdate; this class never assigns it.
    /// </summary>
    public static string Player_Name;//玩家名称
    public static string Player_Tip;//玩家留言
    public static int Player_Power;//玩家武力
    public static int Player_Wisdom;//玩家智力
    public static int Player_Politics;//玩家政治
    public static int Player_Command;//玩家统帅
    public static int Player_TroopsMax;//玩家带兵上限
    public static int Player_Charm;//玩家魅力
    public static int Player_Arms_ID;//玩家兵法
    public static int Player_Skill;//玩家技能
    public static int Player_Level;//玩家城池规模
    public static int Player_BoyOrGirl;//玩家性别 0男

    public static int Player_Have;//玩家已有设定 0初始 1已有  begin模块判定
    /// <summary>
    /// Clamped on each ReTurn pass to Resources_PopulationMax. When it and Resources_TroopsAll are
    /// both 0 in the "playing" scene, the game is lost.
    /// </summary>
    public static int Resources_Population;//拥有数量
    public static int Resources_PopulationMax;//最大数量
    /// <summary>
    /// Clamped on each ReTurn pass to Resources_TroopsAllMax; the formation troops are subtracted
    /// from it every frame to get the idle count.
    /// </summary>
    public static int Resources_TroopsAll;//拥有数量
    public static int Resources_TroopsAllMax;//最大数量
    /// <summary>
    /// Troops not assigned to any of the five formations. LateUpdate recomputes it every frame,
    /// floored at 0.
    /// </summary>
    public static int Resources_TroopsSurplus;//空闲数量
    public static int Resources_Food;//拥有数量
    public static int Resources_Iron;//拥有数量
    public static int Resources_Stone;//拥有数量
    public static int Resources_Cloth;//拥有数量
    public static int Resources_Skin;//拥有数量
    public static int Resources_Wood;//拥有数量
    /// <summary>
    /// Clamped to 0..100. Divided by 100, it adds 0 to 1 to Resources_Value.
    /// </summary>
    public static int Resources_Loyal;//拥有数量
    /// <summary>
    /// Signed population change computed on each ReTurn pass: growth when food covers a third of
    /// people plus troops, a loss otherwise. This class computes it but does not apply it.
    /// </summary>
    public static int Resources_Population_temp;//临时
    /// <summary>
    /// Yield multiplier shared by every *_temp formula. It is population divided, with integer
    /// division, by a weighted sum of effective buildings, plus Loyal/100, clamped to 0..1. On a
    /// new game the weighted sum is 230, so 3000 / 230 = 13, plus 0.5, clamps to 1. With 100 people
    /// it would be 0 + 0.5 = 0.5.
    /// </summary>
    private float Resources_Value;//资源价值系数 0-1
    /// <summary>
    /// Per-resource yields derived on each ReTurn pass. This class assigns them but never adds them
    /// to the stockpiles itself.
    /// </summary>
    public static int Resources_Food_temp;//临时
    public static int Resources_Iron_temp;//临时
    public static int Resources_Stone_temp;//临时
    public static int Resources_Cloth_temp;//临时
    public static int Resources_Skin_temp;//临时
    public static int Resources_Wood_temp;//临时
    public static int Resources_Gold_temp;//临时

    /// <summary>
    /// Land cap and land used. LandUse is computed from the _Tag targets, so a building still under
    /// construction already counts against the land.
    /// </summary>
    public static int Build_LandMax;
    public static int Build_LandUse;
    /// <summary>
    /// Actual building counts. Each second of production time they step by one toward their _Tag
    /// target, so they lag behind orders.
    /// </summary>
    public static int Build_Dwellings;//民居
    public static int Build_Barracks;//军营
    public static int Build_Market;//市集
    public static int Build_Spin;//纺织厂
    public static int Build_Fields;//田地
    public static int Build_Mine;//矿场
    public static int Build_Smelter;//炼冶厂
    public static int Build_Pasture;//牧场
    public static int Build_Lumberyard;//伐木场

    /// <summary>
    /// Effective counts: the smaller of actual and target. A building being torn down stops
    /// counting at once, while one being built counts only when finished. Every capacity and yield
    /// formula reads these.
    /// </summary>
    public static int Build_Dwellings_Now;//临时1
    public static int Build_Barracks_Now;
    public static int Build_Market_Now;
    public static int Build_Spin_Now;
    public static int Build_Fields_Now;
    public static int Build_Mine_Now;
    public static int Build_Smelter_Now;
    public static int Build_Pasture_Now;
    public static int Build_Lumberyard_Now;

    /// <summary>
    /// Target counts. Start defaults each one to the stored actual count, so a fresh save has
    /// nothing pending. ReStart sets them equal to the counts again.
    /// </summary>
    public static int Build_Dwellings_Tag;//临时2
    public static int Build_Barracks_Tag;
    public static int Build_Market_Tag;
    public static int Build_Spin_Tag;
    public static int Build_Fields_Tag;
    public static int Build_Mine_Tag;
    public static int Build_Smelter_Tag;
    public static int Build_Pasture_Tag;
    public static int Build_Lumberyard_Tag;

    /// <summary>
    /// Seconds of progress toward the next one-step change of the matching count. Building up and
    /// tearing down share it, and it is not cleared when the count already matches its target.
    /// </summary>
    public static int Build_Dwellings_Timer;//临时计时
    public static int Build_Barracks_Timer;
    public static int Build_Market_Timer;
    public static int Build_Spin_Timer;
    public static int Build_Fields_Timer;
    public static int Build_Mine_Timer;
    public static int Build_Smelter_Timer;
    public static int Build_Pasture_Timer;
    public static int Build_Lumberyard_Timer;

    /// <summary>
    /// Clamped to 1..100 on each ReTurn pass; ReStart halves them.
    /// </summary>
    public static int Build_Dwellings_Lv;//民居lv
    public static int Build_Barracks_Lv;
    public static int Build_Market_Lv;
    public static int Build_Spin_Lv;
    public static int Build_Fields_Lv;
    public static int Build_Mine_Lv;
    public static int Build_Smelter_Lv;
    public static int Build_Pasture_Lv;
    public static int Build_Lumberyard_Lv;

    /// <summary>
    /// Per-building factors recomputed from the levels on each ReTurn pass. Pasture has two: _Up_1
    /// feeds the food yield and _Up_2 feeds the skin yield.
    /// </summary>
    public static int Build_Dwellings_Up;
    public static int Build_Barracks_Up;
    public static int Build_Market_Up;
    public static int Build_Spin_Up;
    public static int Build_Fields_Up;
    public static int Build_Mine_Up;
    public static int Build_Smelter_Up;
    public static int Build_Pasture_Up_1;
    public static int Build_Pasture_Up_2;
    public static int Build_Lumberyard_Up;
    /// <summary>
    /// Seconds until a raid. While it is positive it ticks down and all per-second production work
    /// runs. At 0 that work stops and an alert is shown. Both Start's default and ReStart use 1800.
    /// </summary>
    public static float Intrusion_timer;
    /// <summary>
    /// Latch so the raid alert opens only once; it is cleared again whenever Intrusion_timer is
    /// positive.
    /// </summary>
    private bool Intrusion_on;
    /// <summary>
    /// Countdown before a deputy is picked. It only ticks while no pick is stored and no raid is
    /// pending.
    /// </summary>
    public static float Recruit_timer = 600f;//被分配副手时间
    private int SeizePower_Or_Intrusion;//死关
    /// <summary>
    /// ID chosen by the recruitment step; 0 means none pending. While a nonzero value is stored in
    /// PlayerPrefs, no new pick is made.
    /// </summary>
    private int Apc_recruit_ID;//缓存id
    /// <summary>
    /// Counts down only after Recruit_timer has run out and a pick is stored. Each time it reaches
    /// 0 in panel scene 0, it sets UI_PlayerView_recruit.RecruitNO_on and restarts at 300.
    /// </summary>
    public static float RecruitNO_timer = 300f;//分配变动
    /// <summary>
    /// Every 1800 seconds of production time, the six market caps in UI_tab3 are refilled.
    /// </summary>
    public static float Market_ValueMax_timer;

    /// <summary>
    /// Tax in per-mille, clamped to -1000..1000. Yields are scaled by 1 + Tax_temp/1000, so -100
    /// gives 0.9 and 1000 doubles them.
    /// </summary>
    public static int Tax_temp; //税率临时值

    /// <summary>
    /// Rises by 1 every 60 seconds of production time, capped at 100.
    /// </summary>
    public static int War_PL;//战力
    /// <summary>
    /// Seconds until the next War_PL point; it only counts during production time.
    /// </summary>
    public static float War_PL_timer;//自动增加计时器
    /// <summary>
    /// When this is set and SeizePower_value is at least 100, the tax default flips from -100 to
    /// 100 and the player's Lv_ key is forced to 30 on each ReTurn pass. While it is 0, promotions
    /// and largess run instead.
    /// </summary>
    public static int SeizePower_on;//0未开启 1开启
    /// <summary>
    /// Used here only as a threshold: 100 or more counts as a completed seizure.
    /// </summary>
    public static int SeizePower_value;//夺权 0-100
    /// <summary>
    /// A 600-second cycle, counted only in production time, that raises UI_tab5.Get_on each time it
    /// completes.
    /// </summary>
    public static float SeizePower_Timer;//夺权计时
    /// <summary>
    /// Clamped to 0..100 on each ReTurn pass.
    /// </summary>
    public static int Court_Prestige;//威望
    /// <summary>
    /// Spent on promotion: when it reaches Court_Merit_Next, the cost is subtracted and the level
    /// rises by one.
    /// </summary>
    public static int Court_Merit;//功绩
    /// <summary>
    /// Recomputed on each ReTurn pass, but only while power has not been seized.
    /// </summary>
    public static int Court_Merit_Next;//下一级需求功绩值
    /// <summary>
    /// Countdown to a largess roll. Start defaults it to 500, but every reset after a roll, and
    /// ReStart, use 300.
    /// </summary>
    public static float Largess_Timer;//赏赐计时器
    /// <summary>
    /// Set once the lose handler has run and only cleared in Start. After that, this object no
    /// longer saves resources and buildings in the ReTurn block and does not run the lose handler
    /// again.
    /// </summary>
    private bool GameOver;//失败判断
    /// <summary>
    /// Latch so the zero-population warning is shown at most once per Start.
    /// </summary>
    private bool GameOver_Tip;//失败判断

    /// <summary>
    /// Bracketed hex color tags concatenated in front of pieces of tip text.
    /// </summary>
    public static string Color_White = "[FFFFFF]";
    public static string Color_Black = "[000000]";
    public static string Color_Red = "[FF0000]";
    public static string Color_Yellow = "[FFC300]";
    public static string Color_Green = "[00C944]";
    public static string Color_Blue = "[00D1EE]";
    public static string Color_Grey = "[7E7E7E]";
    public static string Color_Purple = "[C200EC]";
    public static string Color_Orange = "[EC7000]";

    public static int Game_Def = 10000;

    /// <summary>
    /// Loads all persisted state from PlayerPrefs, using new-game defaults wherever a key is
    /// missing, and raises ReTurn so the first LateUpdate derives capacities and yields. Unity
    /// calls it once per instance, before that instance's first LateUpdate.
    /// </summary>
    void Start()
    {
        //玩家与武将序号占用表
        PlayerAndApc = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

        // Both latches start cleared, so a fresh instance can warn and fail again.
        GameOver = false;
        GameOver_Tip = false;
        Soul = PlayerPrefs.GetInt("Soul", 0);
        // A new save starts with 10000 gold.
        Gold = PlayerPrefs.GetInt("Gold", 10000);
        Sound_on = PlayerPrefs.GetInt("Sound_on", 0);
        BGM_on = PlayerPrefs.GetInt("BGM_on", 0);

        // Seize-power state is loaded before the GM check below, which may override it.
        SeizePower_on = PlayerPrefs.GetInt("SeizePower_on", 0);
        SeizePower_value = PlayerPrefs.GetInt("SeizePower_value", 0);
        // Timer defaults: seizing power 600 s and largess 500 s, whereas ReStart uses 300 for
        // largess.
        SeizePower_Timer = PlayerPrefs.GetFloat("SeizePower_Timer", 600);
        Court_Prestige = PlayerPrefs.GetInt("Court_Prestige", 0);
        Court_Merit = PlayerPrefs.GetInt("Court_Merit", 0);
        Largess_Timer = PlayerPrefs.GetFloat("Largess_Timer", 500);

        Resources_Loyal = PlayerPrefs.GetInt("Resources_Loyal", 50);

        // A new city has 3000 people and 500 troops, which fit the default caps: 10 level-1
        // dwellings give 10 × (50 + 250) = 3000 people, and 2 level-1 barracks give 600 troops.
        Resources_Population = PlayerPrefs.GetInt("Resources_Population", 3000);
        Resources_TroopsAll = PlayerPrefs.GetInt("Resources_TroopsAll", 500);
        Resources_Food = PlayerPrefs.GetInt("Resources_Food", 1000);
        Resources_Iron = PlayerPrefs.GetInt("Resources_Iron", 1000);
        Resources_Stone = PlayerPrefs.GetInt("Resources_Stone", 1000);
        Resources_Cloth = PlayerPrefs.GetInt("Resources_Cloth", 1000);
        Resources_Skin = PlayerPrefs.GetInt("Resources_Skin", 1000);
        Resources_Wood = PlayerPrefs.GetInt("Resources_Wood", 1000);

        // Default layout: 10 dwellings, 2 barracks, 5 fields and 1 of each other kind on 50 land.
        // The LandUse formula gives 10 + 10 + 1 + 2 + 10 + 2 + 2 + 2 + 2 = 41 for it.
        Build_LandMax = PlayerPrefs.GetInt("Build_LandMax", 50);
        Build_Dwellings = PlayerPrefs.GetInt("Build_Dwellings", 10);
        Build_Barracks = PlayerPrefs.GetInt("Build_Barracks", 2);
        Build_Market = PlayerPrefs.GetInt("Build_Market", 1);
        Build_Spin = PlayerPrefs.GetInt("Build_Spin", 1);
        Build_Fields = PlayerPrefs.GetInt("Build_Fields", 5);
        Build_Mine = PlayerPrefs.GetInt("Build_Mine", 1);
        Build_Smelter = PlayerPrefs.GetInt("Build_Smelter", 1);
        Build_Pasture = PlayerPrefs.GetInt("Build_Pasture", 1);
        Build_Lumberyard = PlayerPrefs.GetInt("Build_Lumberyard", 1);

        // Each target defaults to the count just loaded, so these must follow the count loads
        // above. A save without targets then has no pending construction.
        Build_Dwellings_Tag = PlayerPrefs.GetInt("Build_Dwellings_Tag", Build_Dwellings);
        Build_Barracks_Tag = PlayerPrefs.GetInt("Build_Barracks_Tag", Build_Barracks);
        Build_Market_Tag = PlayerPrefs.GetInt("Build_Market_Tag", Build_Market);
        Build_Spin_Tag = PlayerPrefs.GetInt("Build_Spin_Tag", Build_Spin);
        Build_Fields_Tag = PlayerPrefs.GetInt("Build_Fields_Tag", Build_Fields);
        Build_Mine_Tag = PlayerPrefs.GetInt("Build_Mine_Tag", Build_Mine);
        Build_Smelter_Tag = PlayerPrefs.GetInt("Build_Smelter_Tag", Build_Smelter);
        Build_Pasture_Tag = PlayerPrefs.GetInt("Build_Pasture_Tag", Build_Pasture);
        Build_Lumberyard_Tag = PlayerPrefs.GetInt("Build_Lumberyard_Tag", Build_Lumberyard);

        // Saved progress toward the next build step. Within this class, only ReStart writes these
        // keys.
        Build_Dwellings_Timer = PlayerPrefs.GetInt("Build_Dwellings_Timer", 0);
        Build_Barracks_Timer = PlayerPrefs.GetInt("Build_Barracks_Timer", 0);
        Build_Market_Timer = PlayerPrefs.GetInt("Build_Market_Timer", 0);
        Build_Spin_Timer = PlayerPrefs.GetInt("Build_Spin_Timer", 0);
        Build_Fields_Timer = PlayerPrefs.GetInt("Build_Fields_Timer", 0);
        Build_Mine_Timer = PlayerPrefs.GetInt("Build_Mine_Timer", 0);
        Build_Smelter_Timer = PlayerPrefs.GetInt("Build_Smelter_Timer", 0);
        Build_Pasture_Timer = PlayerPrefs.GetInt("Build_Pasture_Timer", 0);
        Build_Lumberyard_Timer = PlayerPrefs.GetInt("Build_Lumberyard_Timer", 0);

        Build_Dwellings_Lv = PlayerPrefs.GetInt("Build_Dwellings_Lv", 1);
        Build_Barracks_Lv = PlayerPrefs.GetInt("Build_Barracks_Lv", 1);
        Build_Market_Lv = PlayerPrefs.GetInt("Build_Market_Lv", 1);
        Build_Spin_Lv = PlayerPrefs.GetInt("Build_Spin_Lv", 1);
        Build_Fields_Lv = PlayerPrefs.GetInt("Build_Fields_Lv", 1);
        Build_Mine_Lv = PlayerPrefs.GetInt("Build_Mine_Lv", 1);
        Build_Smelter_Lv = PlayerPrefs.GetInt("Build_Smelter_Lv", 1);
        Build_Pasture_Lv = PlayerPrefs.GetInt("Build_Pasture_Lv", 1);
        Build_Lumberyard_Lv = PlayerPrefs.GetInt("Build_Lumberyard_Lv", 1);

        // Recruitment state survives restarts, including a stored pick in Apc_recruit_ID.
        Recruit_timer = PlayerPrefs.GetFloat("Recruit_timer", 600);//被分配副手时间
        Apc_recruit_ID = PlayerPrefs.GetInt("Apc_recruit_ID", 0);//缓存id
        RecruitNO_timer = PlayerPrefs.GetFloat("RecruitNO_timer", 300);//分配变动
        // On a new save, a raid comes after 1800 s of production time, and the market refill cycle
        // is also 1800 s.
        Intrusion_timer = PlayerPrefs.GetFloat("Intrusion_timer", 1800);
        SeizePower_Or_Intrusion = PlayerPrefs.GetInt("SeizePower_Or_Intrusion", 0);//死关 1夺权 0外部攻击
        Market_ValueMax_timer = PlayerPrefs.GetFloat("Market_ValueMax_timer", 1800);
        // War_PL starts at 100, the same cap LateUpdate enforces.
        War_PL = PlayerPrefs.GetInt("War_PL", 100);
        War_PL_timer = PlayerPrefs.GetFloat("War_PL_timer", 60);

        // Forces one full recompute-and-save pass in the next LateUpdate.
        ReTurn = true; //ReTurn总数据回调开关

        // Names are written on every Start so they can be read back by key.
        PlayerPrefs.SetString("Arms_Name_1", Arms_Name_1);
        PlayerPrefs.SetString("Arms_Name_2", Arms_Name_2);
        PlayerPrefs.SetString("Arms_Name_3", Arms_Name_3);
        PlayerPrefs.SetString("Arms_Name_4", Arms_Name_4);

        PlayerPrefs.SetString("Skill_Name_1", Skill_Name_1);
        PlayerPrefs.SetString("Skill_Name_2", Skill_Name_2);
        PlayerPrefs.SetString("Skill_Name_3", Skill_Name_3);
        PlayerPrefs.SetString("Skill_Name_4", Skill_Name_4);
        PlayerPrefs.SetString("Skill_Name_5", Skill_Name_5);
        PlayerPrefs.SetString("Skill_Name_6", Skill_Name_6);
        PlayerPrefs.SetString("Skill_Name_7", Skill_Name_7);
        PlayerPrefs.SetString("Skill_Name_8", Skill_Name_8);
        PlayerPrefs.SetString("Skill_Name_9", Skill_Name_9);
        PlayerPrefs.SetString("Skill_Name_10", Skill_Name_10);
        PlayerPrefs.SetString("Skill_Name_11", Skill_Name_11);

        // When the stored GMmode key equals "GMmode", soul and gold are set in memory to 10000000,
        // and seizing power is switched on and full. The ReTurn pass raised just above then saves
        // soul and gold.
        if (PlayerPrefs.GetString("GMmode", string.Empty) == "GMmode")
        {
            Soul = 10000000; Gold = 10000000;
            SeizePower_on = 1;
            SeizePower_value = 100;
            PlayerPrefs.SetInt("SeizePower_on", 1);
            PlayerPrefs.SetInt("SeizePower_value", 100);
        }


        // Keeps the game running while unfocused and stops the screen from sleeping, so the timers
        // in LateUpdate keep advancing.
        Application.runInBackground = true;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    /// <summary>
    /// Lose handler. Keeps soul and gold (gold at least 1000). Halves stockpiles, building levels
    /// and equipment levels. Resets population, troops, buildings, timers, deputies, formations and
    /// map progress, and writes every reset value straight to PlayerPrefs. LateUpdate calls it when
    /// population and troops are both gone in the "playing" scene.
    /// </summary>
    private void ReStart()
    {
        // Gold is kept but raised to at least 1000; for example, 250 becomes 1000.
        Gold = Mathf.Clamp(Gold, 1000, 999999999);
        PlayerPrefs.SetInt("Gold", Gold);
        PlayerPrefs.SetInt("Soul", Soul);
        // Sets Level_ for the current Use_ID to 1 before Use_ID is cleared. In the reverse order,
        // Level_0 would be reset instead.
        PlayerPrefs.SetInt("Level_" + PlayerPrefs.GetInt("Use_ID", 0), 1);
        PlayerPrefs.SetInt("Use_ID", 0);

        // Seize-power state and court standing are wiped. Tax_value is stored as -100, the same
        // default the tax step uses.
        SeizePower_on = 0;
        PlayerPrefs.SetInt("SeizePower_on", SeizePower_on);
        SeizePower_value = 0;
        PlayerPrefs.SetInt("SeizePower_value", SeizePower_value);
        SeizePower_Timer = 600;
        PlayerPrefs.SetFloat("SeizePower_Timer", SeizePower_Timer);
        PlayerPrefs.SetInt("Tax_value", -100);
        Court_Prestige = 0;
        PlayerPrefs.SetInt("Court_Prestige", Court_Prestige);
        Court_Merit = 0;
        PlayerPrefs.SetInt("Court_Merit", 0);

        Resources_Loyal = 50;
        PlayerPrefs.SetInt("Resources_Loyal", 50);

        // Stockpiles are halved with a floor of 1000. For example, 5000 food becomes 2500, while
        // 1500 becomes 750 and is then raised to 1000.
        Resources_Population = 3000;
        PlayerPrefs.SetInt("Resources_Population", 3000);
        Resources_TroopsAll = 500;
        PlayerPrefs.SetInt("Resources_TroopsAll", 500);
        Resources_Food = Mathf.Clamp((int)(Resources_Food / 2f), 1000, 999999999);
        PlayerPrefs.SetInt("Resources_Food", Resources_Food);
        Resources_Iron = Mathf.Clamp((int)(Resources_Iron / 2f), 1000, 999999999);
        PlayerPrefs.SetInt("Resources_Iron", Resources_Iron);
        Resources_Stone = Mathf.Clamp((int)(Resources_Stone / 2f), 1000, 999999999);
        PlayerPrefs.SetInt("Resources_Stone", Resources_Stone);
        Resources_Cloth = Mathf.Clamp((int)(Resources_Cloth / 2f), 1000, 999999999);
        PlayerPrefs.SetInt("Resources_Cloth", Resources_Cloth);
        Resources_Skin = Mathf.Clamp((int)(Resources_Skin / 2f), 1000, 999999999);
        PlayerPrefs.SetInt("Resources_Skin", Resources_Skin);
        Resources_Wood = Mathf.Clamp((int)(Resources_Wood / 2f), 1000, 999999999);
        PlayerPrefs.SetInt("Resources_Wood", Resources_Wood);

        // Buildings return to the new-game layout. Targets are then set equal to the counts, so
        // nothing is queued.
        Build_LandMax = 50;
        PlayerPrefs.SetInt("Build_LandMax", Build_LandMax);
        Build_Dwellings = 10;
        PlayerPrefs.SetInt("Build_Dwellings", Build_Dwellings);
        Build_Barracks = 2;
        PlayerPrefs.SetInt("Build_Barracks", Build_Barracks);
        Build_Market = 1;
        PlayerPrefs.SetInt("Build_Market", Build_Market);
        Build_Spin = 1;
        PlayerPrefs.SetInt("Build_Spin", Build_Spin);
        Build_Fields = 5;
        PlayerPrefs.SetInt("Build_Fields", Build_Fields);
        Build_Mine = 1;
        PlayerPrefs.SetInt("Build_Mine", Build_Mine);
        Build_Smelter = 1;
        PlayerPrefs.SetInt("Build_Smelter", Build_Smelter);
        Build_Pasture = 1;
        PlayerPrefs.SetInt("Build_Pasture", Build_Pasture);
        Build_Lumberyard = 1;
        PlayerPrefs.SetInt("Build_Lumberyard", Build_Lumberyard);

        Build_Dwellings_Tag = Build_Dwellings;
        PlayerPrefs.SetInt("Build_Dwellings_Tag", Build_Dwellings_Tag);
        Build_Barracks_Tag = Build_Barracks;
        PlayerPrefs.SetInt("Build_Barracks_Tag", Build_Barracks_Tag);
        Build_Market_Tag = Build_Market;
        PlayerPrefs.SetInt("Build_Market_Tag", Build_Market_Tag);
        Build_Spin_Tag = Build_Spin;
        PlayerPrefs.SetInt("Build_Spin_Tag", Build_Spin_Tag);
        Build_Fields_Tag = Build_Fields;
        PlayerPrefs.SetInt("Build_Fields_Tag", Build_Fields_Tag);
        Build_Mine_Tag = Build_Mine;
        PlayerPrefs.SetInt("Build_Mine_Tag", Build_Mine_Tag);
        Build_Smelter_Tag = Build_Smelter;
        PlayerPrefs.SetInt("Build_Smelter_Tag", Build_Smelter_Tag);
        Build_Pasture_Tag = Build_Pasture;
        PlayerPrefs.SetInt("Build_Pasture_Tag", Build_Pasture_Tag);
        Build_Lumberyard_Tag = Build_Lumberyard;
        PlayerPrefs.SetInt("Build_Lumberyard_Tag", Build_Lumberyard_Tag);

        // Build progress is zeroed and stored, so no half-finished step survives the reset.
        Build_Dwellings_Timer = 0;
        PlayerPrefs.SetInt("Build_Dwellings_Timer", Build_Dwellings_Timer);
        Build_Barracks_Timer = 0;
        PlayerPrefs.SetInt("Build_Barracks_Timer", Build_Barracks_Timer);
        Build_Market_Timer = 0;
        PlayerPrefs.SetInt("Build_Market_Timer", Build_Market_Timer);
        Build_Spin_Timer = 0;
        PlayerPrefs.SetInt("Build_Spin_Timer", Build_Spin_Timer);
        Build_Fields_Timer = 0;
        PlayerPrefs.SetInt("Build_Fields_Timer", Build_Fields_Timer);
        Build_Mine_Timer = 0;
        PlayerPrefs.SetInt("Build_Mine_Timer", Build_Mine_Timer);
        Build_Smelter_Timer = 0;
        PlayerPrefs.SetInt("Build_Smelter_Timer", Build_Smelter_Timer);
        Build_Pasture_Timer = 0;
        PlayerPrefs.SetInt("Build_Pasture_Timer", Build_Pasture_Timer);
        Build_Lumberyard_Timer = 0;
        PlayerPrefs.SetInt("Build_Lumberyard_Timer", Build_Lumberyard_Timer);

        // Building levels are halved with integer division and a floor of 1. Level 7 becomes 3;
        // level 1 becomes 0 and is then raised to 1.
        Build_Dwellings_Lv = Mathf.Clamp(Build_Dwellings_Lv / 2, 1, 100);
        PlayerPrefs.SetInt("Build_Dwellings_Lv", Build_Dwellings_Lv);
        Build_Barracks_Lv = Mathf.Clamp(Build_Barracks_Lv / 2, 1, 100);
        PlayerPrefs.SetInt("Build_Barracks_Lv", Build_Barracks_Lv);
        Build_Market_Lv = Mathf.Clamp(Build_Market_Lv / 2, 1, 100);
        PlayerPrefs.SetInt("Build_Market_Lv", Build_Market_Lv);
        Build_Spin_Lv = Mathf.Clamp(Build_Spin_Lv / 2, 1, 100);
        PlayerPrefs.SetInt("Build_Spin_Lv", Build_Spin_Lv);
        Build_Fields_Lv = Mathf.Clamp(Build_Fields_Lv / 2, 1, 100);
        PlayerPrefs.SetInt("Build_Fields_Lv", Build_Fields_Lv);
        Build_Mine_Lv = Mathf.Clamp(Build_Mine_Lv / 2, 1, 100);
        PlayerPrefs.SetInt("Build_Mine_Lv", Build_Mine_Lv);
        Build_Smelter_Lv = Mathf.Clamp(Build_Smelter_Lv / 2, 1, 100);
        PlayerPrefs.SetInt("Build_Smelter_Lv", Build_Smelter_Lv);
        Build_Pasture_Lv = Mathf.Clamp(Build_Pasture_Lv / 2, 1, 100);
        PlayerPrefs.SetInt("Build_Pasture_Lv", Build_Pasture_Lv);
        Build_Lumberyard_Lv = Mathf.Clamp(Build_Lumberyard_Lv / 2, 1, 100);
        PlayerPrefs.SetInt("Build_Lumberyard_Lv", Build_Lumberyard_Lv);

        // Timers return to their new-game values, except Largess_Timer, which gets 300 instead of
        // Start's default of 500.
        Recruit_timer = 600;//被分配副手时间
        PlayerPrefs.SetFloat("Recruit_timer", Recruit_timer);
        Apc_recruit_ID = 0;//缓存id
        PlayerPrefs.SetInt("Apc_recruit_ID", Apc_recruit_ID);
        RecruitNO_timer = 300;//分配变动
        PlayerPrefs.SetFloat("RecruitNO_timer", RecruitNO_timer);
        Intrusion_timer = 1800;
        PlayerPrefs.SetFloat("Intrusion_timer", Intrusion_timer);
        Largess_Timer = 300;
        PlayerPrefs.SetFloat("Largess_Timer", Largess_Timer);
        Market_ValueMax_timer = 1800;
        PlayerPrefs.SetFloat("Market_ValueMax_timer", Market_ValueMax_timer);
        War_PL = 100;
        PlayerPrefs.SetInt("War_PL", War_PL);
        War_PL_timer = 60;
        PlayerPrefs.SetFloat("War_PL_timer", War_PL_timer);
        PlayerPrefs.SetInt("shuaxin_temp", 60);

        // Each deputy's Lv_ entry is reset to 1 while Apc_ID_1 to 12 still hold their IDs. The
        // lines below clear those IDs, so this must run first. Empty slots read as ID 0, so Lv_0
        // is also set to 1.
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_1", 0), 1);
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_2", 0), 1);
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_3", 0), 1);
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_4", 0), 1);
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_5", 0), 1);
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_6", 0), 1);
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_7", 0), 1);
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_8", 0), 1);
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_9", 0), 1);
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_10", 0), 1);
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_11", 0), 1);
        PlayerPrefs.SetInt("Lv_" + PlayerPrefs.GetInt("Apc_ID_12", 0), 1);

        PlayerPrefs.SetInt("Apc_ID_1", 0);
        PlayerPrefs.SetInt("Apc_ID_2", 0);
        PlayerPrefs.SetInt("Apc_ID_3", 0);
        PlayerPrefs.SetInt("Apc_ID_4", 0);
        PlayerPrefs.SetInt("Apc_ID_5", 0);
        PlayerPrefs.SetInt("Apc_ID_6", 0);
        PlayerPrefs.SetInt("Apc_ID_7", 0);
        PlayerPrefs.SetInt("Apc_ID_8", 0);
        PlayerPrefs.SetInt("Apc_ID_9", 0);
        PlayerPrefs.SetInt("Apc_ID_10", 0);
        PlayerPrefs.SetInt("Apc_ID_11", 0);
        PlayerPrefs.SetInt("Apc_ID_12", 0);

        // All five formations lose their assigned ID and troop count in PlayerPrefs.
        PlayerPrefs.SetInt("Arms_UseID_1", 0);
        PlayerPrefs.SetInt("Arms_Troops_1", 0); //Arms_1 Use_ID
        PlayerPrefs.SetInt("Arms_UseID_2", 0);
        PlayerPrefs.SetInt("Arms_Troops_2", 0); //Arms_2 Use_ID
        PlayerPrefs.SetInt("Arms_UseID_3", 0);
        PlayerPrefs.SetInt("Arms_Troops_3", 0); //Arms_3 Use_ID
        PlayerPrefs.SetInt("Arms_UseID_4", 0);
        PlayerPrefs.SetInt("Arms_Troops_4", 0); //Arms_4 Use_ID
        PlayerPrefs.SetInt("Arms_UseID_5", 0);
        PlayerPrefs.SetInt("Arms_Troops_5", 0); //Arms_5 Use_ID

        Player_ApcArms.ReStart();

        // Each equipment level (four kinds, five sets) is halved and kept within 0..100. A missing
        // key reads as 0 and stays 0.
        PlayerPrefs.SetInt("Equipment_Atk_Lv_1", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Atk_Lv_1") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_All_Lv_1", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_All_Lv_1") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_Def_Lv_1", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Def_Lv_1") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_Speed_Lv_1", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Speed_Lv_1") / 2f), 0, 100));//武器等级

        PlayerPrefs.SetInt("Equipment_Atk_Lv_2", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Atk_Lv_2") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_All_Lv_2", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_All_Lv_2") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_Def_Lv_2", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Def_Lv_2") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_Speed_Lv_2", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Speed_Lv_2") / 2f), 0, 100));//武器等级

        PlayerPrefs.SetInt("Equipment_Atk_Lv_3", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Atk_Lv_3") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_All_Lv_3", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_All_Lv_3") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_Def_Lv_3", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Def_Lv_3") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_Speed_Lv_3", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Speed_Lv_3") / 2f), 0, 100));//武器等级

        PlayerPrefs.SetInt("Equipment_Atk_Lv_4", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Atk_Lv_4") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_All_Lv_4", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_All_Lv_4") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_Def_Lv_4", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Def_Lv_4") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_Speed_Lv_4", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Speed_Lv_4") / 2f), 0, 100));//武器等级

        PlayerPrefs.SetInt("Equipment_Atk_Lv_5", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Atk_Lv_5") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_All_Lv_5", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_All_Lv_5") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_Def_Lv_5", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Def_Lv_5") / 2f), 0, 100));//武器等级
        PlayerPrefs.SetInt("Equipment_Speed_Lv_5", Mathf.Clamp((int)(PlayerPrefs.GetInt("Equipment_Speed_Lv_5") / 2f), 0, 100));//武器等级

        // Every Level_Pass entry from 1 to 65 is reset to "000".
        PlayerPrefs.SetString("Level_Pass_1", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_2", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_3", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_4", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_5", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_6", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_7", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_8", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_9", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_10", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_11", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_12", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_13", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_14", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_15", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_16", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_17", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_18", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_19", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_20", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_21", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_22", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_23", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_24", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_25", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_26", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_27", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_28", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_29", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_30", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_31", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_32", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_33", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_34", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_35", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_36", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_37", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_38", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_39", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_40", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_41", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_42", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_43", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_44", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_45", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_46", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_47", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_48", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_49", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_50", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_51", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_52", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_53", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_54", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_55", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_56", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_57", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_58", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_59", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_60", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_61", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_62", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_63", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_64", "000"); //战斗开图关卡
        PlayerPrefs.SetString("Level_Pass_65", "000"); //战斗开图关卡
    }

    /// <summary>
    /// Every frame, idle troops are recomputed as the total minus the five formations' troops,
    /// floored at 0; for example, 500 − (200 + 150) = 150. After that, the ReTurn block runs if the
    /// flag is set. Then come the warning and lose checks, and finally the once-a-second step in
    /// the "playing" scene.
    /// </summary>
    void LateUpdate()
    {
        //总空闲兵马 = 总军队 - 各编队兵力，最低为0
        Resources_TroopsSurplus = Mathf.Clamp((Resources_TroopsAll) - (Player_Arms.Arms_Troops_1 + Player_Arms.Arms_Troops_2 + Player_Arms.Arms_Troops_3 + Player_Arms.Arms_Troops_4 + Player_Arms.Arms_Troops_5), 0, 999999999);

        //回调计算======================
        if (ReTurn == true)                //调用一次，设为false，满足回调需求
        {
            // Cleared first, so a GameReTurn raised later in this frame schedules another pass
            // rather than being lost.
            ReTurn = false;

            // Each _Now takes the smaller of the actual count and its target. With 12 dwellings
            // ordered down to 9, _Now is 9 at once. With 9 dwellings ordered up to 12, _Now stays
            // 9 until construction finishes.
            if (Build_Dwellings <= Build_Dwellings_Tag)
            {
                Build_Dwellings_Now = Build_Dwellings;
            }
            else
            {
                Build_Dwellings_Now = Build_Dwellings_Tag;
            }
            if (Build_Barracks <= Build_Barracks_Tag)
            {
                Build_Barracks_Now = Build_Barracks;
            }
            else
            {
                Build_Barracks_Now = Build_Barracks_Tag;
            }
            if (Build_Market <= Build_Market_Tag)
            {
                Build_Market_Now = Build_Market;
            }
            else
            {
                Build_Market_Now = Build_Market_Tag;
            }
            if (Build_Spin <= Build_Spin_Tag)
            {
                Build_Spin_Now = Build_Spin;
            }
            else
            {
                Build_Spin_Now = Build_Spin_Tag;
            }
            if (Build_Fields <= Build_Fields_Tag)
            {
                Build_Fields_Now = Build_Fields;
            }
            else
            {
                Build_Fields_Now = Build_Fields_Tag;
            }
            if (Build_Mine <= Build_Mine_Tag)
            {
                Build_Mine_Now = Build_Mine;
            }
            else
            {
                Build_Mine_Now = Build_Mine_Tag;
            }
            if (Build_Smelter <= Build_Smelter_Tag)
            {
                Build_Smelter_Now = Build_Smelter;
            }
            else
            {
                Build_Smelter_Now = Build_Smelter_Tag;
            }
            if (Build_Pasture <= Build_Pasture_Tag)
            {
                Build_Pasture_Now = Build_Pasture;
            }
            else
            {
                Build_Pasture_Now = Build_Pasture_Tag;
            }
            if (Build_Lumberyard <= Build_Lumberyard_Tag)
            {
                Build_Lumberyard_Now = Build_Lumberyard;
            }
            else
            {
                Build_Lumberyard_Now = Build_Lumberyard_Tag;
            }
            // Land use weights the targets: barracks take 5 plots, dwellings and markets 1, every
            // other kind 2. The default layout uses 41 of 50.
            Build_LandUse = (Build_Dwellings_Tag) + (Build_Barracks_Tag * 5) + (Build_Market_Tag) + (Build_Spin_Tag * 2) + (Build_Fields_Tag * 2) +
            (Build_Mine_Tag * 2) + (Build_Smelter_Tag * 2) + (Build_Pasture_Tag * 2) + (Build_Lumberyard_Tag * 2);

            // Capacity is effective count × (50 × level + 250). Ten level-1 dwellings hold 3000
            // people; at level 3 they would hold 4000.
            Resources_PopulationMax = Build_Dwellings_Now * ((Build_Dwellings_Lv * 50) + 250);
            Resources_TroopsAllMax = Build_Barracks_Now * ((Build_Barracks_Lv * 50) + 250);

            //建筑升级==========================
            Build_Dwellings_Up = Build_Dwellings_Lv / 2 + 3;
            // Where these factors divide, they use integer division. A market gives 1/5 + 2 = 2 at
            // level 1 and 3 at level 5. Dwellings, computed above, give 3 at level 1 and 4 at
            // levels 2 and 3.
            Build_Market_Up = Build_Market_Lv / 5 + 2;
            Build_Spin_Up = Build_Spin_Lv * 2 + 3;
            Build_Fields_Up = Build_Fields_Lv * 2 + 5;
            Build_Mine_Up = Build_Mine_Lv * 2 + 3;
            Build_Smelter_Up = Build_Smelter_Lv * 2 + 5;
            // At level 1 the pasture food factor is 16 and the skin factor below is 5.
            Build_Pasture_Up_1 = Build_Pasture_Lv * 4 + 12;
            Build_Pasture_Up_2 = Build_Pasture_Lv * 2 + 3;
            Build_Lumberyard_Up = Build_Lumberyard_Lv * 3 + 10;

            //Population_temp
            if (Resources_Food >= ((Resources_Population + Resources_TroopsAll) / 3))
            {
                // Growth is effective dwellings × dwellings factor, e.g. 10 × 3 = 30 at level 1.
                Resources_Population_temp = (Build_Dwellings_Now) * (Build_Dwellings_Up);
            }
            // This condition is the exact opposite of the one above, so exactly one branch
            // assigns. The threshold uses integer division: 3000 people and 500 troops need 1166
            // food.
            if (Resources_Food < ((Resources_Population + Resources_TroopsAll) / 3)) //粮食不足总人口三分之一
            {
                // The loss is population/120 + effective dwellings + 3. With new-game values (1000
                // food against a 1166 threshold), that is -(25 + 10 + 3) = -38.
                Resources_Population_temp = -(Resources_Population / 120 + Build_Dwellings_Now + 3);//人口按1/120递减
            }

            //计算资源价值=====================
            Resources_Value = Mathf.Clamp((Resources_Population / ((Build_Market_Now * 10) + (Build_Spin_Now * 20) + (Build_Fields_Now * 20) +
            (Build_Mine_Now * 20) + (Build_Smelter_Now * 20) + (Build_Pasture_Now * 50) + (Build_Lumberyard_Now * 10))) + Resources_Loyal / 100f, 0f, 1f);

            //税率
            Tax_temp = 0;
            // Tax is read from Tax_value in only two cases: power not seized (default -100), or
            // seized and complete (default 100). While a seizure is under way, it stays 0, giving
            // neither bonus nor cut.
            if (SeizePower_on == 0)
            {
                Tax_temp = PlayerPrefs.GetInt("Tax_value", -100);
            }
            if (SeizePower_on != 0 && SeizePower_value >= 100)
            {
                Tax_temp = PlayerPrefs.GetInt("Tax_value", 100);
            }
            // Keeps the multiplier 1 + Tax/1000 within 0..2.
            Tax_temp = Mathf.Clamp(Tax_temp, -1000, 1000);

            //期望获得的每帧资源量
            Resources_Food_temp = (int)(Resources_Value * ((Build_Fields_Now * (1f + (Tax_temp / 1000f)) * Build_Fields_Up) + (Build_Pasture_Now * Build_Pasture_Up_1) - ((Resources_Population + Resources_TroopsAll) / 50)));
            // The food yield above adds pasture output and subtracts an upkeep of (people +
            // troops)/50. New-game values with tax -100 give 1 × (5 × 0.9 × 7 + 16 − 70) = −22.5,
            // truncated to −22. The yields from here on are value × effective count × tax
            // multiplier × factor.
            Resources_Iron_temp = (int)(Resources_Value * (Build_Smelter_Now * (1f + (Tax_temp / 1000f)) * Build_Smelter_Up));
            Resources_Stone_temp = (int)(Resources_Value * (Build_Mine_Now * (1f + (Tax_temp / 1000f)) * Build_Mine_Up));
            Resources_Cloth_temp = (int)(Resources_Value * (Build_Spin_Now * (1f + (Tax_temp / 1000f)) * Build_Spin_Up));
            Resources_Skin_temp = (int)(Resources_Value * (Build_Pasture_Now * (1f + (Tax_temp / 1000f)) * Build_Pasture_Up_2));
            Resources_Wood_temp = (int)(Resources_Value * (Build_Lumberyard_Now * (1f + (Tax_temp / 1000f)) * Build_Lumberyard_Up));
            // For example, 1 × 1 market × 0.9 × 2 = 1.8, truncated to 1 gold.
            Resources_Gold_temp = (int)(Resources_Value * (Build_Market_Now * (1f + (Tax_temp / 1000f)) * Build_Market_Up));



            //**************************

            #region 本模块及逻辑数据存放

            //开关数据
            PlayerPrefs.SetInt("Soul", Soul);
            // Soul and gold are saved even after a loss; the rest only while GameOver is false.
            // These writes come before the clamps below, so clamped values reach PlayerPrefs on
            // the following pass.
            PlayerPrefs.SetInt("Gold", Gold);

            //数据存储
            if (GameOver == false)
            {
                PlayerPrefs.SetInt("Resources_Loyal", Resources_Loyal);
                PlayerPrefs.SetInt("Resources_Population", Resources_Population);
                PlayerPrefs.SetInt("Resources_TroopsAll", Resources_TroopsAll);
                PlayerPrefs.SetInt("Resources_Food", Resources_Food);
                PlayerPrefs.SetInt("Resources_Iron", Resources_Iron);
                PlayerPrefs.SetInt("Resources_Stone", Resources_Stone);
                PlayerPrefs.SetInt("Resources_Cloth", Resources_Cloth);
                PlayerPrefs.SetInt("Resources_Skin", Resources_Skin);
                PlayerPrefs.SetInt("Resources_Wood", Resources_Wood);

                PlayerPrefs.SetInt("Build_LandMax", Build_LandMax);
                PlayerPrefs.SetInt("Build_Dwellings", Build_Dwellings);
                PlayerPrefs.SetInt("Build_Barracks", Build_Barracks);
                PlayerPrefs.SetInt("Build_Market", Build_Market);
                PlayerPrefs.SetInt("Build_Spin", Build_Spin);
                PlayerPrefs.SetInt("Build_Fields", Build_Fields);
                PlayerPrefs.SetInt("Build_Mine", Build_Mine);
                PlayerPrefs.SetInt("Build_Smelter", Build_Smelter);
                PlayerPrefs.SetInt("Build_Pasture", Build_Pasture);
                PlayerPrefs.SetInt("Build_Lumberyard", Build_Lumberyard);

                PlayerPrefs.SetInt("Build_Dwellings_Tag", Build_Dwellings_Tag);
                PlayerPrefs.SetInt("Build_Barracks_Tag", Build_Barracks_Tag);
                PlayerPrefs.SetInt("Build_Market_Tag", Build_Market_Tag);
                PlayerPrefs.SetInt("Build_Spin_Tag", Build_Spin_Tag);
                PlayerPrefs.SetInt("Build_Fields_Tag", Build_Fields_Tag);
                PlayerPrefs.SetInt("Build_Mine_Tag", Build_Mine_Tag);
                PlayerPrefs.SetInt("Build_Smelter_Tag", Build_Smelter_Tag);
                PlayerPrefs.SetInt("Build_Pasture_Tag", Build_Pasture_Tag);
                PlayerPrefs.SetInt("Build_Lumberyard_Tag", Build_Lumberyard_Tag);

                PlayerPrefs.SetInt("Build_Dwellings_Lv", Build_Dwellings_Lv);
                PlayerPrefs.SetInt("Build_Barracks_Lv", Build_Barracks_Lv);
                PlayerPrefs.SetInt("Build_Market_Lv", Build_Market_Lv);
                PlayerPrefs.SetInt("Build_Spin_Lv", Build_Spin_Lv);
                PlayerPrefs.SetInt("Build_Fields_Lv", Build_Fields_Lv);
                PlayerPrefs.SetInt("Build_Mine_Lv", Build_Mine_Lv);
                PlayerPrefs.SetInt("Build_Smelter_Lv", Build_Smelter_Lv);
                PlayerPrefs.SetInt("Build_Pasture_Lv", Build_Pasture_Lv);
                PlayerPrefs.SetInt("Build_Lumberyard_Lv", Build_Lumberyard_Lv);
            }

            //数据设定（起止界限，以免错乱）
            Soul = Mathf.Clamp(Soul, 0, 999999999);
            Gold = Mathf.Clamp(Gold, 0, 999999999);
            Court_Prestige = Mathf.Clamp(Court_Prestige, 0, 100);

            Resources_Loyal = Mathf.Clamp(Resources_Loyal, 0, 100);

            Build_LandUse = Mathf.Clamp(Build_LandUse, 0, 999999999);

            Resources_PopulationMax = Mathf.Clamp(Resources_PopulationMax, 0, 999999999);
            // Population and troops are clamped to the caps just computed, so lowering a target
            // trims them on this pass. Nine effective level-1 dwellings cap people at 2700.
            Resources_Population = Mathf.Clamp(Resources_Population, 0, Resources_PopulationMax);
            Resources_TroopsAllMax = Mathf.Clamp(Resources_TroopsAllMax, 0, 999999999);
            Resources_TroopsAll = Mathf.Clamp(Resources_TroopsAll, 0, Resources_TroopsAllMax);

            Resources_Food = Mathf.Clamp(Resources_Food, 0, 999999999);
            Resources_Iron = Mathf.Clamp(Resources_Iron, 0, 999999999);
            Resources_Stone = Mathf.Clamp(Resources_Stone, 0, 999999999);
            Resources_Cloth = Mathf.Clamp(Resources_Cloth, 0, 999999999);
            Resources_Skin = Mathf.Clamp(Resources_Skin, 0, 999999999);
            Resources_Wood = Mathf.Clamp(Resources_Wood, 0, 999999999);

            Build_Dwellings_Lv = Mathf.Clamp(Build_Dwellings_Lv, 1, 100);
            Build_Barracks_Lv = Mathf.Clamp(Build_Barracks_Lv, 1, 100);
            Build_Market_Lv = Mathf.Clamp(Build_Market_Lv, 1, 100);
            Build_Spin_Lv = Mathf.Clamp(Build_Spin_Lv, 1, 100);
            Build_Fields_Lv = Mathf.Clamp(Build_Fields_Lv, 1, 100);
            Build_Mine_Lv = Mathf.Clamp(Build_Mine_Lv, 1, 100);
            Build_Smelter_Lv = Mathf.Clamp(Build_Smelter_Lv, 1, 100);
            Build_Pasture_Lv = Mathf.Clamp(Build_Pasture_Lv, 1, 100);
            Build_Lumberyard_Lv = Mathf.Clamp(Build_Lumberyard_Lv, 1, 100);

            //晋升需求计算
            if (SeizePower_on == 0)
            {
                // Promotion cost is 30 × current level: level 1 needs 30 merit, level 4 needs 120.
                Court_Merit_Next = (PlayerPrefs.GetInt("Lv_" + Player_all.Use_ID, 1) * 30);
                // Skipped while a tip panel is open, and at most one level is gained per pass.
                // Leftover merit carries over: 70 merit at level 1 pays 30, leaves 40 and reaches
                // level 2. Level 3, costing 60, must wait for a later pass with enough merit.
                if (Court_Merit >= Court_Merit_Next && UI_all.Panel_tip_on == false)
                {
                    Court_Merit -= Court_Merit_Next;
                    PlayerPrefs.SetInt("Court_Merit", Court_Merit);

                    int Lv = PlayerPrefs.GetInt("Lv_" + Player_all.Use_ID, 1);
                    Lv = Lv + 1;
                    PlayerPrefs.SetInt("Lv_" + Player_all.Use_ID, Lv);

                    UI_all.OpenUI(10000);
                    // The title shown is looked up by the new level through the Title_ key.
                    UI_all.tip_text = Color_White + Player_Name + " 晋升为 " + Color_Yellow + "[" + PlayerPrefs.GetString("Title_" + PlayerPrefs.GetInt("Lv_" + Player_all.Use_ID, 0)) + "]";
                }
            }

            //言听计从，反贼投诚
            if (SeizePower_on == 1 && SeizePower_value >= 100)
            {
                // A completed seizure pins the player's level at 30 on every pass.
                PlayerPrefs.SetInt("Lv_" + Player_all.Use_ID, 30);
            }
            #endregion
        }

        // Checked every frame, not only on ReTurn passes. It fires once, latched by GameOver_Tip,
        // when people are gone but troops remain.
        if (Resources_Population <= 0 && Resources_TroopsAll > 0 && GameOver_Tip == false) //------（失败提示+条件）
        {
            GameOver_Tip = true;
            UI_all.OpenUI(10000);
            UI_all.tip_text = Color_Red + "注意：当前城镇人口低至零，若再丧失军队会导致游戏失败\n\n" +
                                          "进度将重置，保留资金银两，其他资源重置、装备等级减半";
        }

        // Checked every frame, and one-shot through GameOver. Outside the "playing" scene nothing
        // happens until that scene is active.
        if (Resources_Population <= 0 && Resources_TroopsAll <= 0 && GameOver == false)//-------（失败处理+条件）
        {
            if (SceneManager.GetActiveScene().name == "playing")
            {
                //======失败CODE
                GameOver = true;
                // State is reset first; then the warning panel 10000 is replaced by the defeat
                // panel 10001.
                ReStart();
                UI_all.CloseUI(10000);
                UI_all.OpenUI(10001);
                UI_all.DeadTip_text = Color_Red + "你失去了所有人口，游戏失败\n\n" + Color_White +
                                                  "进度将重置，保留资金银两，其他资源重置、装备等级减半";
            }

        }

        //其他非回调计算=====================================
        timer += Time.deltaTime;
        // At most one tick per frame, so after a long frame the extra seconds are lost. Outside
        // "playing", timer keeps growing without being reset, so the first frame back in that
        // scene ticks immediately.
        if (timer >= 1f)
        {
            if (SceneManager.GetActiveScene().name == "playing")
            {
                timer = 0f;

                // The raid alert opens once, when the countdown is done and nothing else is in
                // front (scene 0, no tip). Only 0 is written to the saved timer. The countdown
                // resumes only when something sets Intrusion_timer positive again.
                if (Intrusion_timer <= 0 && Intrusion_on == false && UI_all.Panel_Scene_ID == 0 && UI_all.Panel_tip_on == false)
                {
                    Intrusion_on = true;
                    PlayerPrefs.SetFloat("Intrusion_timer", 0f);
                    UI_all.OpenUI(10000);
                    UI_all.tip_text = Color_Red + "遭遇袭击，尽快整理兵力迎战\n\n" + "将停止所有生产收益";
                }

                // Everything inside this block is production time. While a raid is pending (timer
                // at 0), buildings stop progressing and the market, war power, seize-power and
                // largess timers freeze.
                if (Intrusion_timer > 0)
                {
                    Intrusion_on = false;
                    Intrusion_timer -= 1;
                    PlayerPrefs.SetFloat("Intrusion_timer", Intrusion_timer);

                    // Each kind steps one unit toward its target per period. Dwellings and markets
                    // take 20 s, fields 30 s, spinning, mines and lumberyards 40 s, and barracks,
                    // smelters and pastures 60 s. Each finished step calls GameReTurn so
                    // capacities and yields are recomputed.
                    if (Build_Dwellings < Build_Dwellings_Tag)
                    {
                        Build_Dwellings_Timer += 1;
                        if (Build_Dwellings_Timer >= 20)
                        {
                            Build_Dwellings_Timer = 0;
                            Build_Dwellings += 1;
                            GameReTurn();
                        }
                    }
                    // Tearing down uses the same timer and period as building. Going from 12
                    // dwellings to a target of 9 takes 60 s, though _Now drops to 9 on the first
                    // ReTurn pass.
                    if (Build_Dwellings > Build_Dwellings_Tag)
                    {
                        Build_Dwellings_Timer += 1;
                        if (Build_Dwellings_Timer >= 20)
                        {
                            Build_Dwellings_Timer = 0;
                            Build_Dwellings -= 1;
                            GameReTurn();
                        }
                    }
                    // Each barracks step changes the troop cap by 50 × level + 250.
                    if (Build_Barracks < Build_Barracks_Tag)
                    {
                        Build_Barracks_Timer += 1;
                        if (Build_Barracks_Timer >= 60)
                        {
                            Build_Barracks_Timer = 0;
                            Build_Barracks += 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Barracks > Build_Barracks_Tag)
                    {
                        Build_Barracks_Timer += 1;
                        if (Build_Barracks_Timer >= 60)
                        {
                            Build_Barracks_Timer = 0;
                            Build_Barracks -= 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Market < Build_Market_Tag)
                    {
                        Build_Market_Timer += 1;
                        if (Build_Market_Timer >= 20)
                        {
                            Build_Market_Timer = 0;
                            Build_Market += 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Market > Build_Market_Tag)
                    {
                        Build_Market_Timer += 1;
                        if (Build_Market_Timer >= 20)
                        {
                            Build_Market_Timer = 0;
                            Build_Market -= 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Spin < Build_Spin_Tag)
                    {
                        Build_Spin_Timer += 1;
                        if (Build_Spin_Timer >= 40)
                        {
                            Build_Spin_Timer = 0;
                            Build_Spin += 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Spin > Build_Spin_Tag)
                    {
                        Build_Spin_Timer += 1;
                        if (Build_Spin_Timer >= 40)
                        {
                            Build_Spin_Timer = 0;
                            Build_Spin -= 1;
                            GameReTurn();
                        }
                    }
                    // Each finished field raises food output by multiplier × tax multiplier × (2 ×
                    // level + 5) on the next ReTurn pass.
                    if (Build_Fields < Build_Fields_Tag)
                    {
                        Build_Fields_Timer += 1;
                        if (Build_Fields_Timer >= 30)
                        {
                            Build_Fields_Timer = 0;
                            Build_Fields += 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Fields > Build_Fields_Tag)
                    {
                        Build_Fields_Timer += 1;
                        if (Build_Fields_Timer >= 30)
                        {
                            Build_Fields_Timer = 0;
                            Build_Fields -= 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Mine < Build_Mine_Tag)
                    {
                        Build_Mine_Timer += 1;
                        if (Build_Mine_Timer >= 40)
                        {
                            Build_Mine_Timer = 0;
                            Build_Mine += 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Mine > Build_Mine_Tag)
                    {
                        Build_Mine_Timer += 1;
                        if (Build_Mine_Timer >= 40)
                        {
                            Build_Mine_Timer = 0;
                            Build_Mine -= 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Smelter < Build_Smelter_Tag)
                    {
                        Build_Smelter_Timer += 1;
                        if (Build_Smelter_Timer >= 60)
                        {
                            Build_Smelter_Timer = 0;
                            Build_Smelter += 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Smelter > Build_Smelter_Tag)
                    {
                        Build_Smelter_Timer += 1;
                        if (Build_Smelter_Timer >= 60)
                        {
                            Build_Smelter_Timer = 0;
                            Build_Smelter -= 1;
                            GameReTurn();
                        }
                    }
                    // Pastures feed two yields, so each step changes both food and skin output.
                    if (Build_Pasture < Build_Pasture_Tag)
                    {
                        Build_Pasture_Timer += 1;
                        if (Build_Pasture_Timer >= 60)
                        {
                            Build_Pasture_Timer = 0;
                            Build_Pasture += 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Pasture > Build_Pasture_Tag)
                    {
                        Build_Pasture_Timer += 1;
                        if (Build_Pasture_Timer >= 60)
                        {
                            Build_Pasture_Timer = 0;
                            Build_Pasture -= 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Lumberyard < Build_Lumberyard_Tag)
                    {
                        Build_Lumberyard_Timer += 1;
                        if (Build_Lumberyard_Timer >= 40)
                        {
                            Build_Lumberyard_Timer = 0;
                            Build_Lumberyard += 1;
                            GameReTurn();
                        }
                    }
                    if (Build_Lumberyard > Build_Lumberyard_Tag)
                    {
                        Build_Lumberyard_Timer += 1;
                        if (Build_Lumberyard_Timer >= 40)
                        {
                            Build_Lumberyard_Timer = 0;
                            Build_Lumberyard -= 1;
                            GameReTurn();
                        }
                    }
                    // Every 1800 ticks, the six caps are refilled to 300 × the market count last
                    // saved to PlayerPrefs; for example, 3 markets give 900. The values are
                    // written both to UI_tab3 and to PlayerPrefs.
                    if (Market_ValueMax_timer > 0)
                    {
                        Market_ValueMax_timer -= 1;
                        PlayerPrefs.SetFloat("Market_ValueMax_timer", Market_ValueMax_timer);
                    }
                    if (Market_ValueMax_timer <= 0)
                    {
                        Market_ValueMax_timer = 1800;
                        PlayerPrefs.SetFloat("Market_ValueMax_timer", Market_ValueMax_timer);

                        UI_tab3.Market_ValueMax_All = (PlayerPrefs.GetInt("Build_Market", 1) * 300);//加成
                        UI_tab3.Market_ValueMax_1 = UI_tab3.Market_ValueMax_All;
                        UI_tab3.Market_ValueMax_2 = UI_tab3.Market_ValueMax_All;
                        UI_tab3.Market_ValueMax_3 = UI_tab3.Market_ValueMax_All;
                        UI_tab3.Market_ValueMax_4 = UI_tab3.Market_ValueMax_All;
                        UI_tab3.Market_ValueMax_5 = UI_tab3.Market_ValueMax_All;
                        UI_tab3.Market_ValueMax_6 = UI_tab3.Market_ValueMax_All;
                        PlayerPrefs.SetInt("Market_ValueMax_1", UI_tab3.Market_ValueMax_All);
                        PlayerPrefs.SetInt("Market_ValueMax_2", UI_tab3.Market_ValueMax_All);
                        PlayerPrefs.SetInt("Market_ValueMax_3", UI_tab3.Market_ValueMax_All);
                        PlayerPrefs.SetInt("Market_ValueMax_4", UI_tab3.Market_ValueMax_All);
                        PlayerPrefs.SetInt("Market_ValueMax_5", UI_tab3.Market_ValueMax_All);
                        PlayerPrefs.SetInt("Market_ValueMax_6", UI_tab3.Market_ValueMax_All);
                    }
                    if (War_PL_timer > 0)//战力冷却 60秒
                    {
                        War_PL_timer -= 1;
                        PlayerPrefs.SetFloat("War_PL_timer", War_PL_timer);
                    }
                    // One point per minute, so refilling from 0 to the cap of 100 takes 100
                    // minutes of production time.
                    if (War_PL_timer <= 0)
                    {
                        War_PL_timer = 60;
                        PlayerPrefs.SetFloat("War_PL_timer", War_PL_timer);
                        War_PL = Mathf.Clamp(War_PL + 1, 0, 100);//战力
                        PlayerPrefs.SetInt("War_PL", War_PL);
                    }
                    if (SeizePower_Timer > 0)//夺权计时
                    {
                        SeizePower_Timer -= 1;
                        PlayerPrefs.SetFloat("SeizePower_Timer", SeizePower_Timer);
                    }
                    // The timer restarts whether or not UI_tab5 has consumed the flag.
                    if (SeizePower_Timer <= 0)//提升SeizePower_value
                    {
                        SeizePower_Timer = 600;
                        PlayerPrefs.SetFloat("SeizePower_Timer", SeizePower_Timer);

                        UI_tab5.Get_on = true;
                    }

                    // Largess runs only while power has not been seized.
                    if (SeizePower_on == 0)
                    {
                        if (Largess_Timer > 0)//赏赐计时
                        {
                            Largess_Timer -= 1;
                            PlayerPrefs.SetFloat("Largess_Timer", Largess_Timer);
                        }
                        // While a tip panel is open, the timer stays at 0 and the roll is retried
                        // every second.
                        if (Largess_Timer <= 0 && UI_all.Panel_tip_on == false)
                        {
                            Largess_Timer = 300;// 5分钟
                            PlayerPrefs.SetFloat("Largess_Timer", Largess_Timer);

                            // Integer Random.Range excludes the upper bound, so ran is 0..99 and
                            // the chance is (Charm/3 + 1) percent. Charm 60 means ran ≤ 20, a 21%
                            // chance; charm 0 still gives 1%. A failed roll still costs a full 300
                            // s wait.
                            int ran = UnityEngine.Random.Range(0, 100);

                            int Charm_int = PlayerPrefs.GetInt("Charm_" + Player_all.Use_ID, 0);

                            if (ran <= Charm_int / 3)
                            {
                                GetLargess();
                            }
                        }
                    }
                }

                // This branch runs even during a raid. The countdown's own Intrusion_timer check
                // freezes it then, but a timer already at 0 can still fire.
                if (Recruit_timer <= 0)//分配计时器
                {
                    if (RecruitNO_timer > 0 && Intrusion_timer > 0)
                    {
                        RecruitNO_timer -= 1;
                        PlayerPrefs.SetFloat("RecruitNO_timer", RecruitNO_timer);
                    }

                    // If the scene is not 0 when the timer reaches 0, it waits at 0 and fires on
                    // the first tick back in scene 0.
                    if (RecruitNO_timer <= 0 && UI_all.Panel_Scene_ID == 0)
                    {
                        UI_PlayerView_recruit.RecruitNO_on = true;
                        RecruitNO_timer = 300;
                        PlayerPrefs.SetFloat("RecruitNO_timer", RecruitNO_timer);
                    }
                }

                // Counts down only while no pick is stored, the UI_tab1 state differs from the
                // compared literal, and no raid is pending.
                if (Recruit_timer > 0 && PlayerPrefs.GetInt("Apc_recruit_ID", Apc_recruit_ID) == 0 && UI_tab1.UI_tab1_on != "0111111111111" && Intrusion_timer > 0)//分配计时器
                {
                    Recruit_timer -= 1;
                    PlayerPrefs.SetFloat("Recruit_timer", Recruit_timer);
                }

                //选出副手替补
                if (Recruit_timer <= 0 && PlayerPrefs.GetInt("Apc_recruit_ID", Apc_recruit_ID) == 0 && UI_tab1.UI_tab1_on != "0111111111111")//分配计时器
                {
                    // While no pick is stored, this resets RecruitNO_timer every second. The
                    // RecruitNO countdown above therefore only advances once a pick has been
                    // saved.
                    RecruitNO_timer = 300;
                    PlayerPrefs.SetFloat("RecruitNO_timer", RecruitNO_timer);
                    // Marks the player's ID and the twelve deputy IDs as taken by replacing the
                    // character at each index with "1". Empty deputy slots read as 0 and mark
                    // index 0, which the search below never looks at.
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Use_ID", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Use_ID", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_1", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_1", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_2", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_2", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_3", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_3", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_4", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_4", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_5", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_5", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_6", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_6", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_7", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_7", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_8", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_8", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_9", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_9", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_10", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_10", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_11", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_11", 0)), "1");
                    PlayerAndApc = PlayerAndApc.Remove((PlayerPrefs.GetInt("Apc_ID_12", 0)), 1); PlayerAndApc = PlayerAndApc.Insert((PlayerPrefs.GetInt("Apc_ID_12", 0)), "1");
                    // There are two candidates. a is uniform over 1..PlayerMax; integer Range
                    // excludes the upper bound, hence the +1. b is the lowest free index from 1.
                    // If none is free, IndexOf returns -1, which is clamped to 1.
                    int a = UnityEngine.Random.Range(1, Player_all.PlayerMax + 1);
                    int b = Mathf.Clamp(PlayerAndApc.IndexOf("0", 1), 1, Player_all.PlayerMax);


                    // The random pick goes first, with the lowest free ID as fallback. If both are
                    // taken, nothing is stored and the step repeats next second with a new a. With
                    // IDs 1 to 3 taken and a = 2, b = 4 is chosen.
                    if (PlayerAndApc.Substring(a, 1) == "0") //混合型相对平均召募
                    {
                        Apc_recruit_ID = a;
                        // Saving the pick at once stops both the recruit countdown and this
                        // selection until the stored ID is cleared back to 0.
                        PlayerPrefs.SetInt("Apc_recruit_ID", Apc_recruit_ID);
                    }
                    else if (PlayerAndApc.Substring(b, 1) == "0" && b > 0)
                    {
                        Apc_recruit_ID = b;
                        PlayerPrefs.SetInt("Apc_recruit_ID", b);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Grants a reward scaled by the player's charm and level, adds it to the stockpiles and shows
    /// it in tip panel 10000. Called from LateUpdate after a successful largess roll.
    /// </summary>
    private void GetLargess()
    {
        int Charm_int = PlayerPrefs.GetInt("Charm_" + Player_all.Use_ID, 0);
        int Class_Int = PlayerPrefs.GetInt("Lv_" + Player_all.Use_ID, 1);
        string str = string.Empty;
        string str1 = string.Empty;
        string str2 = string.Empty;
        string str3 = string.Empty;
        string str4 = string.Empty;

        // Each amount is base × charm × level / 10; the product is an int before the float
        // division. Charm 60 at level 3 gives 180 gold, 540 food, 360 iron, 540 stone, 270 cloth
        // and 216 skins.
        int v_Gold = (int)(10 * Charm_int * Class_Int / 10.0f);
        int v_Food = (int)(30 * Charm_int * Class_Int / 10.0f);
        int v_Iron = (int)(20 * Charm_int * Class_Int / 10.0f);
        int v_Stone = (int)(30 * Charm_int * Class_Int / 10.0f);
        int v_Cloth = (int)(15 * Charm_int * Class_Int / 10.0f);
        int v_Skin = (int)(12 * Charm_int * Class_Int / 10.0f);
        int v_Wood = (int)(50 * Charm_int * Class_Int / 10.0f);

        // ran is 0..19; a 0 (1 in 20) picks the alternative greeting where one exists.
        int ran = UnityEngine.Random.Range(0, 20);

        // Gold is granted whatever the stored gender flag is. The other three resources depend on
        // it, and a value other than 0 or 1 yields gold only.
        Gold += v_Gold;
        str1 = Color_Yellow + v_Gold + Color_White + " 银两\n";
        // Flag 0 grants food, iron and stone.
        if (PlayerPrefs.GetInt("BoyOrGirl_" + Player_all.Use_ID, 0) == 0)
        {
            if (ran == 0)
            {
                str = "希望卿家继续为国家效力\n\n";
            }
            else
            {
                str = "希望卿家继续为国家效力\n\n";
            }

            Resources_Food += v_Food;
            str2 = Color_Yellow + v_Food + Color_White + " 粮\n";
            Resources_Iron += v_Iron;
            str3 = Color_Yellow + v_Iron + Color_White + " 铁\n";
            Resources_Stone += v_Stone;
            str4 = Color_Yellow + v_Stone + Color_White + " 石\n";
        }
        // Flag 1 grants cloth and skins instead of iron and stone; here ran changes the greeting.
        if (PlayerPrefs.GetInt("BoyOrGirl_" + Player_all.Use_ID, 0) == 1)
        {
            if (ran == 0)
            {
                str = "朕有点想念卿家了\n\n";
            }
            else
            {
                str = "希望卿家继续为国家效力\n\n";
            }

            Resources_Food += v_Food;
            str2 = Color_Yellow + v_Food + Color_White + " 粮\n";
            Resources_Cloth += v_Cloth;
            str3 = Color_Yellow + v_Cloth + Color_White + " 布\n";
            Resources_Skin += v_Skin;
            str4 = Color_Yellow + v_Skin + Color_White + " 皮\n";
        }
        // The next pass saves and clamps the new totals.
        GameReTurn();
        UI_all.OpenUI(10000);
        // The tip lists the greeting, then gold, then the three other resources.
        UI_all.tip_text = Color_Yellow + "收到君主赏赐" + "\n\n" + str + str1 + str2 + str3 + str4;
    }
    /// <summary>
    /// Applies raid losses. Each of six resources loses (base + stock/40) × r × f, capped at the
    /// current stock. r is 2..4 and f is 0, 0.5, 1 or 1.5, both rolled afresh per resource. With
    /// 4000 food, r = 3 and f = 1.5, the loss is (30 + 100) × 3 × 1.5 = 585. An f of 0 means no
    /// loss.
    /// </summary>
    public static void Intrusion_Escape()
    {
        int ran = UnityEngine.Random.Range(2, 5);
        int v_Food = Mathf.Clamp((int)((30f + Resources_Food / 40f) * ran * (UnityEngine.Random.Range(0, 4) / 2f)), 0, Resources_Food);
        ran = UnityEngine.Random.Range(2, 5);
        int v_Iron = Mathf.Clamp((int)((20f + Resources_Iron / 40f) * ran * (UnityEngine.Random.Range(0, 4) / 2f)), 0, Resources_Iron);
        ran = UnityEngine.Random.Range(2, 5);
        int v_Stone = Mathf.Clamp((int)((30f + Resources_Stone / 40f) * ran * (UnityEngine.Random.Range(0, 4) / 2f)), 0, Resources_Stone);
        ran = UnityEngine.Random.Range(2, 5);
        int v_Cloth = Mathf.Clamp((int)((15f + Resources_Cloth / 40f) * ran * (UnityEngine.Random.Range(0, 4) / 2f)), 0, Resources_Cloth);
        ran = UnityEngine.Random.Range(2, 5);
        int v_Skin = Mathf.Clamp((int)((12f + Resources_Skin / 40f) * ran * (UnityEngine.Random.Range(0, 4) / 2f)), 0, Resources_Skin);
        ran = UnityEngine.Random.Range(2, 5);
        int v_Wood = Mathf.Clamp((int)((50f + Resources_Wood / 40f) * ran * (UnityEngine.Random.Range(0, 4) / 2f)), 0, Resources_Wood);
        string str = string.Empty;
        string str1 = string.Empty;
        string str2 = string.Empty;
        string str3 = string.Empty;
        string str4 = string.Empty;
        string str5 = string.Empty;

        // Only nonzero losses are subtracted and listed, and the cap above keeps each stock at 0
        // or more.
        if (v_Food > 0) { str = Color_Red + v_Food + Color_White + " 粮\n"; Resources_Food -= v_Food; }
        if (v_Iron > 0) { str1 = Color_Red + v_Iron + Color_White + " 铁\n"; Resources_Iron -= v_Iron; }
        if (v_Stone > 0) { str2 = Color_Red + v_Stone + Color_White + " 石\n"; Resources_Stone -= v_Stone; }
        if (v_Cloth > 0) { str3 = Color_Red + v_Cloth + Color_White + " 布\n"; Resources_Cloth -= v_Cloth; }
        if (v_Skin > 0) { str4 = Color_Red + v_Skin + Color_White + " 皮\n"; Resources_Skin -= v_Skin; }
        if (v_Wood > 0) { str5 = Color_Red + v_Wood + Color_White + " 木\n"; Resources_Wood -= v_Wood; }

        // The new totals are recomputed and saved on the next pass, then the loss list is shown.
        GameReTurn();
        UI_all.OpenUI(10000);
        UI_all.tip_text = Color_Red + "防守失败，造成损失" + "\n\n" + str + str1 + str2 + str3 + str4 + str5;
    }
    /// <summary>
    /// Adds 1000 gold and announces it. It does not call GameReTurn, so the new total is saved on
    /// the next ReTurn pass raised elsewhere.
    /// </summary>
    public static void AdsGetGold()
    {
        UI_all.OpenUI(10000);
        Gold += 1000;
        UI_all.tip_text = Color_Yellow + "获得 1000银两";
    }

    /// <summary>
    /// Sets UI_all.Panel_Scene_ID to 2. Any nonzero scene ID suppresses the raid alert and the
    /// RecruitNO trigger in LateUpdate.
    /// </summary>
    public static void FeedWar()
    {
        UI_all.Panel_Scene_ID = 2;
        UI_all.Panel_fire_View_on = false;
    }
    /// <summary>
    /// Raises UnityAdsExample.on with the given ID and zeroes
    /// Game_OffLineGet.OnApplicationFocus_timer. Any later GameReTurn clears UnityAdsExample.on
    /// again.
    /// </summary>
    public static void Game_OpenADS(int ID)
    {
        UnityAdsExample.on = true;
        UnityAdsExample.ID = ID;
        Game_OffLineGet.OnApplicationFocus_timer = 0;
    }
    /// <summary>
    /// Broadcast refresh: raises the ReTurn flag here and in Player_all, UI_all, UI_main,
    /// Player_Arms, Player_ApcArms and UI_tab5, and clears UnityAdsExample.on and TGSDK_obj.on.
    /// Building steps, largess and raid losses all call it, and this class's recompute runs on its
    /// next LateUpdate.
    /// </summary>
    public static void GameReTurn()//开关
    {
        ReTurn = true;
        Player_all.ReTurn = true;
        UI_all.ReTurn = true;
        UI_main.ReTurn = true;
        Player_Arms.ReTurn = true;
        Player_ApcArms.ReTurn = true;
        UI_tab5.ReTurn = true;
        UnityAdsExample.on = false;
        TGSDK_obj.on = false; //ad
    }
}

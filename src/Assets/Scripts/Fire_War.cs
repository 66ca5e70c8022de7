/*
 * Sets up and settles battles in the scene this component runs in. Start loads the stored battle
 * counters and per-stage clear flags, then writes the 65 stage names and tip texts into
 * PlayerPrefs. When the static ReTurn flag is raised, Update clears the Npc_Arms slots and the
 * reward slots and refills them from a switch on UI_all.fire_View_ID. Stages 1 to 65 use fixed
 * troop and reward tables scaled by Lv, while ids 10000 to 10002 build the enemy from the player's
 * own resources or from UI_tab5. While UI_all.Panel_Scene_ID is 2, Update also checks the Fire
 * flags every frame, paying rewards, clear flags and counters on a win or recording a loss; the
 * War_victory and War_Defeat latches stop either outcome from running twice.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour, so Unity calls Start once and Update every frame while the component is
/// enabled. Most of the state it reads and writes is static and shared with Fire, UI_all, Npc_Arms,
/// Game, UI_tab5 and Player_all, so any of that code can see the battle setup and results.
/// </summary>
public class Fire_War : MonoBehaviour
{
    /// <summary>
    /// Names and tip texts for stages 1 to 65. The number in each field name matches the
    /// UI_all.fire_View_ID case in Update that sets up that stage, and it is also the suffix Save
    /// uses in the PlayerPrefs keys. Consecutive stages of one battle repeat a single tip string;
    /// here stages 1 to 3 share one, and the last name of each group ends in 终.
    /// </summary>
    private string Level_Name_1 = "黄巾起义·一";
    private string Level_Tip_1 = "是东汉晚期的农民战争，也是中国历史上规模最大的一次宗教形式组织的民变之一，开始于汉灵帝光和七年，当时朝廷腐败、宦官外戚争斗不止、边疆战事不断，国势日趋疲弱，又因全国大旱，颗粒不收而赋税不减，走投无路的贫苦农民在巨鹿人张角的号令下，纷纷揭竿而起，他们头扎黄巾，高喊“苍天已死，黄天当立，岁在甲子，天下大吉”的口号，向官僚地主发动了猛烈攻击，并对东汉朝廷的统治产生了巨大的冲击，为平息叛乱，各地拥兵自重，虽最终起义以失败而告终，但军阀割据、东汉名存实亡的局面也不可挽回，最终导致三国局面的形成。";
    private string Level_Name_2 = "黄巾起义·二";
    private string Level_Tip_2 = "是东汉晚期的农民战争，也是中国历史上规模最大的一次宗教形式组织的民变之一，开始于汉灵帝光和七年，当时朝廷腐败、宦官外戚争斗不止、边疆战事不断，国势日趋疲弱，又因全国大旱，颗粒不收而赋税不减，走投无路的贫苦农民在巨鹿人张角的号令下，纷纷揭竿而起，他们头扎黄巾，高喊“苍天已死，黄天当立，岁在甲子，天下大吉”的口号，向官僚地主发动了猛烈攻击，并对东汉朝廷的统治产生了巨大的冲击，为平息叛乱，各地拥兵自重，虽最终起义以失败而告终，但军阀割据、东汉名存实亡的局面也不可挽回，最终导致三国局面的形成。";
    private string Level_Name_3 = "黄巾起义·终";
    private string Level_Tip_3 = "是东汉晚期的农民战争，也是中国历史上规模最大的一次宗教形式组织的民变之一，开始于汉灵帝光和七年，当时朝廷腐败、宦官外戚争斗不止、边疆战事不断，国势日趋疲弱，又因全国大旱，颗粒不收而赋税不减，走投无路的贫苦农民在巨鹿人张角的号令下，纷纷揭竿而起，他们头扎黄巾，高喊“苍天已死，黄天当立，岁在甲子，天下大吉”的口号，向官僚地主发动了猛烈攻击，并对东汉朝廷的统治产生了巨大的冲击，为平息叛乱，各地拥兵自重，虽最终起义以失败而告终，但军阀割据、东汉名存实亡的局面也不可挽回，最终导致三国局面的形成。";
    private string Level_Name_4 = "讨伐董卓·一";
    private string Level_Tip_4 = "公元190年，董卓进入汉都洛阳，控制朝廷，专擅国政，为政暴虐。同年，几个军阀和地方官组成联盟对抗董卓，以袁绍为盟主。联军先攻去洛阳途中的山关之一汜水关。董卓守汜水关的部将华雄被联军的关羽所杀，联军夺关。联军进军距洛阳约50华里的虎牢关。";
    private string Level_Name_5 = "讨伐董卓·二";
    private string Level_Tip_5 = "公元190年，董卓进入汉都洛阳，控制朝廷，专擅国政，为政暴虐。同年，几个军阀和地方官组成联盟对抗董卓，以袁绍为盟主。联军先攻去洛阳途中的山关之一汜水关。董卓守汜水关的部将华雄被联军的关羽所杀，联军夺关。联军进军距洛阳约50华里的虎牢关。";
    private string Level_Name_6 = "讨伐董卓·三";
    private string Level_Tip_6 = "公元190年，董卓进入汉都洛阳，控制朝廷，专擅国政，为政暴虐。同年，几个军阀和地方官组成联盟对抗董卓，以袁绍为盟主。联军先攻去洛阳途中的山关之一汜水关。董卓守汜水关的部将华雄被联军的关羽所杀，联军夺关。联军进军距洛阳约50华里的虎牢关。";
    private string Level_Name_7 = "讨伐董卓·终";
    private string Level_Tip_7 = "公元190年，董卓进入汉都洛阳，控制朝廷，专擅国政，为政暴虐。同年，几个军阀和地方官组成联盟对抗董卓，以袁绍为盟主。联军先攻去洛阳途中的山关之一汜水关。董卓守汜水关的部将华雄被联军的关羽所杀，联军夺关。联军进军距洛阳约50华里的虎牢关。";
    private string Level_Name_8 = "江夏之战·一";
    private string Level_Tip_8 = "东汉建安十三年,孙权和刘表在东汉末年的一场战役。这是孙权和刘表在江夏附近驻守的部将黄祖的最后决战。";
    private string Level_Name_9 = "江夏之战·二";
    private string Level_Tip_9 = "东汉建安十三年,孙权和刘表在东汉末年的一场战役。这是孙权和刘表在江夏附近驻守的部将黄祖的最后决战。";
    private string Level_Name_10 = "江夏之战·终";
    private string Level_Tip_10 = "东汉建安十三年,孙权和刘表在东汉末年的一场战役。这是孙权和刘表在江夏附近驻守的部将黄祖的最后决战。";
    private string Level_Name_11 = "兖州之战·一";
    private string Level_Tip_11 = "发生在东汉献帝初平三年，在曹操统一北方的战争中，东郡太守曹操在寿张地区击败黄巾军的作战。此战，曹操以少胜多，不仅取得了兖州根据地，而且收编精兵数万，成为曹操的基干部队，为曹操尔后的发展奠定基础。";
    private string Level_Name_12 = "兖州之战·终";
    private string Level_Tip_12 = "发生在东汉献帝初平三年，在曹操统一北方的战争中，东郡太守曹操在寿张地区击败黄巾军的作战。此战，曹操以少胜多，不仅取得了兖州根据地，而且收编精兵数万，成为曹操的基干部队，为曹操尔后的发展奠定基础。";
    private string Level_Name_13 = "宛城之战·一";
    private string Level_Tip_13 = "是197年汉末三国之前军阀曹操和张绣之间的一场战斗。张绣取胜，曹操败逃。曹操损失惨重，长子曹昂、侄子曹安民、大将典韦等都被张绣所杀。";
    private string Level_Name_14 = "宛城之战·二";
    private string Level_Tip_14 = "是197年汉末三国之前军阀曹操和张绣之间的一场战斗。张绣取胜，曹操败逃。曹操损失惨重，长子曹昂、侄子曹安民、大将典韦等都被张绣所杀。";
    private string Level_Name_15 = "宛城之战·三";
    private string Level_Tip_15 = "是197年汉末三国之前军阀曹操和张绣之间的一场战斗。张绣取胜，曹操败逃。曹操损失惨重，长子曹昂、侄子曹安民、大将典韦等都被张绣所杀。";
    private string Level_Name_16 = "宛城之战·四";
    private string Level_Tip_16 = "是197年汉末三国之前军阀曹操和张绣之间的一场战斗。张绣取胜，曹操败逃。曹操损失惨重，长子曹昂、侄子曹安民、大将典韦等都被张绣所杀。";
    private string Level_Name_17 = "宛城之战·终";
    private string Level_Tip_17 = "是197年汉末三国之前军阀曹操和张绣之间的一场战斗。张绣取胜，曹操败逃。曹操损失惨重，长子曹昂、侄子曹安民、大将典韦等都被张绣所杀。";

    private string Level_Name_18 = "易京之战·一";
    private string Level_Tip_18 = "中国东汉末年，割据冀州等地的袁绍率军于汉献帝建安二年至四年攻灭易京公孙瓒军的作战。汉献帝建安三年，袁绍率兵攻公孙瓒。公孙瓒只守不攻，袁绍遂设下伏兵。公孙瓒中伏后，心知必败，逃回城中自杀。";
    private string Level_Name_19 = "易京之战·二";
    private string Level_Tip_19 = "中国东汉末年，割据冀州等地的袁绍率军于汉献帝建安二年至四年攻灭易京公孙瓒军的作战。汉献帝建安三年，袁绍率兵攻公孙瓒。公孙瓒只守不攻，袁绍遂设下伏兵。公孙瓒中伏后，心知必败，逃回城中自杀。";
    private string Level_Name_20 = "易京之战·终";
    private string Level_Tip_20 = "中国东汉末年，割据冀州等地的袁绍率军于汉献帝建安二年至四年攻灭易京公孙瓒军的作战。汉献帝建安三年，袁绍率兵攻公孙瓒。公孙瓒只守不攻，袁绍遂设下伏兵。公孙瓒中伏后，心知必败，逃回城中自杀。";

    private string Level_Name_21 = "官渡之战·一";
    private string Level_Tip_21 = "是东汉末年“三大战役”之一，也是中国历史上著名的以弱胜强的战役之一。建安五年，曹操军与袁绍军相持于官渡，在此展开战略决战。曹操奇袭袁军在乌巢的粮仓，继而击溃袁军主力。此战奠定了曹操统一中国北方的基础。";
    private string Level_Name_22 = "官渡之战·二";
    private string Level_Tip_22 = "是东汉末年“三大战役”之一，也是中国历史上著名的以弱胜强的战役之一。建安五年，曹操军与袁绍军相持于官渡，在此展开战略决战。曹操奇袭袁军在乌巢的粮仓，继而击溃袁军主力。此战奠定了曹操统一中国北方的基础。";
    private string Level_Name_23 = "官渡之战·三";
    private string Level_Tip_23 = "是东汉末年“三大战役”之一，也是中国历史上著名的以弱胜强的战役之一。建安五年，曹操军与袁绍军相持于官渡，在此展开战略决战。曹操奇袭袁军在乌巢的粮仓，继而击溃袁军主力。此战奠定了曹操统一中国北方的基础。";
    private string Level_Name_24 = "官渡之战·终";
    private string Level_Tip_24 = "是东汉末年“三大战役”之一，也是中国历史上著名的以弱胜强的战役之一。建安五年，曹操军与袁绍军相持于官渡，在此展开战略决战。曹操奇袭袁军在乌巢的粮仓，继而击溃袁军主力。此战奠定了曹操统一中国北方的基础。";
    private string Level_Name_25 = "三战新野·一";
    private string Level_Tip_25 = "刘备败走投靠了刘表，但是刘表对备多猜忌。令屯军新野。然后曹操先锋军攻刘表，战于新野。";
    private string Level_Name_26 = "三战新野·二";
    private string Level_Tip_26 = "刘备败走投靠了刘表，但是刘表对备多猜忌。令屯军新野。然后曹操先锋军攻刘表，战于新野。";
    private string Level_Name_27 = "三战新野·终";
    private string Level_Tip_27 = "刘备败走投靠了刘表，但是刘表对备多猜忌。令屯军新野。然后曹操先锋军攻刘表，战于新野。";

    private string Level_Name_28 = "赤壁之战·一";
    private string Level_Tip_28 = "是指东汉末年，孙权、刘备联军于建安十三年在长江赤壁一带大破曹操大军的战役。这是中国历史上以少胜多、以弱胜强的著名战役之一，是三国时期“三大战役”中最为著名的一场，也是中国历史上第一次在长江流域进行的大规模江河作战，标志着中国军事政治中心不再限于黄河流域。孙刘联军最后以火攻大破曹军，曹操北回，孙、刘各自夺去荆州的一部分，奠定了三国鼎立的基础。";
    private string Level_Name_29 = "赤壁之战·二";
    private string Level_Tip_29 = "是指东汉末年，孙权、刘备联军于建安十三年在长江赤壁一带大破曹操大军的战役。这是中国历史上以少胜多、以弱胜强的著名战役之一，是三国时期“三大战役”中最为著名的一场，也是中国历史上第一次在长江流域进行的大规模江河作战，标志着中国军事政治中心不再限于黄河流域。孙刘联军最后以火攻大破曹军，曹操北回，孙、刘各自夺去荆州的一部分，奠定了三国鼎立的基础。";
    private string Level_Name_30 = "赤壁之战·三";
    private string Level_Tip_30 = "是指东汉末年，孙权、刘备联军于建安十三年在长江赤壁一带大破曹操大军的战役。这是中国历史上以少胜多、以弱胜强的著名战役之一，是三国时期“三大战役”中最为著名的一场，也是中国历史上第一次在长江流域进行的大规模江河作战，标志着中国军事政治中心不再限于黄河流域。孙刘联军最后以火攻大破曹军，曹操北回，孙、刘各自夺去荆州的一部分，奠定了三国鼎立的基础。";
    private string Level_Name_31 = "赤壁之战·四";
    private string Level_Tip_31 = "是指东汉末年，孙权、刘备联军于建安十三年在长江赤壁一带大破曹操大军的战役。这是中国历史上以少胜多、以弱胜强的著名战役之一，是三国时期“三大战役”中最为著名的一场，也是中国历史上第一次在长江流域进行的大规模江河作战，标志着中国军事政治中心不再限于黄河流域。孙刘联军最后以火攻大破曹军，曹操北回，孙、刘各自夺去荆州的一部分，奠定了三国鼎立的基础。";
    private string Level_Name_32 = "赤壁之战·终";
    private string Level_Tip_32 = "是指东汉末年，孙权、刘备联军于建安十三年在长江赤壁一带大破曹操大军的战役。这是中国历史上以少胜多、以弱胜强的著名战役之一，是三国时期“三大战役”中最为著名的一场，也是中国历史上第一次在长江流域进行的大规模江河作战，标志着中国军事政治中心不再限于黄河流域。孙刘联军最后以火攻大破曹军，曹操北回，孙、刘各自夺去荆州的一部分，奠定了三国鼎立的基础。";

    private string Level_Name_33 = "合肥之战·一";
    private string Level_Tip_33 = "东汉末年至三国时期，孙军与曹军以合肥为目标的争夺战。建安四年，孙策取合肥，以顾雍为合肥长。建安五年，孙策遇刺身亡。后曹操表刘馥为扬州刺史， 刘馥占领合肥。自后孙权屡攻合肥不克，太和六年，满宠更治新城。终吴之世，不能有淮南尺寸之土。合肥是曹操命刘馥建设的一座东南方重要、繁荣的城市，而其主要作用是抵抗敌人的寨垒，所以守备能力对曹军极为重要。";
    private string Level_Name_34 = "合肥之战·二";
    private string Level_Tip_34 = "东汉末年至三国时期，孙军与曹军以合肥为目标的争夺战。建安四年，孙策取合肥，以顾雍为合肥长。建安五年，孙策遇刺身亡。后曹操表刘馥为扬州刺史， 刘馥占领合肥。自后孙权屡攻合肥不克，太和六年，满宠更治新城。终吴之世，不能有淮南尺寸之土。合肥是曹操命刘馥建设的一座东南方重要、繁荣的城市，而其主要作用是抵抗敌人的寨垒，所以守备能力对曹军极为重要。";
    private string Level_Name_35 = "合肥之战·终";
    private string Level_Tip_35 = "东汉末年至三国时期，孙军与曹军以合肥为目标的争夺战。建安四年，孙策取合肥，以顾雍为合肥长。建安五年，孙策遇刺身亡。后曹操表刘馥为扬州刺史， 刘馥占领合肥。自后孙权屡攻合肥不克，太和六年，满宠更治新城。终吴之世，不能有淮南尺寸之土。合肥是曹操命刘馥建设的一座东南方重要、繁荣的城市，而其主要作用是抵抗敌人的寨垒，所以守备能力对曹军极为重要。";

    private string Level_Name_36 = "潼关之战·一";
    private string Level_Tip_36 = "汉献帝建安十六年，丞相曹操击破马超、韩遂等关中联军的作战。当时曹操在南方战线失利，所以决定向凉州拓展。马超、韩遂等受消息影响，起兵抵抗，在关中潼关、渭南与曹军发生大战，最后曹操用计取胜，压制关中。渭南之战是一场讲求深谋远略，灵活用兵以智取胜的精彩战役。";

    private string Level_Name_37 = "潼关之战·二";
    private string Level_Tip_37 = "汉献帝建安十六年，丞相曹操击破马超、韩遂等关中联军的作战。当时曹操在南方战线失利，所以决定向凉州拓展。马超、韩遂等受消息影响，起兵抵抗，在关中潼关、渭南与曹军发生大战，最后曹操用计取胜，压制关中。渭南之战是一场讲求深谋远略，灵活用兵以智取胜的精彩战役。";

    private string Level_Name_38 = "潼关之战·终";
    private string Level_Tip_38 = "汉献帝建安十六年，丞相曹操击破马超、韩遂等关中联军的作战。当时曹操在南方战线失利，所以决定向凉州拓展。马超、韩遂等受消息影响，起兵抵抗，在关中潼关、渭南与曹军发生大战，最后曹操用计取胜，压制关中。渭南之战是一场讲求深谋远略，灵活用兵以智取胜的精彩战役。";

    private string Level_Name_39 = "定军山之战·一";
    private string Level_Tip_39 = "建安二十四年，正月，刘备自阳平渡过沔水，驻于定军山，夏侯渊率军相争。刘备率精锐万余人，分十部夜袭张郃，张郃率亲卫奋战反击，刘备不能克，夏侯渊派张郃守备鹿角东部，自率精锐守备鹿角南部，刘备于是全力猛攻张郃，张郃不敌，夏侯渊遂分军一半往救张郃，于是刘备又在走马谷采用烧围角之策，趁夏侯渊前去救火，派讨虏将军黄忠居高临下突袭渊军，夏侯渊遂战死。谥曰愍。";
    private string Level_Name_40 = "定军山之战·终";
    private string Level_Tip_40 = "建安二十四年，正月，刘备自阳平渡过沔水，驻于定军山，夏侯渊率军相争。刘备率精锐万余人，分十部夜袭张郃，张郃率亲卫奋战反击，刘备不能克，夏侯渊派张郃守备鹿角东部，自率精锐守备鹿角南部，刘备于是全力猛攻张郃，张郃不敌，夏侯渊遂分军一半往救张郃，于是刘备又在走马谷采用烧围角之策，趁夏侯渊前去救火，派讨虏将军黄忠居高临下突袭渊军，夏侯渊遂战死。谥曰愍。";
    private string Level_Name_41 = "汉中之战·一";
    private string Level_Tip_41 = "汉末三国时期，刘备与曹操争夺汉中的战争。此战由刘备从建安二十二年发起，至建安二十四年五月结束，战争持续近两年之久。";
    private string Level_Name_42 = "汉中之战·二";
    private string Level_Tip_42 = "汉末三国时期，刘备与曹操争夺汉中的战争。此战由刘备从建安二十二年发起，至建安二十四年五月结束，战争持续近两年之久。";
    private string Level_Name_43 = "汉中之战·三";
    private string Level_Tip_43 = "汉末三国时期，刘备与曹操争夺汉中的战争。此战由刘备从建安二十二年发起，至建安二十四年五月结束，战争持续近两年之久。";
    private string Level_Name_44 = "汉中之战·终";
    private string Level_Tip_44 = "汉末三国时期，刘备与曹操争夺汉中的战争。此战由刘备从建安二十二年发起，至建安二十四年五月结束，战争持续近两年之久。";

    private string Level_Name_45 = "荆州之战·一";
    private string Level_Tip_45 = "亦称为关羽北伐、襄樊战役或荆州争夺战，指的是建安二十四年，刘备部将关羽率军从荆州南郡出兵，进攻曹魏占据的襄阳、樊城的一次重要战役。此战中，关羽先是围困襄阳、樊城、水淹七军，重创曹魏，威震华夏，接着吕蒙偷袭荆州、关羽败走麦城，最后关羽父子被东吴俘杀。襄樊之战，使得曹魏、蜀汉的实力受损，尤其是蜀汉，不但损兵折将、还丢失荆州，成为三国形势的重要转折点。此战还导致蜀汉与东吴十余年的同盟关系被打破、反目成仇，最后发生夷陵之战。";
    private string Level_Name_46 = "荆州之战·二";
    private string Level_Tip_46 = "亦称为关羽北伐、襄樊战役或荆州争夺战，指的是建安二十四年，刘备部将关羽率军从荆州南郡出兵，进攻曹魏占据的襄阳、樊城的一次重要战役。此战中，关羽先是围困襄阳、樊城、水淹七军，重创曹魏，威震华夏，接着吕蒙偷袭荆州、关羽败走麦城，最后关羽父子被东吴俘杀。襄樊之战，使得曹魏、蜀汉的实力受损，尤其是蜀汉，不但损兵折将、还丢失荆州，成为三国形势的重要转折点。此战还导致蜀汉与东吴十余年的同盟关系被打破、反目成仇，最后发生夷陵之战。";
    private string Level_Name_47 = "荆州之战·终";
    private string Level_Tip_47 = "亦称为关羽北伐、襄樊战役或荆州争夺战，指的是建安二十四年，刘备部将关羽率军从荆州南郡出兵，进攻曹魏占据的襄阳、樊城的一次重要战役。此战中，关羽先是围困襄阳、樊城、水淹七军，重创曹魏，威震华夏，接着吕蒙偷袭荆州、关羽败走麦城，最后关羽父子被东吴俘杀。襄樊之战，使得曹魏、蜀汉的实力受损，尤其是蜀汉，不但损兵折将、还丢失荆州，成为三国形势的重要转折点。此战还导致蜀汉与东吴十余年的同盟关系被打破、反目成仇，最后发生夷陵之战。";

    private string Level_Name_48 = "夷陵之战·一";
    private string Level_Tip_48 = "又称彝陵之战、猇亭之战，是三国时期蜀汉昭烈帝刘备对东吴发动的大规模战役，是中国古代战争史上一次著名的积极防御的成功战例，也是三国“三大战役”的最后一场。章武元年七月，也就是刘备称帝三个月后，刘备以替名将关羽报仇为由，挥兵东征东吴孙权，气势强劲。孙权求和不成后，决定一面向曹魏求和、避免两线作战，一面派陆逊率军应战。陆逊用以逸待劳的方法，阻挡了蜀汉军的攻势，更在章武二年八月夷陵一带打败蜀汉军。夷陵之战的惨败，是蜀汉继关羽失荆州后又一次实力大损。";
    private string Level_Name_49 = "夷陵之战·二";
    private string Level_Tip_49 = "又称彝陵之战、猇亭之战，是三国时期蜀汉昭烈帝刘备对东吴发动的大规模战役，是中国古代战争史上一次著名的积极防御的成功战例，也是三国“三大战役”的最后一场。章武元年七月，也就是刘备称帝三个月后，刘备以替名将关羽报仇为由，挥兵东征东吴孙权，气势强劲。孙权求和不成后，决定一面向曹魏求和、避免两线作战，一面派陆逊率军应战。陆逊用以逸待劳的方法，阻挡了蜀汉军的攻势，更在章武二年八月夷陵一带打败蜀汉军。夷陵之战的惨败，是蜀汉继关羽失荆州后又一次实力大损。";
    private string Level_Name_50 = "夷陵之战·终";
    private string Level_Tip_50 = "又称彝陵之战、猇亭之战，是三国时期蜀汉昭烈帝刘备对东吴发动的大规模战役，是中国古代战争史上一次著名的积极防御的成功战例，也是三国“三大战役”的最后一场。章武元年七月，也就是刘备称帝三个月后，刘备以替名将关羽报仇为由，挥兵东征东吴孙权，气势强劲。孙权求和不成后，决定一面向曹魏求和、避免两线作战，一面派陆逊率军应战。陆逊用以逸待劳的方法，阻挡了蜀汉军的攻势，更在章武二年八月夷陵一带打败蜀汉军。夷陵之战的惨败，是蜀汉继关羽失荆州后又一次实力大损。";
    private string Level_Name_51 = "南中平定战·一";
    private string Level_Tip_51 = "蜀建兴三年，蜀汉丞相诸葛亮为了平定叛乱而对南中蛮族发动的一场战争。蜀国大臣朱褒、雍闿、高定等叛变，南中豪强孟获参与其中。诸葛亮亲率大军南下，平定南中。从此南中蛮族归心，不再叛乱。";
    private string Level_Name_52 = "南中平定战·二";
    private string Level_Tip_52 = "蜀建兴三年，蜀汉丞相诸葛亮为了平定叛乱而对南中蛮族发动的一场战争。蜀国大臣朱褒、雍闿、高定等叛变，南中豪强孟获参与其中。诸葛亮亲率大军南下，平定南中。从此南中蛮族归心，不再叛乱。";
    private string Level_Name_53 = "南中平定战·终";
    private string Level_Tip_53 = "蜀建兴三年，蜀汉丞相诸葛亮为了平定叛乱而对南中蛮族发动的一场战争。蜀国大臣朱褒、雍闿、高定等叛变，南中豪强孟获参与其中。诸葛亮亲率大军南下，平定南中。从此南中蛮族归心，不再叛乱。";
    private string Level_Name_54 = "六出祁山·一";
    private string Level_Tip_54 = "诸葛亮六出祁山的决策，是贯彻落实《隆中对》策，北定中原，兴复汉室，以成霸业的正确军事举措和重要战略方针，有其重要战略意义。";
    private string Level_Name_55 = "六出祁山·终";
    private string Level_Tip_55 = "诸葛亮六出祁山的决策，是贯彻落实《隆中对》策，北定中原，兴复汉室，以成霸业的正确军事举措和重要战略方针，有其重要战略意义。";
    private string Level_Name_56 = "九伐中原·一";
    private string Level_Tip_56 = "蜀汉建兴十二年,诸葛亮“出师未捷身先死”在五丈原病逝后，蜀国后主刘禅加封姜维右监军、辅汉将军，统率诸军，进封平襄侯。随后历任司马、镇西大将军，兼任凉州刺史、卫将军、大将军，朝廷授予符节。238年—262年之间，姜维共进行了十一次北伐。连年征战，蜀汉的国力耗损过度。";
    private string Level_Name_57 = "九伐中原·二";
    private string Level_Tip_57 = "蜀汉建兴十二年,诸葛亮“出师未捷身先死”在五丈原病逝后，蜀国后主刘禅加封姜维右监军、辅汉将军，统率诸军，进封平襄侯。随后历任司马、镇西大将军，兼任凉州刺史、卫将军、大将军，朝廷授予符节。238年—262年之间，姜维共进行了十一次北伐。连年征战，蜀汉的国力耗损过度。";
    private string Level_Name_58 = "九伐中原·终";
    private string Level_Tip_58 = "蜀汉建兴十二年,诸葛亮“出师未捷身先死”在五丈原病逝后，蜀国后主刘禅加封姜维右监军、辅汉将军，统率诸军，进封平襄侯。随后历任司马、镇西大将军，兼任凉州刺史、卫将军、大将军，朝廷授予符节。238年—262年之间，姜维共进行了十一次北伐。连年征战，蜀汉的国力耗损过度。";
    private string Level_Name_59 = "陆逊北伐·一";
    private string Level_Tip_59 = "陆逊四次对魏作战未尝一败，战绩辉煌，战果丰硕。于敌境中来去自如，可见其过人的军事才能。";
    private string Level_Name_60 = "陆逊北伐·二";
    private string Level_Tip_60 = "陆逊四次对魏作战未尝一败，战绩辉煌，战果丰硕。于敌境中来去自如，可见其过人的军事才能。";
    private string Level_Name_61 = "陆逊北伐·终";
    private string Level_Tip_61 = "陆逊四次对魏作战未尝一败，战绩辉煌，战果丰硕。于敌境中来去自如，可见其过人的军事才能。";
    private string Level_Name_62 = "三家归晋·一";
    private string Level_Tip_62 = "在“分久必合，合久必分”的大趋势下，公元263年，实力最强的魏国将实力最弱的蜀国灭掉了。可当时司马家族已经一手遮天，终于在公元265年篡魏立晋，并在公元280年灭吴大一统。";
    private string Level_Name_63 = "三家归晋·二";
    private string Level_Tip_63 = "在“分久必合，合久必分”的大趋势下，公元263年，实力最强的魏国将实力最弱的蜀国灭掉了。可当时司马家族已经一手遮天，终于在公元265年篡魏立晋，并在公元280年灭吴大一统。";
    private string Level_Name_64 = "三家归晋·终";
    private string Level_Tip_64 = "在“分久必合，合久必分”的大趋势下，公元263年，实力最强的魏国将实力最弱的蜀国灭掉了。可当时司马家族已经一手遮天，终于在公元265年篡魏立晋，并在公元280年灭吴大一统。";
    /// <summary>
    /// Stage 65 stands alone: no other stage shares its name or its short tip, and its case in
    /// Update reuses the unit ids of stage 32 at a flat troop count in all five slots.
    /// </summary>
    private string Level_Name_65 = "时代的终结";
    private string Level_Tip_65 = "与过去的亡灵再战一场吧";

    /// <summary>
    /// One-shot trigger. When other code sets it to true, the next Update sets it back to false and
    /// rebuilds the enemy slots and reward table for the current UI_all.fire_View_ID. While it
    /// stays false, Update only runs the win and loss checks.
    /// </summary>
    public static bool ReTurn = false;
    /// <summary>
    /// Latch set on the first frame in which all five enemy flags in Fire are off. It stops the
    /// reward block from paying out again on later frames, and only the ReTurn setup clears it.
    /// </summary>
    public static bool War_victory;
    /// <summary>
    /// Full text for the result panel, built on a win from a header plus tips 1 to 7. Tips 1 to 6
    /// come from the six reward slots, and tip 7 is set only on a first clear of a stage at the
    /// current difficulty.
    /// </summary>
    private string War_victory_tip_all;
    private string War_victory_tip_1;
    private string War_victory_tip_2;
    private string War_victory_tip_3;
    private string War_victory_tip_4;
    private string War_victory_tip_5;
    private string War_victory_tip_6;
    private string War_victory_tip_7;
    /// <summary>
    /// Loss latch, the counterpart of War_victory: set on the first frame in which all five player
    /// flags in Fire are off, and cleared only by the ReTurn setup.
    /// </summary>
    public static bool War_Defeat;
    /// <summary>
    /// Six reward slots, each a resource name paired with an amount. The victory block maps 银两 to
    /// Game.Gold and 粮, 铁, 石, 布, 皮 and 木 to Resources_Food, Iron, Stone, Cloth, Skin and Wood. An
    /// empty or unlisted name pays nothing.
    /// </summary>
    public static string War_victory_ItemsName_1;
    public static int War_victory_ItemsTemp_1;
    public static string War_victory_ItemsName_2;
    public static int War_victory_ItemsTemp_2;
    public static string War_victory_ItemsName_3;
    public static int War_victory_ItemsTemp_3;
    public static string War_victory_ItemsName_4;
    public static int War_victory_ItemsTemp_4;
    public static string War_victory_ItemsName_5;
    public static int War_victory_ItemsTemp_5;
    public static string War_victory_ItemsName_6;
    public static int War_victory_ItemsTemp_6;
    /// <summary>
    /// Difficulty offset added to 1 to give Lv. Start sets it to -0.5. The victory block recognises
    /// only -0.5, 0 and 0.5, which select clear-flag positions 0, 1 and 2 and pay 1, 2 or 3 merit.
    /// All three values are exact in binary floating point, so the == tests can match them.
    /// </summary>
    public static float Lv_temp;
    /// <summary>
    /// Multiplier for stage troop counts and rewards, equal to 1 + Lv_temp, so 0.5, 1 or 1.5 for
    /// the three recognised offsets. It is recomputed only when ReTurn is consumed.
    /// </summary>
    private float Lv;
    /// <summary>
    /// Scratch values for the player-fight cases. tempValue_lv holds the player's stored level, and
    /// tempValue_1 to tempValue_5 hold the rolled troop counts for the five enemy slots.
    /// </summary>
    private int tempValue_lv;
    private int tempValue_1;
    private int tempValue_2;
    private int tempValue_3;
    private int tempValue_4;
    private int tempValue_5;
    

    /// <summary>
    /// Scratch copy of a Level_Pass_ string while one of its characters is changed to 1.
    /// </summary>
    private string Land_Get;
    /// <summary>
    /// Stored counters, loaded in Start. War_Max and War_Win count stage and 10002 fights (all
    /// fights and wins); Intrusion_Max and Intrusion_Win count the 10000 and 10001 fights. Every
    /// change is written back to PlayerPrefs at once.
    /// </summary>
    public static int War_Max;
    public static int War_Win;
    public static int Intrusion_Max;
    public static int Intrusion_Win; 

    /// <summary>
    /// Three-character clear flags per stage, one character per difficulty: index 0 for Lv_temp
    /// -0.5, 1 for 0 and 2 for 0.5, with '0' meaning not yet cleared. The victory block reads and
    /// writes PlayerPrefs directly, so these fields keep the values read in Start.
    /// </summary>
    private string Level_Pass_1;
    private string Level_Pass_2;
    private string Level_Pass_3;
    private string Level_Pass_4;
    private string Level_Pass_5;
    private string Level_Pass_6;
    private string Level_Pass_7;
    private string Level_Pass_8;
    private string Level_Pass_9;
    private string Level_Pass_10;
    private string Level_Pass_11;
    private string Level_Pass_12;
    private string Level_Pass_13;
    private string Level_Pass_14;
    private string Level_Pass_15;
    private string Level_Pass_16;
    private string Level_Pass_17;
    private string Level_Pass_18;
    private string Level_Pass_19;
    private string Level_Pass_20;
    private string Level_Pass_21;
    private string Level_Pass_22;
    private string Level_Pass_23;
    private string Level_Pass_24;
    private string Level_Pass_25;
    private string Level_Pass_26;
    private string Level_Pass_27;
    private string Level_Pass_28;
    private string Level_Pass_29;
    private string Level_Pass_30;
    private string Level_Pass_31;
    private string Level_Pass_32;
    private string Level_Pass_33;
    private string Level_Pass_34;
    private string Level_Pass_35;
    private string Level_Pass_36;
    private string Level_Pass_37;
    private string Level_Pass_38;
    private string Level_Pass_39;
    private string Level_Pass_40;
    private string Level_Pass_41;
    private string Level_Pass_42;
    private string Level_Pass_43;
    private string Level_Pass_44;
    private string Level_Pass_45;
    private string Level_Pass_46;
    private string Level_Pass_47;
    private string Level_Pass_48;
    private string Level_Pass_49;
    private string Level_Pass_50;
    private string Level_Pass_51;
    private string Level_Pass_52;
    private string Level_Pass_53;
    private string Level_Pass_54;
    private string Level_Pass_55;
    private string Level_Pass_56;
    private string Level_Pass_57;
    private string Level_Pass_58;
    private string Level_Pass_59;
    private string Level_Pass_60;
    private string Level_Pass_61;
    private string Level_Pass_62;
    private string Level_Pass_63;
    private string Level_Pass_64;
    private string Level_Pass_65;


    /// <summary>
    /// Loads the stored counters and clear flags, publishes the stage texts through Save, and sets
    /// the difficulty offset to -0.5. Lv is therefore 0.5 until other code changes Lv_temp.
    /// </summary>
    private void Start()
    {

        // A missing key reads as 0, so a new profile starts with no fights or wins counted.
        War_Max = PlayerPrefs.GetInt("War_Max", 0);
        War_Win = PlayerPrefs.GetInt("War_Win", 0);
        Intrusion_Max = PlayerPrefs.GetInt("Intrusion_Max", 0);
        Intrusion_Win = PlayerPrefs.GetInt("Intrusion_Win", 0);



        // A stage with no stored entry reads as "000", which means not cleared at any of the three
        // difficulties.
        Level_Pass_1 = PlayerPrefs.GetString("Level_Pass_1", "000");
        Level_Pass_2 = PlayerPrefs.GetString("Level_Pass_2", "000");
        Level_Pass_3 = PlayerPrefs.GetString("Level_Pass_3", "000");
        Level_Pass_4 = PlayerPrefs.GetString("Level_Pass_4", "000");
        Level_Pass_5 = PlayerPrefs.GetString("Level_Pass_5", "000");
        Level_Pass_6 = PlayerPrefs.GetString("Level_Pass_6", "000");
        Level_Pass_7 = PlayerPrefs.GetString("Level_Pass_7", "000");
        Level_Pass_8 = PlayerPrefs.GetString("Level_Pass_8", "000");
        Level_Pass_9 = PlayerPrefs.GetString("Level_Pass_9", "000");
        Level_Pass_10 = PlayerPrefs.GetString("Level_Pass_10", "000");
        Level_Pass_11 = PlayerPrefs.GetString("Level_Pass_11", "000");
        Level_Pass_12 = PlayerPrefs.GetString("Level_Pass_12", "000");
        Level_Pass_13 = PlayerPrefs.GetString("Level_Pass_13", "000");
        Level_Pass_14 = PlayerPrefs.GetString("Level_Pass_14", "000");
        Level_Pass_15 = PlayerPrefs.GetString("Level_Pass_15", "000");
        Level_Pass_16 = PlayerPrefs.GetString("Level_Pass_16", "000");
        Level_Pass_17 = PlayerPrefs.GetString("Level_Pass_17", "000");
        Level_Pass_18 = PlayerPrefs.GetString("Level_Pass_18", "000");
        Level_Pass_19 = PlayerPrefs.GetString("Level_Pass_19", "000");
        Level_Pass_20 = PlayerPrefs.GetString("Level_Pass_20", "000");
        Level_Pass_21 = PlayerPrefs.GetString("Level_Pass_21", "000");
        Level_Pass_22 = PlayerPrefs.GetString("Level_Pass_22", "000");
        Level_Pass_23 = PlayerPrefs.GetString("Level_Pass_23", "000");
        Level_Pass_24 = PlayerPrefs.GetString("Level_Pass_24", "000");
        Level_Pass_25 = PlayerPrefs.GetString("Level_Pass_25", "000");
        Level_Pass_26 = PlayerPrefs.GetString("Level_Pass_26", "000");
        Level_Pass_27 = PlayerPrefs.GetString("Level_Pass_27", "000");
        Level_Pass_28 = PlayerPrefs.GetString("Level_Pass_28", "000");
        Level_Pass_29 = PlayerPrefs.GetString("Level_Pass_29", "000");
        Level_Pass_30 = PlayerPrefs.GetString("Level_Pass_30", "000");
        Level_Pass_31 = PlayerPrefs.GetString("Level_Pass_31", "000");
        Level_Pass_32 = PlayerPrefs.GetString("Level_Pass_32", "000");
        Level_Pass_33 = PlayerPrefs.GetString("Level_Pass_33", "000");
        Level_Pass_34 = PlayerPrefs.GetString("Level_Pass_34", "000");
        Level_Pass_35 = PlayerPrefs.GetString("Level_Pass_35", "000");
        Level_Pass_36 = PlayerPrefs.GetString("Level_Pass_36", "000");
        Level_Pass_37 = PlayerPrefs.GetString("Level_Pass_37", "000");
        Level_Pass_38 = PlayerPrefs.GetString("Level_Pass_38", "000");
        Level_Pass_39 = PlayerPrefs.GetString("Level_Pass_39", "000");
        Level_Pass_40 = PlayerPrefs.GetString("Level_Pass_40", "000");
        Level_Pass_41 = PlayerPrefs.GetString("Level_Pass_41", "000");
        Level_Pass_42 = PlayerPrefs.GetString("Level_Pass_42", "000");
        Level_Pass_43 = PlayerPrefs.GetString("Level_Pass_43", "000");
        Level_Pass_44 = PlayerPrefs.GetString("Level_Pass_44", "000");
        Level_Pass_45 = PlayerPrefs.GetString("Level_Pass_45", "000");
        Level_Pass_46 = PlayerPrefs.GetString("Level_Pass_46", "000");
        Level_Pass_47 = PlayerPrefs.GetString("Level_Pass_47", "000");
        Level_Pass_48 = PlayerPrefs.GetString("Level_Pass_48", "000");
        Level_Pass_49 = PlayerPrefs.GetString("Level_Pass_49", "000");
        Level_Pass_50 = PlayerPrefs.GetString("Level_Pass_50", "000");
        Level_Pass_51 = PlayerPrefs.GetString("Level_Pass_51", "000");
        Level_Pass_52 = PlayerPrefs.GetString("Level_Pass_52", "000");
        Level_Pass_53 = PlayerPrefs.GetString("Level_Pass_53", "000");
        Level_Pass_54 = PlayerPrefs.GetString("Level_Pass_54", "000");
        Level_Pass_55 = PlayerPrefs.GetString("Level_Pass_55", "000");
        Level_Pass_56 = PlayerPrefs.GetString("Level_Pass_56", "000");
        Level_Pass_57 = PlayerPrefs.GetString("Level_Pass_57", "000");
        Level_Pass_58 = PlayerPrefs.GetString("Level_Pass_58", "000");
        Level_Pass_59 = PlayerPrefs.GetString("Level_Pass_59", "000");
        Level_Pass_60 = PlayerPrefs.GetString("Level_Pass_60", "000");
        Level_Pass_61 = PlayerPrefs.GetString("Level_Pass_61", "000");
        Level_Pass_62 = PlayerPrefs.GetString("Level_Pass_62", "000");
        Level_Pass_63 = PlayerPrefs.GetString("Level_Pass_63", "000");
        Level_Pass_64 = PlayerPrefs.GetString("Level_Pass_64", "000");
        Level_Pass_65 = PlayerPrefs.GetString("Level_Pass_65", "000");

        // Save runs on every Start, so the stage texts stored in PlayerPrefs are overwritten with
        // this class's strings each time the component starts.
        Save();

        // Set after loading. A battle set up by ReTurn before anything else changes Lv_temp uses
        // Lv = 0.5, and a win counts toward the first difficulty.
        Lv_temp = -0.5f;
    }


    /// <summary>
    /// Writes the name and tip of stages 1 to 65 under the keys Level_Name_N and Level_Tip_N, where
    /// N is the stage number. It only sets the values and does not call PlayerPrefs.Save.
    /// </summary>
    private void Save()
    {
        PlayerPrefs.SetString("Level_Name_1", Level_Name_1);
        PlayerPrefs.SetString("Level_Tip_1", Level_Tip_1);
        PlayerPrefs.SetString("Level_Name_2", Level_Name_2);
        PlayerPrefs.SetString("Level_Tip_2", Level_Tip_2);
        PlayerPrefs.SetString("Level_Name_3", Level_Name_3);
        PlayerPrefs.SetString("Level_Tip_3", Level_Tip_3);
        PlayerPrefs.SetString("Level_Name_4", Level_Name_4);
        PlayerPrefs.SetString("Level_Tip_4", Level_Tip_4);
        PlayerPrefs.SetString("Level_Name_5", Level_Name_5);
        PlayerPrefs.SetString("Level_Tip_5", Level_Tip_5);
        PlayerPrefs.SetString("Level_Name_6", Level_Name_6);
        PlayerPrefs.SetString("Level_Tip_6", Level_Tip_6);
        PlayerPrefs.SetString("Level_Name_7", Level_Name_7);
        PlayerPrefs.SetString("Level_Tip_7", Level_Tip_7);
        PlayerPrefs.SetString("Level_Name_8", Level_Name_8);
        PlayerPrefs.SetString("Level_Tip_8", Level_Tip_8);
        PlayerPrefs.SetString("Level_Name_9", Level_Name_9);
        PlayerPrefs.SetString("Level_Tip_9", Level_Tip_9);
        PlayerPrefs.SetString("Level_Name_10", Level_Name_10);
        PlayerPrefs.SetString("Level_Tip_10", Level_Tip_10);
        PlayerPrefs.SetString("Level_Name_11", Level_Name_11);
        PlayerPrefs.SetString("Level_Tip_11", Level_Tip_11);
        PlayerPrefs.SetString("Level_Name_12", Level_Name_12);
        PlayerPrefs.SetString("Level_Tip_12", Level_Tip_12);
        PlayerPrefs.SetString("Level_Name_13", Level_Name_13);
        PlayerPrefs.SetString("Level_Tip_13", Level_Tip_13);
        PlayerPrefs.SetString("Level_Name_14", Level_Name_14);
        PlayerPrefs.SetString("Level_Tip_14", Level_Tip_14);
        PlayerPrefs.SetString("Level_Name_15", Level_Name_15);
        PlayerPrefs.SetString("Level_Tip_15", Level_Tip_15);
        PlayerPrefs.SetString("Level_Name_16", Level_Name_16);
        PlayerPrefs.SetString("Level_Tip_16", Level_Tip_16);
        PlayerPrefs.SetString("Level_Name_17", Level_Name_17);
        PlayerPrefs.SetString("Level_Tip_17", Level_Tip_17);
        PlayerPrefs.SetString("Level_Name_18", Level_Name_18);
        PlayerPrefs.SetString("Level_Tip_18", Level_Tip_18);
        PlayerPrefs.SetString("Level_Name_19", Level_Name_19);
        PlayerPrefs.SetString("Level_Tip_19", Level_Tip_19);
        PlayerPrefs.SetString("Level_Name_20", Level_Name_20);
        PlayerPrefs.SetString("Level_Tip_20", Level_Tip_20);
        PlayerPrefs.SetString("Level_Name_21", Level_Name_21);
        PlayerPrefs.SetString("Level_Tip_21", Level_Tip_21);
        PlayerPrefs.SetString("Level_Name_22", Level_Name_22);
        PlayerPrefs.SetString("Level_Tip_22", Level_Tip_22);
        PlayerPrefs.SetString("Level_Name_23", Level_Name_23);
        PlayerPrefs.SetString("Level_Tip_23", Level_Tip_23);
        PlayerPrefs.SetString("Level_Name_24", Level_Name_24);
        PlayerPrefs.SetString("Level_Tip_24", Level_Tip_24);
        PlayerPrefs.SetString("Level_Name_25", Level_Name_25);
        PlayerPrefs.SetString("Level_Tip_25", Level_Tip_25);
        PlayerPrefs.SetString("Level_Name_26", Level_Name_26);
        PlayerPrefs.SetString("Level_Tip_26", Level_Tip_26);
        PlayerPrefs.SetString("Level_Name_27", Level_Name_27);
        PlayerPrefs.SetString("Level_Tip_27", Level_Tip_27);
        PlayerPrefs.SetString("Level_Name_28", Level_Name_28);
        PlayerPrefs.SetString("Level_Tip_28", Level_Tip_28);
        PlayerPrefs.SetString("Level_Name_29", Level_Name_29);
        PlayerPrefs.SetString("Level_Tip_29", Level_Tip_29);
        PlayerPrefs.SetString("Level_Name_30", Level_Name_30);
        PlayerPrefs.SetString("Level_Tip_30", Level_Tip_30);
        PlayerPrefs.SetString("Level_Name_31", Level_Name_31);
        PlayerPrefs.SetString("Level_Tip_31", Level_Tip_31);
        PlayerPrefs.SetString("Level_Name_32", Level_Name_32);
        PlayerPrefs.SetString("Level_Tip_32", Level_Tip_32);
        PlayerPrefs.SetString("Level_Name_33", Level_Name_33);
        PlayerPrefs.SetString("Level_Tip_33", Level_Tip_33);
        PlayerPrefs.SetString("Level_Name_34", Level_Name_34);
        PlayerPrefs.SetString("Level_Tip_34", Level_Tip_34);
        PlayerPrefs.SetString("Level_Name_35", Level_Name_35);
        PlayerPrefs.SetString("Level_Tip_35", Level_Tip_35);
        PlayerPrefs.SetString("Level_Name_36", Level_Name_36);
        PlayerPrefs.SetString("Level_Tip_36", Level_Tip_36);
        PlayerPrefs.SetString("Level_Name_37", Level_Name_37);
        PlayerPrefs.SetString("Level_Tip_37", Level_Tip_37);
        PlayerPrefs.SetString("Level_Name_38", Level_Name_38);
        PlayerPrefs.SetString("Level_Tip_38", Level_Tip_38);
        PlayerPrefs.SetString("Level_Name_39", Level_Name_39);
        PlayerPrefs.SetString("Level_Tip_39", Level_Tip_39);
        PlayerPrefs.SetString("Level_Name_40", Level_Name_40);
        PlayerPrefs.SetString("Level_Tip_40", Level_Tip_40);
        PlayerPrefs.SetString("Level_Name_41", Level_Name_41);
        PlayerPrefs.SetString("Level_Tip_41", Level_Tip_41);
        PlayerPrefs.SetString("Level_Name_42", Level_Name_42);
        PlayerPrefs.SetString("Level_Tip_42", Level_Tip_42);
        PlayerPrefs.SetString("Level_Name_43", Level_Name_43);
        PlayerPrefs.SetString("Level_Tip_43", Level_Tip_43);
        PlayerPrefs.SetString("Level_Name_44", Level_Name_44);
        PlayerPrefs.SetString("Level_Tip_44", Level_Tip_44);
        PlayerPrefs.SetString("Level_Name_45", Level_Name_45);
        PlayerPrefs.SetString("Level_Tip_45", Level_Tip_45);
        PlayerPrefs.SetString("Level_Name_46", Level_Name_46);
        PlayerPrefs.SetString("Level_Tip_46", Level_Tip_46);
        PlayerPrefs.SetString("Level_Name_47", Level_Name_47);
        PlayerPrefs.SetString("Level_Tip_47", Level_Tip_47);
        PlayerPrefs.SetString("Level_Name_48", Level_Name_48);
        PlayerPrefs.SetString("Level_Tip_48", Level_Tip_48);
        PlayerPrefs.SetString("Level_Name_49", Level_Name_49);
        PlayerPrefs.SetString("Level_Tip_49", Level_Tip_49);
        PlayerPrefs.SetString("Level_Name_50", Level_Name_50);
        PlayerPrefs.SetString("Level_Tip_50", Level_Tip_50);
        PlayerPrefs.SetString("Level_Name_51", Level_Name_51);
        PlayerPrefs.SetString("Level_Tip_51", Level_Tip_51);
        PlayerPrefs.SetString("Level_Name_52", Level_Name_52);
        PlayerPrefs.SetString("Level_Tip_52", Level_Tip_52);
        PlayerPrefs.SetString("Level_Name_53", Level_Name_53);
        PlayerPrefs.SetString("Level_Tip_53", Level_Tip_53);
        PlayerPrefs.SetString("Level_Name_54", Level_Name_54);
        PlayerPrefs.SetString("Level_Tip_54", Level_Tip_54);
        PlayerPrefs.SetString("Level_Name_55", Level_Name_55);
        PlayerPrefs.SetString("Level_Tip_55", Level_Tip_55);
        PlayerPrefs.SetString("Level_Name_56", Level_Name_56);
        PlayerPrefs.SetString("Level_Tip_56", Level_Tip_56);
        PlayerPrefs.SetString("Level_Name_57", Level_Name_57);
        PlayerPrefs.SetString("Level_Tip_57", Level_Tip_57);
        PlayerPrefs.SetString("Level_Name_58", Level_Name_58);
        PlayerPrefs.SetString("Level_Tip_58", Level_Tip_58);
        PlayerPrefs.SetString("Level_Name_59", Level_Name_59);
        PlayerPrefs.SetString("Level_Tip_59", Level_Tip_59);
        PlayerPrefs.SetString("Level_Name_60", Level_Name_60);
        PlayerPrefs.SetString("Level_Tip_60", Level_Tip_60);
        PlayerPrefs.SetString("Level_Name_61", Level_Name_61);
        PlayerPrefs.SetString("Level_Tip_61", Level_Tip_61);
        PlayerPrefs.SetString("Level_Name_62", Level_Name_62);
        PlayerPrefs.SetString("Level_Tip_62", Level_Tip_62);
        PlayerPrefs.SetString("Level_Name_63", Level_Name_63);
        PlayerPrefs.SetString("Level_Tip_63", Level_Tip_63);
        PlayerPrefs.SetString("Level_Name_64", Level_Name_64);
        PlayerPrefs.SetString("Level_Tip_64", Level_Tip_64);
        PlayerPrefs.SetString("Level_Name_65", Level_Name_65);
        PlayerPrefs.SetString("Level_Tip_65", Level_Tip_65);

    }


    /// <summary>
    /// Restarts the intrusion timer in Game.Intrusion_timer after a 10000 or 10001 fight ends, then
    /// stores it. The length grows linearly with the player's stored Politics value: 1200 ×
    /// Politics / 50 with seize-power mode on, otherwise 1800 × Politics / 50. For Politics 50 that
    /// gives 1200 or 1800, for Politics 25 it gives 600 or 900, and for the default 0 it gives 0.
    /// </summary>
    private void ReTurn_Intrusion()
    {
        // With seize-power mode on, the stored SeizePower_Or_Intrusion mode switches between 0 and
        // 1, but only once the timer has run out. While the timer is still above 0, neither test
        // passes and the timer is left unchanged.
        if (Game.SeizePower_on == 1)
        {
            // Switches the mode from 0 to 1 and restarts the timer. The second test below sees the
            // new value. With a positive Politics the new timer is above 0, which blocks an
            // immediate switch back. With Politics 0 the timer stays at 0, so the second test
            // switches the mode straight back to 0 in the same call.
            if (PlayerPrefs.GetInt("SeizePower_Or_Intrusion", 0) == 0 && Game.Intrusion_timer <= 0)
            {
                PlayerPrefs.SetInt("SeizePower_Or_Intrusion", 1);
                Game.Intrusion_timer = 20 * 60 * (PlayerPrefs.GetInt("Politics_" + Player_all.Use_ID, 0) / 50f);
            }
            // Switches the mode from 1 to 0 once the timer has run out. After the test above has
            // run, this is reached only if that test left the timer at 0.
            if (PlayerPrefs.GetInt("SeizePower_Or_Intrusion", 0) == 1 && Game.Intrusion_timer <= 0)
            {
                PlayerPrefs.SetInt("SeizePower_Or_Intrusion", 0);
                Game.Intrusion_timer = 20 * 60 * (PlayerPrefs.GetInt("Politics_" + Player_all.Use_ID, 0) / 50f);
            }
        }
        else
        {
            // Seize-power mode off: the mode is not changed, and the timer restarts on the longer
            // 30 × 60 base, 1800 for Politics 50.
            Game.Intrusion_timer = 30 * 60 * (PlayerPrefs.GetInt("Politics_" + Player_all.Use_ID, 0) / 50f);
        }
        // Stored on every path, including when seize-power mode is on, the timer has not run out,
        // and the value is unchanged.
        PlayerPrefs.SetFloat("Intrusion_timer", Game.Intrusion_timer);
    }

    /// <summary>
    /// Runs after a won 10002 fight. It raises Game.SeizePower_value by one and draws five new
    /// opponent ids, saving everything to PlayerPrefs. The higher value raises the next payout,
    /// which case 10002 computes as 200 × (5 + SeizePower_value / 2).
    /// </summary>
    private void Update_SeizePower()
    {
        Game.SeizePower_value += 1;
        PlayerPrefs.SetInt("SeizePower_value", Game.SeizePower_value);

        // Random.Range with int bounds excludes the upper bound, so each id comes from 1 to
        // Player_all.PlayerMax − 1.
        int NpcID_1 = Random.Range(1, Player_all.PlayerMax);
        int NpcID_2 = Random.Range(1, Player_all.PlayerMax);
        // A repeat of an earlier id is replaced by a value from 10002 to 10005. Random.Range(2, 6)
        // yields 2 to 5, so the sum already falls inside the Clamp bounds, and Clamp leaves it
        // unchanged.
        if (NpcID_2 == NpcID_1)
        {
            NpcID_2 = Mathf.Clamp(10000 + Random.Range(2, 6), 10002, 10005);
        }
        // Ids 3 to 5 are compared with every id picked before them, including any replacement, and
        // are replaced the same way on a match.
        int NpcID_3 = Random.Range(1, Player_all.PlayerMax);
        if (NpcID_3 == NpcID_1 || NpcID_3 == NpcID_2)
        {
            NpcID_3 = Mathf.Clamp(10000 + Random.Range(2, 6), 10002, 10005);
        }
        int NpcID_4 = Random.Range(1, Player_all.PlayerMax);
        if (NpcID_4 == NpcID_1 || NpcID_4 == NpcID_2 || NpcID_4 == NpcID_3)
        {
            NpcID_4 = Mathf.Clamp(10000 + Random.Range(2, 6), 10002, 10005);

        }
        int NpcID_5 = Random.Range(1, Player_all.PlayerMax);
        if (NpcID_5 == NpcID_1 || NpcID_5 == NpcID_2 || NpcID_5 == NpcID_3 || NpcID_5 == NpcID_4)
        {
            NpcID_5 = Mathf.Clamp(10000 + Random.Range(2, 6), 10002, 10005);
        }
        // All five ids are saved under SeizePower_NpcID_1 to _5. Case 10002 in Update reads its
        // opponents from UI_tab5's fields, not from these keys.
        PlayerPrefs.SetInt("SeizePower_NpcID_1", NpcID_1);
        PlayerPrefs.SetInt("SeizePower_NpcID_2", NpcID_2);
        PlayerPrefs.SetInt("SeizePower_NpcID_3", NpcID_3);
        PlayerPrefs.SetInt("SeizePower_NpcID_4", NpcID_4);
        PlayerPrefs.SetInt("SeizePower_NpcID_5", NpcID_5);
    }

    /// <summary>
    /// Runs every frame in two phases: first a one-shot battle setup when ReTurn is raised, then,
    /// in scene 2, the win and loss checks. Both phases read UI_all.fire_View_ID, so it must keep
    /// the battle id until the result is settled; the loss branch sets it to 0 at the end.
    /// </summary>
    void Update()
    {
        if (Fire_War.ReTurn)
        {
            // Cleared before the setup, so the setup runs once each time the flag is raised.
            Fire_War.ReTurn = false;
            // With Lv_temp at -0.5, 0 or 0.5, Lv is 0.5, 1 or 1.5. The stage cases multiply every
            // troop count and reward by it, and the (int) cast truncates toward zero.
            Lv = 1 + Fire_War.Lv_temp;
            // All five enemy slots are zeroed first, so any slot a case does not assign stays
            // empty, with id 0 and no troops. For example, a stage that fills three slots leaves
            // slots 4 and 5 at 0.
            Npc_Arms.Arms_UseID_1 = 0;
            Npc_Arms.Arms_TroopsMax_1 = 0;
            Npc_Arms.Arms_UseID_2 = 0;
            Npc_Arms.Arms_TroopsMax_2 = 0;
            Npc_Arms.Arms_UseID_3 = 0;
            Npc_Arms.Arms_TroopsMax_3 = 0;
            Npc_Arms.Arms_UseID_4 = 0;
            Npc_Arms.Arms_TroopsMax_4 = 0;
            Npc_Arms.Arms_UseID_5 = 0;
            Npc_Arms.Arms_TroopsMax_5 = 0;
            // Reward names and amounts are cleared for the same reason. An unassigned reward slot
            // keeps an empty name, which matches no case in the victory switches and pays nothing.
            War_victory_ItemsName_1 = string.Empty;
            War_victory_ItemsTemp_1 = 0;
            War_victory_ItemsName_2 = string.Empty;
            War_victory_ItemsTemp_2 = 0;
            War_victory_ItemsName_3 = string.Empty;
            War_victory_ItemsTemp_3 = 0;
            War_victory_ItemsName_4 = string.Empty;
            War_victory_ItemsTemp_4 = 0;
            War_victory_ItemsName_5 = string.Empty;
            War_victory_ItemsTemp_5 = 0;
            War_victory_ItemsName_6 = string.Empty;
            War_victory_ItemsTemp_6 = 0;
            // Tip texts from the previous battle are cleared so they cannot reach the next result
            // panel; the victory block fills only the tips for the rewards it actually pays.
            War_victory_tip_all = string.Empty;
            War_victory_tip_1 = string.Empty;
            War_victory_tip_2 = string.Empty;
            War_victory_tip_3 = string.Empty;
            War_victory_tip_4 = string.Empty;
            War_victory_tip_5 = string.Empty;
            War_victory_tip_6 = string.Empty;
            War_victory_tip_7 = string.Empty;
            // Resets both latches so the next battle can be settled once as a win and once as a
            // loss.
            War_victory = false;
            War_Defeat = false;
            // Chooses the enemy line-up and rewards. Ids 1 to 65 are the fixed stages, and 10000
            // to 10002 are the fights built from live data. Any other id matches no case, so every
            // slot stays empty and Troops_ReTurn is not set here.
            switch (UI_all.fire_View_ID)
            {
                // Stage 1 has three enemy slots, so slots 4 and 5 stay empty. Troop caps are 75,
                // 50 and 50 at Lv 0.5 and 225, 150 and 150 at Lv 1.5. Its three rewards pay 75
                // Wood, 30 Gold and 90 Stone at Lv 1.5, and reward slots 4 to 6 stay empty.
                case 1:
                    Npc_Arms.Arms_UseID_1 = 5;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(150 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10000;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(100 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10000;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(100 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(50 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(20 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(60 * Lv);
                    break;
                // Stage 2 has three slots with 300, 180 and 180 troops at Lv 1.5. Rewards are
                // Wood, Gold and Stone, paying 25, 11 and 30 at Lv 0.5, where 22 × 0.5 = 11.
                case 2:
                    Npc_Arms.Arms_UseID_1 = 4;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(200 * Lv);
                    Npc_Arms.Arms_UseID_2 = 5;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(120 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10000;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(120 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(50 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(22 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(60 * Lv);
                    break;
                // Stage 3 is the first to fill all five enemy slots: 375, 270, 180, 180 and 180
                // troops at Lv 1.5. Its four rewards pay 75 Wood, 39 Gold, 60 Stone and 120 Cloth
                // at Lv 1.5.
                case 3:
                    Npc_Arms.Arms_UseID_1 = 4;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(250 * Lv);
                    Npc_Arms.Arms_UseID_2 = 5;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(180 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10000;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(120 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10000;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(120 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10000;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(120 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(50 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(26 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(40 * Lv);
                    War_victory_ItemsName_4 = "布";
                    War_victory_ItemsTemp_4 = (int)(80 * Lv);
                    break;
                // Stage 4 has three slots with 175, 90 and 90 troops at Lv 0.5. Rewards pay 75
                // Wood, 36 Gold and 90 Stone at Lv 1.5.
                case 4:
                    Npc_Arms.Arms_UseID_1 = 9;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(350 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10000;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(180 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10000;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(180 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(50 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(24 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(60 * Lv);
                    break;
                // Stage 5 has four slots, so slot 5 stays empty; troops are 720, 360, 300 and 300
                // at Lv 1.5. Three rewards pay 25 Wood, 12 Gold and 30 Stone at Lv 0.5.
                case 5:
                    Npc_Arms.Arms_UseID_1 = 9;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(480 * Lv);
                    Npc_Arms.Arms_UseID_2 = 104;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(240 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10002;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(200 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10000;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(200 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(50 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(24 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(60 * Lv);
                    break;
                // Stage 6 has five slots with 330, 210, 210, 200 and 200 troops at Lv 0.5. Five
                // rewards leave reward slot 6 empty; at Lv 1.5 they pay 60 Wood, 39 Gold, 75
                // Stone, 60 Cloth and 60 Skin.
                case 6:
                    Npc_Arms.Arms_UseID_1 = 9;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(660 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(420 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(420 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10005;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(400 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10005;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(400 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(40 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(26 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "布";
                    War_victory_ItemsTemp_4 = (int)(40 * Lv);
                    War_victory_ItemsName_5 = "皮";
                    War_victory_ItemsTemp_5 = (int)(40 * Lv);

                    break;
                // Stage 7 has five slots: 1275 troops in slot 1 and 1020 in each of slots 2 to 5
                // at Lv 1.5. It is the first stage to use all six reward slots, paying 20 Wood, 15
                // Gold, 25 Stone, 20 Cloth, 20 Skin and 10 Iron at Lv 0.5.
                case 7:
                    Npc_Arms.Arms_UseID_1 = 10;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(850 * Lv);
                    Npc_Arms.Arms_UseID_2 = 9;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(680 * Lv);
                    Npc_Arms.Arms_UseID_3 = 104;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(680 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10005;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(680 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10003;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(680 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(40 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(30 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "布";
                    War_victory_ItemsTemp_4 = (int)(40 * Lv);
                    War_victory_ItemsName_5 = "皮";
                    War_victory_ItemsTemp_5 = (int)(40 * Lv);
                    War_victory_ItemsName_6 = "铁";
                    War_victory_ItemsTemp_6 = (int)(20 * Lv);
                    break;
                // Stage 8 has four slots with 1575, 1425, 1320 and 1320 troops at Lv 1.5. Its
                // three rewards lead with Iron, paying 45 Iron, 36 Gold and 105 Stone at Lv 1.5.
                case 8:
                    Npc_Arms.Arms_UseID_1 = 72;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(1050 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10004;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(950 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(880 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(880 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "铁";
                    War_victory_ItemsTemp_1 = (int)(30 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(24 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    break;
                // Stage 9 has three slots: 625, 500 and 500 troops at Lv 0.5, or 1875, 1500 and
                // 1500 at Lv 1.5. Rewards pay 15 Iron, 15 Gold and 35 Wood at Lv 0.5.
                case 9:
                    Npc_Arms.Arms_UseID_1 = 11;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(1250 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10004;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(1000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(1000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "铁";
                    War_victory_ItemsTemp_1 = (int)(30 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(30 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    break;
                // Stage 10 has four slots with 2250, 1950, 1920 and 1920 troops at Lv 1.5. Rewards
                // pay 75 Iron, 57 Gold and 105 Wood at Lv 1.5.
                case 10:
                    Npc_Arms.Arms_UseID_1 = 21;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(1500 * Lv);
                    Npc_Arms.Arms_UseID_2 = 11;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(1300 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(1280 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(1280 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "铁";
                    War_victory_ItemsTemp_1 = (int)(50 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(38 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    break;
                // Stage 11 has four slots with 900, 775, 675 and 675 troops at Lv 0.5. Four
                // rewards pay 90 Stone, 60 Gold, 75 Wood and 30 Skin at Lv 1.5.
                case 11:
                    Npc_Arms.Arms_UseID_1 = 9;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(1800 * Lv);
                    Npc_Arms.Arms_UseID_2 = 103;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(1550 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(1350 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(1350 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "石";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "皮";
                    War_victory_ItemsTemp_4 = (int)(20 * Lv);
                    break;
                // Stage 12 has five slots: 3075 troops in slot 1 and 2625 in each of slots 2 to 5
                // at Lv 1.5. All six rewards are set, paying 40 Stone, 30 Gold, 25 Wood, 21 Skin,
                // 15 Iron and 20 Cloth at Lv 0.5.
                case 12:
                    Npc_Arms.Arms_UseID_1 = 1;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(2050 * Lv);
                    Npc_Arms.Arms_UseID_2 = 56;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(1750 * Lv);
                    Npc_Arms.Arms_UseID_3 = 58;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(1750 * Lv);
                    Npc_Arms.Arms_UseID_4 = 66;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(1750 * Lv);
                    Npc_Arms.Arms_UseID_5 = 64;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(1750 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "石";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(60 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "皮";
                    War_victory_ItemsTemp_4 = (int)(42 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(30 * Lv);
                    War_victory_ItemsName_6 = "布";
                    War_victory_ItemsTemp_6 = (int)(40 * Lv);
                    break;
                // Stage 13 has four slots with 3675, 3300, 3000 and 3000 troops at Lv 1.5. Rewards
                // pay 35 Iron, 19 Gold and 35 Stone at Lv 0.5.
                case 13:
                    Npc_Arms.Arms_UseID_1 = 40;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(2450 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(2200 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(2000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10002;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(2000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "铁";
                    War_victory_ItemsTemp_1 = (int)(70 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(38 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    break;
                // Stage 14 has four slots with 1400, 1325, 1300 and 1300 troops at Lv 0.5. Rewards
                // pay 90 Iron, 57 Gold and 105 Stone at Lv 1.5.
                case 14:
                    Npc_Arms.Arms_UseID_1 = 1;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(2800 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10002;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(2650 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10002;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(2600 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10002;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(2600 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "铁";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(38 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    break;
                // Stage 15 has four slots with 4770, 4275, 4200 and 4200 troops at Lv 1.5. Four
                // rewards pay 90 Iron, 60 Gold, 105 Stone and 105 Wood at Lv 1.5.
                case 15:
                    Npc_Arms.Arms_UseID_1 = 1;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(3180 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10003;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(2850 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10003;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(2800 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10003;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(2800 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "铁";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "木";
                    War_victory_ItemsTemp_4 = (int)(70 * Lv);
                    break;
                // Stage 16 uses only two slots, 5400 troops each at Lv 1.5, so slots 3 to 5 stay
                // empty. Rewards pay 105 Iron, 60 Gold and 105 Stone at Lv 1.5.
                case 16:
                    Npc_Arms.Arms_UseID_1 = 40;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(3600 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(3600 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "铁";
                    War_victory_ItemsTemp_1 = (int)(70 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    break;
                // Stage 17 has two slots: 2000 troops each at Lv 0.5, 6000 at Lv 1.5. The rewards
                // at Lv 0.5 show the truncation: 75 × 0.5 = 37.5 becomes 37 Iron, alongside 20
                // Gold, 36 Stone and 25 Skin.
                case 17:
                    Npc_Arms.Arms_UseID_1 = 1;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(4000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 40;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(4000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "铁";
                    War_victory_ItemsTemp_1 = (int)(75 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(72 * Lv);
                    War_victory_ItemsName_4 = "皮";
                    War_victory_ItemsTemp_4 = (int)(50 * Lv);
                    break;
                // Stage 18 has three slots with 6300, 5700 and 5700 troops at Lv 1.5. Four rewards
                // pay 30 Wood, 20 Gold, 25 Stone and 20 Skin at Lv 0.5.
                case 18:
                    Npc_Arms.Arms_UseID_1 = 26;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(4200 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10003;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(3800 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10003;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(3800 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "皮";
                    War_victory_ItemsTemp_4 = (int)(40 * Lv);
                    break;
                // Stage 19 has three slots with 6750, 5940 and 5940 troops at Lv 1.5. Its reward
                // table matches stage 18's: 90 Wood, 60 Gold, 75 Stone and 60 Skin at Lv 1.5.
                case 19:
                    Npc_Arms.Arms_UseID_1 = 26;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(4500 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10003;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(3960 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10003;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(3960 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "皮";
                    War_victory_ItemsTemp_4 = (int)(40 * Lv);
                    break;
                // Stage 20 has five slots with 7200, 6300, 6300, 6450 and 6450 troops at Lv 1.5.
                // Five rewards, the first to include Food, pay 90 Wood, 69 Gold, 75 Stone, 60 Skin
                // and 60 Food at Lv 1.5.
                case 20:
                    Npc_Arms.Arms_UseID_1 = 26;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(4800 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(4200 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(4200 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10003;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(4300 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10003;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(4300 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(46 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "皮";
                    War_victory_ItemsTemp_4 = (int)(40 * Lv);
                    War_victory_ItemsName_5 = "粮";
                    War_victory_ItemsTemp_5 = (int)(40 * Lv);
                    break;
                // Stage 21 has three slots with 2250, 1840 and 1840 troops at Lv 0.5. Four rewards
                // pay 90 Wood, 45 Gold, 60 Stone and 30 Skin at Lv 1.5.
                case 21:
                    Npc_Arms.Arms_UseID_1 = 2;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(4500 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10003;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(3680 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10003;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(3680 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(30 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(40 * Lv);
                    War_victory_ItemsName_4 = "皮";
                    War_victory_ItemsTemp_4 = (int)(20 * Lv);
                    break;
                // Stage 22 has three slots of 7200 troops each at Lv 1.5. Five rewards pay 30 Wood
                // and 20 each of Gold, Stone, Skin and Food at Lv 0.5.
                case 22:
                    Npc_Arms.Arms_UseID_1 = 2;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(4800 * Lv);
                    Npc_Arms.Arms_UseID_2 = 7;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(4800 * Lv);
                    Npc_Arms.Arms_UseID_3 = 8;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(4800 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(40 * Lv);
                    War_victory_ItemsName_4 = "皮";
                    War_victory_ItemsTemp_4 = (int)(40 * Lv);
                    War_victory_ItemsName_5 = "粮";
                    War_victory_ItemsTemp_5 = (int)(40 * Lv);
                    break;
                // Stage 23 has three slots with 7950, 7500 and 7500 troops at Lv 1.5. Four rewards
                // pay 120 Wood, 60 Gold, 75 Stone and 45 Skin at Lv 1.5.
                case 23:
                    Npc_Arms.Arms_UseID_1 = 29;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(5300 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(5000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(5000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "皮";
                    War_victory_ItemsTemp_4 = (int)(30 * Lv);
                    break;
                // Stage 24 has four slots with 2800, 2600, 2500 and 2500 troops at Lv 0.5. Four
                // rewards pay 120 Wood, 75 Gold, 75 Stone and 45 Skin at Lv 1.5.
                case 24:
                    Npc_Arms.Arms_UseID_1 = 39;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(5600 * Lv);
                    Npc_Arms.Arms_UseID_2 = 38;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(5200 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(5000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10005;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(5000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(50 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "皮";
                    War_victory_ItemsTemp_4 = (int)(30 * Lv);
                    break;
                // Stage 25 has three slots with 9000, 8700 and 8700 troops at Lv 1.5. Four
                // rewards, with Food in slot 4, pay 30 Wood, 20 Gold, 25 Stone and 30 Food at Lv
                // 0.5.
                case 25:
                    Npc_Arms.Arms_UseID_1 = 58;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(6000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 66;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(5800 * Lv);
                    Npc_Arms.Arms_UseID_3 = 65;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(5800 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(60 * Lv);
                    break;
                // Stage 26 has four slots: 9900 troops in slot 1 and 9000 in each of slots 2 to 4
                // at Lv 1.5. Four rewards pay 90 Wood, 60 Gold, 75 Stone and 120 Food at Lv 1.5.
                case 26:
                    Npc_Arms.Arms_UseID_1 = 16;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(6600 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10004;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(6000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(6000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(6000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(80 * Lv);
                    break;
                // Stage 27 has five slots with 10800, 10500, 10500, 10200 and 10200 troops at Lv
                // 1.5. Five rewards pay 30 Wood, 20 Gold, 25 Stone, 40 Food and 20 Cloth at Lv
                // 0.5.
                case 27:
                    Npc_Arms.Arms_UseID_1 = 2;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(7200 * Lv);
                    Npc_Arms.Arms_UseID_2 = 7;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(7000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 8;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(7000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10002;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(6800 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10002;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(6800 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(80 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(40 * Lv);
                    break;
                // Stage 28 has four slots: 12450 troops in slot 1 and 12000 in each of slots 2 to
                // 4 at Lv 1.5. Its five rewards match stage 27's: 90 Wood, 60 Gold, 75 Stone, 120
                // Food and 60 Cloth at Lv 1.5.
                case 28:
                    Npc_Arms.Arms_UseID_1 = 2;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(8300 * Lv);
                    Npc_Arms.Arms_UseID_2 = 16;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(8000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 8;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(8000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 6;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(8000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(80 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(40 * Lv);
                    break;
                // Stage 29 has four slots with 4500, 4250, 4000 and 4000 troops at Lv 0.5. Five
                // rewards pay 90 Wood, 60 Gold, 60 Stone, 90 Food and 90 Cloth at Lv 1.5.
                case 29:
                    Npc_Arms.Arms_UseID_1 = 21;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(9000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 11;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(8500 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(8000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(8000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(40 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(40 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(60 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(60 * Lv);
                    break;
                // Stage 30 has four slots with 14550, 13800, 12750 and 12750 troops at Lv 1.5.
                // Five rewards pay 90 Wood, 75 Gold, 60 Stone, 105 Food and 75 Cloth at Lv 1.5.
                case 30:
                    Npc_Arms.Arms_UseID_1 = 11;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(9700 * Lv);
                    Npc_Arms.Arms_UseID_2 = 71;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(9200 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(8500 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(8500 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(50 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(40 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(70 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    break;
                // Stage 31 has four slots with 16500, 15750, 15000 and 15000 troops at Lv 1.5.
                // Five rewards pay 30 Wood, 30 Gold, 20 Stone, 35 Food and 30 Cloth at Lv 0.5.
                case 31:
                    Npc_Arms.Arms_UseID_1 = 21;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 2;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(10500 * Lv);
                    Npc_Arms.Arms_UseID_3 = 16;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(10000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 11;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(10000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(60 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(40 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(70 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(60 * Lv);
                    break;
                // Stage 32 has five slots: 18000 troops in slot 1 and 16500 in each of slots 2 to
                // 5 at Lv 1.5. Stage 65 reuses these five unit ids. All six rewards pay 120 Wood,
                // 105 Gold, 75 Stone, 120 Food, 90 Cloth and 90 Skin at Lv 1.5.
                case 32:
                    Npc_Arms.Arms_UseID_1 = 1;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(12000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 32;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 59;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 64;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 67;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(11000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(70 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(80 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(60 * Lv);
                    War_victory_ItemsName_6 = "皮";
                    War_victory_ItemsTemp_6 = (int)(60 * Lv);
                    break;
                // Stage 33 has four slots with the same troop caps as stage 31 (16500, 15750,
                // 15000 and 15000 at Lv 1.5) but different unit ids. Five rewards pay 40 Wood, 30
                // Gold, 25 Stone, 35 Food and 40 Cloth at Lv 0.5.
                case 33:
                    Npc_Arms.Arms_UseID_1 = 22;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 65;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(10500 * Lv);
                    Npc_Arms.Arms_UseID_3 = 64;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(10000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 67;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(10000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(60 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(70 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(80 * Lv);
                    break;
                // Stage 34 has four slots: 6000 troops in slot 1 and 5500 in each of slots 2 to 4
                // at Lv 0.5. Five rewards pay 120 Wood, 96 Gold, 84 Stone, 105 Food and 120 Cloth
                // at Lv 1.5.
                case 34:
                    Npc_Arms.Arms_UseID_1 = 21;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(12000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10004;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10003;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(11000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(64 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(56 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(70 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(80 * Lv);
                    break;
                // Stage 35 has five slots: 18000, 17250, then 16500 in slots 3 to 5 at Lv 1.5.
                // From this stage to stage 65 every case sets all six rewards; here they pay 120
                // Wood, 96 Gold, 84 Stone, 120 Food, 120 Cloth and 60 Iron at Lv 1.5.
                case 35:
                    Npc_Arms.Arms_UseID_1 = 21;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(12000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 57;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(11500 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10003;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10003;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(11000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(64 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(56 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(80 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(80 * Lv);
                    War_victory_ItemsName_6 = "铁";
                    War_victory_ItemsTemp_6 = (int)(40 * Lv);
                    break;
                // Stage 36 has five slots: 17250 troops in slot 1 and 16500 in each of slots 2 to
                // 5 at Lv 1.5. Reward slot 1 is Skin rather than Wood, and the rewards pay 20
                // Skin, 30 Gold, 25 Stone, 40 Food, 35 Cloth and 15 Iron at Lv 0.5.
                case 36:
                    Npc_Arms.Arms_UseID_1 = 36;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(11500 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10003;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10003;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(11000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(40 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(60 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(80 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(70 * Lv);
                    War_victory_ItemsName_6 = "铁";
                    War_victory_ItemsTemp_6 = (int)(30 * Lv);
                    break;
                // Stage 37 has five slots with 18750, 18750, 18000, 16500 and 16500 troops at Lv
                // 1.5. Rewards pay 60 Skin, 96 Gold, 84 Stone, 135 Food, 120 Cloth and 60 Iron at
                // Lv 1.5.
                case 37:
                    Npc_Arms.Arms_UseID_1 = 59;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(12500 * Lv);
                    Npc_Arms.Arms_UseID_2 = 27;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(12500 * Lv);
                    Npc_Arms.Arms_UseID_3 = 47;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(12000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10003;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10003;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(11000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(40 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(64 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(56 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(90 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(80 * Lv);
                    War_victory_ItemsName_6 = "铁";
                    War_victory_ItemsTemp_6 = (int)(40 * Lv);
                    break;
                // Stage 38 has five slots with 6500, 6250, 6000, 5500 and 5500 troops at Lv 0.5.
                // Rewards pay 90 Skin, 96 Gold, 84 Stone, 135 Food, 120 Cloth and 60 Iron at Lv
                // 1.5.
                case 38:
                    Npc_Arms.Arms_UseID_1 = 1;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(13000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 59;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(12500 * Lv);
                    Npc_Arms.Arms_UseID_3 = 27;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(12000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 47;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(11000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10003;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(11000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(64 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(56 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(90 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(80 * Lv);
                    War_victory_ItemsName_6 = "铁";
                    War_victory_ItemsTemp_6 = (int)(40 * Lv);
                    break;
                // Stage 39 has five slots with 20250, 19500, 18000, 17250 and 17250 troops at Lv
                // 1.5. At Lv 1.5 the Food reward is 95 × 1.5 = 142.5, truncated to 142; the others
                // are 90 Wood, 96 Gold, 84 Stone, 126 Cloth and 63 Iron.
                case 39:
                    Npc_Arms.Arms_UseID_1 = 2;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(13500 * Lv);
                    Npc_Arms.Arms_UseID_2 = 28;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(13000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(12000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(11500 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10004;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(11500 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(64 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(56 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(95 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(84 * Lv);
                    War_victory_ItemsName_6 = "铁";
                    War_victory_ItemsTemp_6 = (int)(42 * Lv);
                    break;
                // Stage 40 has five slots: 21000, 20250, then 18000 in slots 3 to 5 at Lv 1.5.
                // Rewards pay 40 Wood, 32 Gold, 30 Stone, 50 Food, 42 Cloth and 23 Iron at Lv 0.5.
                case 40:
                    Npc_Arms.Arms_UseID_1 = 1;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(14000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 27;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(13500 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(12000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10005;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(12000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10005;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(12000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(64 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(60 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(100 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(84 * Lv);
                    War_victory_ItemsName_6 = "铁";
                    War_victory_ItemsTemp_6 = (int)(46 * Lv);
                    break;
                // Stage 41 fills four slots with 21750, 21000, 18000 and 18000 troops at Lv 1.5,
                // so slot 5 stays empty. Rewards pay 120 Wood, 96 Gold, 90 Stone, 150 Food, 120
                // Cloth and 69 Iron at Lv 1.5.
                case 41:
                    Npc_Arms.Arms_UseID_1 = 1;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(14500 * Lv);
                    Npc_Arms.Arms_UseID_2 = 27;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(14000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(12000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10005;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(12000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(64 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(60 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(100 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(80 * Lv);
                    War_victory_ItemsName_6 = "铁";
                    War_victory_ItemsTemp_6 = (int)(46 * Lv);
                    break;
                // Stage 42 has five slots: 7250, 7000, then 6000 in slots 3 to 5 at Lv 0.5. Reward
                // slot 5 is Skin here, and the rewards pay 120 Wood, 96 Gold, 90 Stone, 150 Food,
                // 120 Skin and 75 Iron at Lv 1.5.
                case 42:
                    Npc_Arms.Arms_UseID_1 = 2;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(14500 * Lv);
                    Npc_Arms.Arms_UseID_2 = 8;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(14000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 6;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(12000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10005;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(12000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10005;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(12000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(64 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(60 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(100 * Lv);
                    War_victory_ItemsName_5 = "皮";
                    War_victory_ItemsTemp_5 = (int)(80 * Lv);
                    War_victory_ItemsName_6 = "铁";
                    War_victory_ItemsTemp_6 = (int)(50 * Lv);
                    break;
                // Stage 43 has five slots with 22500, 21750, 18750, 18750 and 19500 troops at Lv
                // 1.5. Rewards pay 120 Wood, 105 Gold, 90 Skin, 165 Food, 120 Cloth and 75 Iron at
                // Lv 1.5.
                case 43:
                    Npc_Arms.Arms_UseID_1 = 1;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 27;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(14500 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10002;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(12500 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10002;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(12500 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10003;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(13000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(70 * Lv);
                    War_victory_ItemsName_3 = "皮";
                    War_victory_ItemsTemp_3 = (int)(60 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(110 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(80 * Lv);
                    War_victory_ItemsName_6 = "铁";
                    War_victory_ItemsTemp_6 = (int)(50 * Lv);
                    break;
                // Stage 44 has five slots with 23250, 22500, 19500, 19500 and 18000 troops at Lv
                // 1.5. Rewards pay 40 Wood, 35 Gold, 35 Skin, 55 Food, 40 Cloth and 25 Iron at Lv
                // 0.5.
                case 44:
                    Npc_Arms.Arms_UseID_1 = 2;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(15500 * Lv);
                    Npc_Arms.Arms_UseID_2 = 16;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 8;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(13000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 6;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(13000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10005;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(12000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(70 * Lv);
                    War_victory_ItemsName_3 = "皮";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(110 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(80 * Lv);
                    War_victory_ItemsName_6 = "铁";
                    War_victory_ItemsTemp_6 = (int)(50 * Lv);
                    break;
                // Stage 45 has five slots: 23700, 23250, then 19500 in slots 3 to 5 at Lv 1.5.
                // Reward slot 6 is Stone, and the rewards pay 120 Wood, 111 Gold, 105 Skin, 165
                // Food, 105 Cloth and 90 Stone at Lv 1.5.
                case 45:
                    Npc_Arms.Arms_UseID_1 = 70;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(15800 * Lv);
                    Npc_Arms.Arms_UseID_2 = 13;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(15500 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10002;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(13000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10002;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(13000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10003;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(13000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(74 * Lv);
                    War_victory_ItemsName_3 = "皮";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(110 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(70 * Lv);
                    War_victory_ItemsName_6 = "石";
                    War_victory_ItemsTemp_6 = (int)(60 * Lv);
                    break;
                // Stage 46 has four slots with 24000, 24000, 21000 and 21000 troops at Lv 1.5. Its
                // rewards match stage 45's: 40 Wood, 37 Gold, 35 Skin, 55 Food, 35 Cloth and 30
                // Stone at Lv 0.5.
                case 46:
                    Npc_Arms.Arms_UseID_1 = 32;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(16000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 66;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(16000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 43;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(14000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 59;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(14000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(74 * Lv);
                    War_victory_ItemsName_3 = "皮";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(110 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(70 * Lv);
                    War_victory_ItemsName_6 = "石";
                    War_victory_ItemsTemp_6 = (int)(60 * Lv);
                    break;
                // Stage 47 has three slots: 10000, 5000 and 5000 troops at Lv 0.5, or 30000, 15000
                // and 15000 at Lv 1.5. Food drops to a base of 30, and the rewards pay 90 Wood,
                // 111 Gold, 105 Skin, 45 Food, 105 Cloth and 75 Stone at Lv 1.5.
                case 47:
                    Npc_Arms.Arms_UseID_1 = 7;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(20000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(10000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(10000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(60 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(74 * Lv);
                    War_victory_ItemsName_3 = "皮";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(30 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(70 * Lv);
                    War_victory_ItemsName_6 = "石";
                    War_victory_ItemsTemp_6 = (int)(50 * Lv);
                    break;
                // Stage 48 has three slots with 22500, 19500 and 19500 troops at Lv 1.5. Reward
                // slots 3 and 5 both name 布. Each slot's switch runs separately, so both amounts
                // go to Resources_Cloth and the panel shows two Cloth lines: 70 + 70 = 140 at Lv
                // 1, next to 40 Skin, 74 Gold, 60 Food and 60 Stone.
                case 48:
                    Npc_Arms.Arms_UseID_1 = 2;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(13000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(13000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(40 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(74 * Lv);
                    War_victory_ItemsName_3 = "布";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(60 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(70 * Lv);
                    War_victory_ItemsName_6 = "石";
                    War_victory_ItemsTemp_6 = (int)(60 * Lv);
                    break;
                // Stage 49 has three slots with 30000, 22500 and 22500 troops at Lv 1.5. Rewards
                // pay 20 Skin, 37 Gold, 35 Cloth, 45 Food, 25 Iron and 30 Stone at Lv 0.5.
                case 49:
                    Npc_Arms.Arms_UseID_1 = 2;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(20000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10003;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10003;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(15000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(40 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(74 * Lv);
                    War_victory_ItemsName_3 = "布";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(90 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "石";
                    War_victory_ItemsTemp_6 = (int)(60 * Lv);
                    break;
                // Stage 50 has five slots: 27000 troops in slot 1 and 22500 in each of slots 2 to
                // 5 at Lv 1.5. Rewards pay 75 Skin, 117 Gold, 105 Wood, 150 Food, 75 Iron and 120
                // Stone at Lv 1.5.
                case 50:
                    Npc_Arms.Arms_UseID_1 = 13;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(18000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 78;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 80;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10002;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10004;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(15000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(50 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(78 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(100 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "石";
                    War_victory_ItemsTemp_6 = (int)(80 * Lv);
                    break;
                // Stage 51 has five slots: 10000 troops in slot 1 and 7500 in each of slots 2 to 5
                // at Lv 0.5. Its reward table matches stage 50's.
                case 51:
                    Npc_Arms.Arms_UseID_1 = 100;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(20000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10002;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10002;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10002;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10004;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(15000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(50 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(78 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(100 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "石";
                    War_victory_ItemsTemp_6 = (int)(80 * Lv);
                    break;
                // Stage 52 has five slots: 31500, 27000, then 22500 in slots 3 to 5 at Lv 1.5.
                // Rewards pay 105 Skin, 117 Gold, 105 Wood, 150 Food, 75 Iron and 135 Stone at Lv
                // 1.5.
                case 52:
                    Npc_Arms.Arms_UseID_1 = 101;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(21000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(18000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10002;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10002;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10004;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(15000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(70 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(78 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(100 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "石";
                    War_victory_ItemsTemp_6 = (int)(90 * Lv);
                    break;
                // Stage 53 has five slots: 33000, 31500, then 22500 in slots 3 to 5 at Lv 1.5.
                // Rewards pay 40 Skin, 40 Gold, 35 Wood, 55 Food, 25 Iron and 45 Stone at Lv 0.5.
                case 53:
                    Npc_Arms.Arms_UseID_1 = 100;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(22000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 101;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(21000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10003;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10003;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10005;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(15000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(80 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(110 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "石";
                    War_victory_ItemsTemp_6 = (int)(90 * Lv);
                    break;
                // Stage 54 has five slots: 34500, 33000, then 22500 in slots 3 to 5 at Lv 1.5.
                // Rewards pay 120 Skin, 135 Gold, 105 Wood, 165 Food, 75 Iron and 135 Stone at Lv
                // 1.5.
                case 54:
                    Npc_Arms.Arms_UseID_1 = 16;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(23000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 6;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(22000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10002;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(15000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(90 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(110 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "石";
                    War_victory_ItemsTemp_6 = (int)(90 * Lv);
                    break;
                // Stage 55 matches stage 54 except for slot 1, which is 25000 × Lv, or 37500 at Lv
                // 1.5. Its rewards match stage 54's.
                case 55:
                    Npc_Arms.Arms_UseID_1 = 16;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(25000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 6;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(22000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(15000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10002;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(15000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(90 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(110 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "石";
                    War_victory_ItemsTemp_6 = (int)(90 * Lv);
                    break;
                // Stage 56 has five slots: 36000 troops in slot 1 and 24000 in each of slots 2 to
                // 5 at Lv 1.5. Reward slot 6 changes to Cloth, and the rewards pay 40 Skin, 45
                // Gold, 35 Wood, 55 Food, 25 Iron and 30 Cloth at Lv 0.5.
                case 56:
                    Npc_Arms.Arms_UseID_1 = 17;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(24000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10004;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(16000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(16000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(16000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10004;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(16000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(90 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(110 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "布";
                    War_victory_ItemsTemp_6 = (int)(60 * Lv);
                    break;
                // Stage 57 has five slots: 12000 troops in slot 1 and 8500 in each of slots 2 to 5
                // at Lv 0.5. Rewards pay 120 Skin, 135 Gold, 105 Wood, 180 Food, 75 Iron and 105
                // Cloth at Lv 1.5.
                case 57:
                    Npc_Arms.Arms_UseID_1 = 15;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(24000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10003;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(17000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10003;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(17000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10003;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(17000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10003;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(17000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(90 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(120 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "布";
                    War_victory_ItemsTemp_6 = (int)(70 * Lv);
                    break;
                // Stage 58 has five slots: 36750, 36000, then 27000 in slots 3 to 5 at Lv 1.5. Its
                // rewards match stage 57's.
                case 58:
                    Npc_Arms.Arms_UseID_1 = 15;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(24500 * Lv);
                    Npc_Arms.Arms_UseID_2 = 34;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(24000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(18000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10005;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(18000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10005;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(18000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(90 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(120 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "布";
                    War_victory_ItemsTemp_6 = (int)(70 * Lv);
                    break;
                // Stage 59 has five slots: 37500 troops in slot 1 and 33000 in each of slots 2 to
                // 5 at Lv 1.5. Its rewards also match stage 57's: 40 Skin, 45 Gold, 35 Wood, 60
                // Food, 25 Iron and 35 Cloth at Lv 0.5.
                case 59:
                    Npc_Arms.Arms_UseID_1 = 13;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(25000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(22000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10004;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(22000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10003;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(22000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10003;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(22000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(90 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(120 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "布";
                    War_victory_ItemsTemp_6 = (int)(70 * Lv);
                    break;
                // Stage 60 has five slots: 39000, 34500, then 33000 in slots 3 to 5 at Lv 1.5.
                // Rewards pay 120 Skin, 150 Gold, 105 Wood, 180 Food, 75 Iron and 105 Cloth at Lv
                // 1.5.
                case 60:
                    Npc_Arms.Arms_UseID_1 = 68;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(26000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 67;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(23000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(22000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(22000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10004;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(22000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(100 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(120 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(50 * Lv);
                    War_victory_ItemsName_6 = "布";
                    War_victory_ItemsTemp_6 = (int)(70 * Lv);
                    break;
                // Stage 61 has five slots: 42000, 37500, then 34500 in slots 3 to 5 at Lv 1.5.
                // Rewards pay 120 Skin, 150 Gold, 105 Wood, 195 Food, 105 Iron and 105 Cloth at Lv
                // 1.5.
                case 61:
                    Npc_Arms.Arms_UseID_1 = 21;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(28000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 13;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(25000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(23000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10005;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(23000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10004;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(23000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(100 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(130 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(70 * Lv);
                    War_victory_ItemsName_6 = "布";
                    War_victory_ItemsTemp_6 = (int)(70 * Lv);
                    break;
                // Stage 62 has five slots: 45000, 42000, then 37500 in slots 3 to 5 at Lv 1.5.
                // Rewards pay 40 Skin, 55 Gold, 35 Wood, 65 Food, 35 Iron and 35 Cloth at Lv 0.5.
                case 62:
                    Npc_Arms.Arms_UseID_1 = 17;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(30000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 83;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(28000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(25000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(25000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10004;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(25000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(110 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(130 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(70 * Lv);
                    War_victory_ItemsName_6 = "布";
                    War_victory_ItemsTemp_6 = (int)(70 * Lv);
                    break;
                // Stage 63 has five slots: 48000, 45000, then 42000 in slots 3 to 5 at Lv 1.5. Its
                // rewards match stage 62's.
                case 63:
                    Npc_Arms.Arms_UseID_1 = 20;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(32000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(30000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(28000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(28000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10004;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(28000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(110 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(130 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(70 * Lv);
                    War_victory_ItemsName_6 = "布";
                    War_victory_ItemsTemp_6 = (int)(70 * Lv);
                    break;
                // Stage 64 has five slots: 52500, 48000, then 45000 in slots 3 to 5 at Lv 1.5.
                // Rewards pay 120 Skin, 180 Gold, 105 Wood, 195 Food, 120 Iron and 105 Cloth at Lv
                // 1.5.
                case 64:
                    Npc_Arms.Arms_UseID_1 = 25;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(35000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 10005;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(32000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 10005;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(30000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 10004;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(30000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 10004;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(30000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "皮";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(120 * Lv);
                    War_victory_ItemsName_3 = "木";
                    War_victory_ItemsTemp_3 = (int)(70 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(130 * Lv);
                    War_victory_ItemsName_5 = "铁";
                    War_victory_ItemsTemp_5 = (int)(80 * Lv);
                    War_victory_ItemsName_6 = "布";
                    War_victory_ItemsTemp_6 = (int)(70 * Lv);
                    break;
                // Stage 65 uses the stage 32 unit ids at a flat 35000 × Lv each: 17500 troops at
                // Lv 0.5 and 52500 at Lv 1.5. Rewards pay 120 Wood, 210 Gold, 75 Stone, 225 Food,
                // 120 Cloth and 120 Skin at Lv 1.5.
                case 65:
                    Npc_Arms.Arms_UseID_1 = 1;
                    Npc_Arms.Arms_TroopsMax_1 = (int)(35000 * Lv);
                    Npc_Arms.Arms_UseID_2 = 32;
                    Npc_Arms.Arms_TroopsMax_2 = (int)(35000 * Lv);
                    Npc_Arms.Arms_UseID_3 = 59;
                    Npc_Arms.Arms_TroopsMax_3 = (int)(35000 * Lv);
                    Npc_Arms.Arms_UseID_4 = 64;
                    Npc_Arms.Arms_TroopsMax_4 = (int)(35000 * Lv);
                    Npc_Arms.Arms_UseID_5 = 67;
                    Npc_Arms.Arms_TroopsMax_5 = (int)(35000 * Lv);
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "木";
                    War_victory_ItemsTemp_1 = (int)(80 * Lv);
                    War_victory_ItemsName_2 = "银两";
                    War_victory_ItemsTemp_2 = (int)(140 * Lv);
                    War_victory_ItemsName_3 = "石";
                    War_victory_ItemsTemp_3 = (int)(50 * Lv);
                    War_victory_ItemsName_4 = "粮";
                    War_victory_ItemsTemp_4 = (int)(150 * Lv);
                    War_victory_ItemsName_5 = "布";
                    War_victory_ItemsTemp_5 = (int)(80 * Lv);
                    War_victory_ItemsName_6 = "皮";
                    War_victory_ItemsTemp_6 = (int)(80 * Lv);
                    break;
                #region 玩家
                // Enemy strength follows the player's own size, and Lv is not used. The base is
                // Resources_PopulationMax / 40 + Resources_TroopsAllMax / 20, multiplied by a
                // random per-mille factor that widens with the stored level. Example:
                // PopulationMax 4000 and TroopsAllMax 2000 give a base of 100 + 100 = 200.
                case 10000://玩家打NPC
                    // The level adds 10 per level to the lower bound and 20 per level to the upper
                    // bound of each roll; case 10001 uses 15 on the lower bound instead.
                    tempValue_lv = PlayerPrefs.GetInt("Lv_" + Player_all.Use_ID, 0);
                    // Random.Range with int bounds excludes the upper bound. At level 10, slot 1
                    // draws 900 to 1699, so a base of 200 gives 200 × 900 / 1000 = 180 up to
                    // 339.8, truncated to 339 troops.
                    tempValue_1 = (int)(((Game.Resources_PopulationMax / 40) + (Game.Resources_TroopsAllMax / 20)) * Random.Range((800 + (tempValue_lv * 10)), (1500 + (tempValue_lv * 20))) / 1000f);
                    // Slots 2 and 3 draw from a lower range and are kept two times in three.
                    // Random.Range(0, 3) yields 0, 1 or 2, and Clamp to 0..1 turns those into 0, 1
                    // and 1. The (int) cast applies before the multiply, so the result is either
                    // the truncated count or 0.
                    tempValue_2 = (int)(((Game.Resources_PopulationMax / 40) + (Game.Resources_TroopsAllMax / 20)) * Random.Range((500 + (tempValue_lv * 10)), (1200 + (tempValue_lv * 20))) / 1000f) * Mathf.Clamp(Random.Range(0, 3), 0, 1);
                    tempValue_3 = (int)(((Game.Resources_PopulationMax / 40) + (Game.Resources_TroopsAllMax / 20)) * Random.Range((500 + (tempValue_lv * 10)), (1200 + (tempValue_lv * 20))) / 1000f) * Mathf.Clamp(Random.Range(0, 3), 0, 1);
                    // Slots 4 and 5 use the lowest range, and Random.Range(0, 2) yields 0 or 1, so
                    // each of these slots is kept half the time.
                    tempValue_4 = (int)(((Game.Resources_PopulationMax / 40) + (Game.Resources_TroopsAllMax / 20)) * Random.Range((300 + (tempValue_lv * 10)), (800 + (tempValue_lv * 20))) / 1000f) * Mathf.Clamp(Random.Range(0, 2), 0, 1);
                    tempValue_5 = (int)(((Game.Resources_PopulationMax / 40) + (Game.Resources_TroopsAllMax / 20)) * Random.Range((300 + (tempValue_lv * 10)), (800 + (tempValue_lv * 20))) / 1000f) * Mathf.Clamp(Random.Range(0, 2), 0, 1);
                    // Slot 1 gets id 10001 and its count with no check, so it is filled even when
                    // its count truncates to 0.
                    Npc_Arms.Arms_UseID_1 = 10001;
                    Npc_Arms.Arms_TroopsMax_1 = tempValue_1;
                    // A slot whose count is 0, whether from the roll or from a small base, stays
                    // as the reset left it, with id 0 and no troops.
                    if (tempValue_2 > 0)
                    {
                        Npc_Arms.Arms_UseID_2 = 10001;
                        Npc_Arms.Arms_TroopsMax_2 = tempValue_2;
                    }
                    if (tempValue_3 > 0)
                    {
                        Npc_Arms.Arms_UseID_3 = 10001;
                        Npc_Arms.Arms_TroopsMax_3 = tempValue_3;
                    }
                    if (tempValue_4 > 0)
                    {
                        Npc_Arms.Arms_UseID_4 = 10001;
                        Npc_Arms.Arms_TroopsMax_4 = tempValue_4;
                    }
                    if (tempValue_5 > 0)
                    {
                        Npc_Arms.Arms_UseID_5 = 10001;
                        Npc_Arms.Arms_TroopsMax_5 = tempValue_5;
                    }
                    Npc_Arms.Troops_ReTurn = true;
                    // The only reward is Gold: Resources_PopulationMax / 30 times a factor of 500
                    // to 2999 per mille. For PopulationMax 3000 that is 100 × 500 / 1000 = 50 up
                    // to 100 × 2999 / 1000 = 299.
                    War_victory_ItemsName_1 = "银两";
                    War_victory_ItemsTemp_1 = (int)((Game.Resources_PopulationMax / 30) * Random.Range(500, 3000) / 1000f);
                    break;
                // Same scheme as 10000 with a steeper lower bound of 15 per level, so the rolls
                // sit higher: at level 10, slot 1 draws 950 to 1699 per mille. The enemy slots use
                // id 10000 instead of 10001, and the Gold reward uses the same formula.
                case 10001://玩家打玩家
                    tempValue_lv = PlayerPrefs.GetInt("Lv_" + Player_all.Use_ID, 0);
                    tempValue_1 = (int)(((Game.Resources_PopulationMax / 40) + (Game.Resources_TroopsAllMax / 20)) * Random.Range((800 + (tempValue_lv * 15)), (1500 + (tempValue_lv * 20))) / 1000f);
                    tempValue_2 = (int)(((Game.Resources_PopulationMax / 40) + (Game.Resources_TroopsAllMax / 20)) * Random.Range((500 + (tempValue_lv * 15)), (1200 + (tempValue_lv * 20))) / 1000f) * Mathf.Clamp(Random.Range(0, 3), 0, 1);
                    tempValue_3 = (int)(((Game.Resources_PopulationMax / 40) + (Game.Resources_TroopsAllMax / 20)) * Random.Range((500 + (tempValue_lv * 15)), (1200 + (tempValue_lv * 20))) / 1000f) * Mathf.Clamp(Random.Range(0, 3), 0, 1);
                    tempValue_4 = (int)(((Game.Resources_PopulationMax / 40) + (Game.Resources_TroopsAllMax / 20)) * Random.Range((300 + (tempValue_lv * 15)), (800 + (tempValue_lv * 20))) / 1000f) * Mathf.Clamp(Random.Range(0, 2), 0, 1);
                    tempValue_5 = (int)(((Game.Resources_PopulationMax / 40) + (Game.Resources_TroopsAllMax / 20)) * Random.Range((300 + (tempValue_lv * 15)), (800 + (tempValue_lv * 20))) / 1000f) * Mathf.Clamp(Random.Range(0, 2), 0, 1);
                    Npc_Arms.Arms_UseID_1 = 10000;
                    Npc_Arms.Arms_TroopsMax_1 = tempValue_1;
                    if (tempValue_2 > 0)
                    {
                        Npc_Arms.Arms_UseID_2 = 10000;
                        Npc_Arms.Arms_TroopsMax_2 = tempValue_2;
                    }
                    if (tempValue_3 > 0)
                    {
                        Npc_Arms.Arms_UseID_3 = 10000;
                        Npc_Arms.Arms_TroopsMax_3 = tempValue_3;
                    }
                    if (tempValue_4 > 0)
                    {
                        Npc_Arms.Arms_UseID_4 = 10000;
                        Npc_Arms.Arms_TroopsMax_4 = tempValue_4;
                    }
                    if (tempValue_5 > 0)
                    {
                        Npc_Arms.Arms_UseID_5 = 10000;
                        Npc_Arms.Arms_TroopsMax_5 = tempValue_5;
                    }
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "银两";
                    War_victory_ItemsTemp_1 = (int)((Game.Resources_PopulationMax / 30) * Random.Range(500, 3000) / 1000f);
                    break;
                // The opponents and their troop counts are taken as prepared in UI_tab5's static
                // fields and are not scaled by Lv. The Gold reward grows with
                // Game.SeizePower_value under integer division: 0 gives 200 × 5 = 1000, 3 gives
                // 200 × (5 + 1) = 1200, and 4 gives 200 × 7 = 1400.
                case 10002://玩家夺权
                    Npc_Arms.Arms_UseID_1 = UI_tab5.SeizePower_NpcID_1;
                    Npc_Arms.Arms_TroopsMax_1 = UI_tab5.NpcTroopsMax_1;
                    Npc_Arms.Arms_UseID_2 = UI_tab5.SeizePower_NpcID_2;
                    Npc_Arms.Arms_TroopsMax_2 = UI_tab5.NpcTroopsMax_2;
                    Npc_Arms.Arms_UseID_3 = UI_tab5.SeizePower_NpcID_3;
                    Npc_Arms.Arms_TroopsMax_3 = UI_tab5.NpcTroopsMax_3;
                    Npc_Arms.Arms_UseID_4 = UI_tab5.SeizePower_NpcID_4;
                    Npc_Arms.Arms_TroopsMax_4 = UI_tab5.NpcTroopsMax_4;
                    Npc_Arms.Arms_UseID_5 = UI_tab5.SeizePower_NpcID_5;
                    Npc_Arms.Arms_TroopsMax_5 = UI_tab5.NpcTroopsMax_5;
                    Npc_Arms.Troops_ReTurn = true;
                    War_victory_ItemsName_1 = "银两";
                    War_victory_ItemsTemp_1 = 200 * (5 + Game.SeizePower_value / 2);
                    break;
                #endregion
            }
        }

        // The result checks run only while UI_all.Panel_Scene_ID is 2, and they run on every frame
        // there, whether or not a setup has just happened.
        if (UI_all.Panel_Scene_ID == 2)
        {
            // A win is detected when all five Fire.Npc_on_ flags are off. War_victory stops this
            // block from running again until the next ReTurn setup clears it. The loss check below
            // is independent, so if both sides are wiped out in the same frame, this block runs
            // first and the loss block runs after it.
            if (!Fire.Npc_on_1 && !Fire.Npc_on_2 && !Fire.Npc_on_3 && !Fire.Npc_on_4 && !Fire.Npc_on_5 && !War_victory)
            {
                War_victory = true;
                // Announces the wipe-out using the name held in Npc_Arms.Arms_UseName_1, and
                // raises UI_all.Say_win.
                Fire.Say(Game.Color_Red + Npc_Arms.Arms_UseName_1 + "军，" + "全军覆没");
                UI_all.Say_win = true;
                #region 关卡掉的物品
                // Pays the six reward slots in order. Each switch adds its slot's amount to the
                // resource its name selects and writes a matching 获得 line into that slot's tip. A
                // slot with an empty name matches no case, adds nothing and leaves its tip empty.
                switch (War_victory_ItemsName_1)
                {
                    case "银两":
                        War_victory_tip_1 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_1 + "银两" + "\n";
                        Game.Gold += War_victory_ItemsTemp_1;
                        break;
                    case "粮":
                        War_victory_tip_1 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_1 + "粮" + "\n";
                        Game.Resources_Food += War_victory_ItemsTemp_1;
                        break;
                    case "铁":
                        War_victory_tip_1 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_1 + "铁" + "\n";
                        Game.Resources_Iron += War_victory_ItemsTemp_1;
                        break;
                    case "石":
                        War_victory_tip_1 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_1 + "石" + "\n";
                        Game.Resources_Stone += War_victory_ItemsTemp_1;
                        break;
                    case "布":
                        War_victory_tip_1 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_1 + "布" + "\n";
                        Game.Resources_Cloth += War_victory_ItemsTemp_1;
                        break;
                    case "皮":
                        War_victory_tip_1 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_1 + "皮" + "\n";
                        Game.Resources_Skin += War_victory_ItemsTemp_1;
                        break;
                    case "木":
                        War_victory_tip_1 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_1 + "木" + "\n";
                        Game.Resources_Wood += War_victory_ItemsTemp_1;
                        break;
                }
                // The switches for slots 2 to 5 repeat the slot-1 mapping, each with its own name,
                // amount and tip.
                switch (War_victory_ItemsName_2)
                {
                    case "银两":
                        War_victory_tip_2 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_2 + "银两" + "\n";
                        Game.Gold += War_victory_ItemsTemp_2;
                        break;
                    case "粮":
                        War_victory_tip_2 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_2 + "粮" + "\n";
                        Game.Resources_Food += War_victory_ItemsTemp_2;
                        break;
                    case "铁":
                        War_victory_tip_2 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_2 + "铁" + "\n";
                        Game.Resources_Iron += War_victory_ItemsTemp_2;
                        break;
                    case "石":
                        War_victory_tip_2 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_2 + "石" + "\n";
                        Game.Resources_Stone += War_victory_ItemsTemp_2;
                        break;
                    case "布":
                        War_victory_tip_2 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_2 + "布" + "\n";
                        Game.Resources_Cloth += War_victory_ItemsTemp_2;
                        break;
                    case "皮":
                        War_victory_tip_2 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_2 + "皮" + "\n";
                        Game.Resources_Skin += War_victory_ItemsTemp_2;
                        break;
                    case "木":
                        War_victory_tip_2 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_2 + "木" + "\n";
                        Game.Resources_Wood += War_victory_ItemsTemp_2;
                        break;
                }
                switch (War_victory_ItemsName_3)
                {
                    case "银两":
                        War_victory_tip_3 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_3 + "银两" + "\n";
                        Game.Gold += War_victory_ItemsTemp_3;
                        break;
                    case "粮":
                        War_victory_tip_3 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_3 + "粮" + "\n";
                        Game.Resources_Food += War_victory_ItemsTemp_3;
                        break;
                    case "铁":
                        War_victory_tip_3 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_3 + "铁" + "\n";
                        Game.Resources_Iron += War_victory_ItemsTemp_3;
                        break;
                    case "石":
                        War_victory_tip_3 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_3 + "石" + "\n";
                        Game.Resources_Stone += War_victory_ItemsTemp_3;
                        break;
                    case "布":
                        War_victory_tip_3 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_3 + "布" + "\n";
                        Game.Resources_Cloth += War_victory_ItemsTemp_3;
                        break;
                    case "皮":
                        War_victory_tip_3 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_3 + "皮" + "\n";
                        Game.Resources_Skin += War_victory_ItemsTemp_3;
                        break;
                    case "木":
                        War_victory_tip_3 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_3 + "木" + "\n";
                        Game.Resources_Wood += War_victory_ItemsTemp_3;
                        break;
                }
                switch (War_victory_ItemsName_4)
                {
                    case "银两":
                        War_victory_tip_4 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_4 + "银两" + "\n";
                        Game.Gold += War_victory_ItemsTemp_4;
                        break;
                    case "粮":
                        War_victory_tip_4 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_4 + "粮" + "\n";
                        Game.Resources_Food += War_victory_ItemsTemp_4;
                        break;
                    case "铁":
                        War_victory_tip_4 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_4 + "铁" + "\n";
                        Game.Resources_Iron += War_victory_ItemsTemp_4;
                        break;
                    case "石":
                        War_victory_tip_4 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_4 + "石" + "\n";
                        Game.Resources_Stone += War_victory_ItemsTemp_4;
                        break;
                    case "布":
                        War_victory_tip_4 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_4 + "布" + "\n";
                        Game.Resources_Cloth += War_victory_ItemsTemp_4;
                        break;
                    case "皮":
                        War_victory_tip_4 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_4 + "皮" + "\n";
                        Game.Resources_Skin += War_victory_ItemsTemp_4;
                        break;
                    case "木":
                        War_victory_tip_4 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_4 + "木" + "\n";
                        Game.Resources_Wood += War_victory_ItemsTemp_4;
                        break;
                }
                switch (War_victory_ItemsName_5)
                {
                    case "银两":
                        War_victory_tip_5 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_5 + "银两" + "\n";
                        Game.Gold += War_victory_ItemsTemp_5;
                        break;
                    case "粮":
                        War_victory_tip_5 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_5 + "粮" + "\n";
                        Game.Resources_Food += War_victory_ItemsTemp_5;
                        break;
                    case "铁":
                        War_victory_tip_5 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_5 + "铁" + "\n";
                        Game.Resources_Iron += War_victory_ItemsTemp_5;
                        break;
                    case "石":
                        War_victory_tip_5 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_5 + "石" + "\n";
                        Game.Resources_Stone += War_victory_ItemsTemp_5;
                        break;
                    case "布":
                        War_victory_tip_5 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_5 + "布" + "\n";
                        Game.Resources_Cloth += War_victory_ItemsTemp_5;
                        break;
                    case "皮":
                        War_victory_tip_5 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_5 + "皮" + "\n";
                        Game.Resources_Skin += War_victory_ItemsTemp_5;
                        break;
                    case "木":
                        War_victory_tip_5 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_5 + "木" + "\n";
                        Game.Resources_Wood += War_victory_ItemsTemp_5;
                        break;
                }
                // Only stages 7, 12, 32 and 35 to 65 fill this sixth slot; the player cases fill
                // slot 1 only.
                switch (War_victory_ItemsName_6)
                {
                    case "银两":
                        War_victory_tip_6 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_6 + "银两" + "\n";
                        Game.Gold += War_victory_ItemsTemp_6;
                        break;
                    case "粮":
                        War_victory_tip_6 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_6 + "粮" + "\n";
                        Game.Resources_Food += War_victory_ItemsTemp_6;
                        break;
                    case "铁":
                        War_victory_tip_6 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_6 + "铁" + "\n";
                        Game.Resources_Iron += War_victory_ItemsTemp_6;
                        break;
                    case "石":
                        War_victory_tip_6 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_6 + "石" + "\n";
                        Game.Resources_Stone += War_victory_ItemsTemp_6;
                        break;
                    case "布":
                        War_victory_tip_6 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_6 + "布" + "\n";
                        Game.Resources_Cloth += War_victory_ItemsTemp_6;
                        break;
                    case "皮":
                        War_victory_tip_6 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_6 + "皮" + "\n";
                        Game.Resources_Skin += War_victory_ItemsTemp_6;
                        break;
                    case "木":
                        War_victory_tip_6 = Game.Color_White + "获得 " + Game.Color_Blue + War_victory_ItemsTemp_6 + "木" + "\n";
                        Game.Resources_Wood += War_victory_ItemsTemp_6;
                        break;
                }
                #endregion

                // Stage-only rewards and counters; the three live-data fights, 10000 to 10002,
                // skip this block.
                if (UI_all.fire_View_ID != 10000 && UI_all.fire_View_ID != 10001 && UI_all.fire_View_ID != 10002)
                {
                    // Lv_temp -0.5 is the first difficulty: clear-flag index 0, 1 land and 1
                    // merit. The three branches exclude each other because Lv_temp has a single
                    // value. A value other than these three runs none of them, so no merit, no
                    // NpcDeadGetArms call and no GameReTurn call happen, although the level record
                    // and the War counters below still update.
                    if (Lv_temp == -0.5f)
                    {
                        // IndexOf("0", 0) == 0 holds exactly when the first character is '0'. For
                        // example, "000" and "011" pass, while "100" returns 1 and fails, so each
                        // difficulty pays its first-clear bonus once per stage.
                        if (PlayerPrefs.GetString("Level_Pass_" + UI_all.fire_View_ID, "000").IndexOf("0", 0) == 0)
                        {
                            // Remove then Insert replaces one character: "000" becomes "00" and
                            // then "100". Writing the result back to PlayerPrefs immediately is
                            // what makes the bonus one-time.
                            Land_Get = PlayerPrefs.GetString("Level_Pass_" + UI_all.fire_View_ID, "000");
                            Land_Get = Land_Get.Remove(0, 1);
                            Land_Get = Land_Get.Insert(0, "1");
                            PlayerPrefs.SetString("Level_Pass_" + UI_all.fire_View_ID, Land_Get);
                            // Tip 7 is set only on a first clear. On a repeat clear it keeps the
                            // empty value from the reset, and the panel shows no bonus line.
                            War_victory_tip_7 = Game.Color_Yellow + "增加 1 地皮上限" + "\n" + "获得 1 将领之魂";
                            // First-clear bonus: the land cap rises by the difficulty number (1, 2
                            // or 3), and Soul rises by 1.
                            Game.Build_LandMax += 1;
                            Game.Soul += 1;
                        }
                        // Merit is paid on every win at this difficulty, first clear or not: 1
                        // here, and 2 and 3 in the branches below. It is saved at once.
                        Game.Court_Merit += 1;
                        PlayerPrefs.SetInt("Court_Merit", Game.Court_Merit);
                        // Passes the stage id and the difficulty number (1, 2 or 3) to
                        // Player_ApcArms.NpcDeadGetArms, then calls Game.GameReTurn after all the
                        // Game fields above have been changed.
                        Player_ApcArms.NpcDeadGetArms(UI_all.fire_View_ID, 1);
                        Game.GameReTurn();
                    }
                    // Lv_temp 0 is the second difficulty. It works like the branch above but on
                    // index 1, giving 2 land and 2 merit.
                    if (Lv_temp == 0)
                    {
                        // IndexOf("0", 1) starts searching at index 1, so it returns 1 only when
                        // that character is '0'. For example, "010" returns 2 and fails, while
                        // "100" returns 1 and passes.
                        if (PlayerPrefs.GetString("Level_Pass_" + UI_all.fire_View_ID, "000").IndexOf("0", 1) == 1)
                        {
                            Land_Get = PlayerPrefs.GetString("Level_Pass_" + UI_all.fire_View_ID, "000");
                            Land_Get = Land_Get.Remove(1, 1);
                            Land_Get = Land_Get.Insert(1, "1");
                            PlayerPrefs.SetString("Level_Pass_" + UI_all.fire_View_ID, Land_Get);
                            War_victory_tip_7 = Game.Color_Yellow + "增加 2 地皮上限" + "\n" + "获得 1 将领之魂";
                            Game.Build_LandMax += 2;
                            Game.Soul += 1;
                        }
                        Game.Court_Merit += 2;
                        PlayerPrefs.SetInt("Court_Merit", Game.Court_Merit);
                        Player_ApcArms.NpcDeadGetArms(UI_all.fire_View_ID, 2);
                        Game.GameReTurn();
                    }
                    // Lv_temp 0.5 is the third difficulty: index 2, 3 land and 3 merit.
                    if (Lv_temp == 0.5f)
                    {
                        // In a three-character string, a search from index 2 returns 2 when the
                        // last character is '0' and -1 otherwise.
                        if (PlayerPrefs.GetString("Level_Pass_" + UI_all.fire_View_ID, "000").IndexOf("0", 2) == 2)
                        {
                            Land_Get = PlayerPrefs.GetString("Level_Pass_" + UI_all.fire_View_ID, "000");
                            Land_Get = Land_Get.Remove(2, 1);
                            Land_Get = Land_Get.Insert(2, "1");
                            PlayerPrefs.SetString("Level_Pass_" + UI_all.fire_View_ID, Land_Get);
                            War_victory_tip_7 = Game.Color_Yellow + "增加 3 地皮上限" + "\n" + "获得 1 将领之魂";
                            Game.Build_LandMax += 3;
                            Game.Soul += 1;
                        }
                        Game.Court_Merit += 3;
                        PlayerPrefs.SetInt("Court_Merit", Game.Court_Merit);
                        Player_ApcArms.NpcDeadGetArms(UI_all.fire_View_ID, 3);
                        Game.GameReTurn();
                    }

                    // Keeps the highest stage id the current player has won, under Level_ plus
                    // Player_all.Use_ID. Winning an earlier stage again never lowers it.
                    if (PlayerPrefs.GetInt("Level_" + Player_all.Use_ID, 0) < UI_all.fire_View_ID)
                    {
                        PlayerPrefs.SetInt("Level_" + Player_all.Use_ID, UI_all.fire_View_ID);
                    }


                    // Stage wins add to both War_Max and War_Win, and each is saved at once.
                    War_Max += 1;
                    PlayerPrefs.SetInt("War_Max", War_Max);
                    War_Win += 1;
                    PlayerPrefs.SetInt("War_Win", War_Win);

                }

                // Wins in 10000 and 10001 are counted as intrusion fights instead, and they
                // restart the intrusion timer through ReTurn_Intrusion.
                if (UI_all.fire_View_ID == 10000 || UI_all.fire_View_ID == 10001)
                {
                    Intrusion_Max += 1;
                    PlayerPrefs.SetInt("Intrusion_Max", Intrusion_Max);
                    Intrusion_Win += 1;
                    PlayerPrefs.SetInt("Intrusion_Win", Intrusion_Win);
                    ReTurn_Intrusion();
                }

                // Wins in 10002 count as wars and then move the seize-power state forward through
                // Update_SeizePower, which raises the next payout and draws new opponents.
                if (UI_all.fire_View_ID == 10002)
                {
                    War_Max += 1;
                    PlayerPrefs.SetInt("War_Max", War_Max);
                    War_Win += 1;
                    PlayerPrefs.SetInt("War_Win", War_Win);
                    Update_SeizePower();
                }

                // The header followed by tips 1 to 7 in slot order. Empty tips add nothing, so the
                // panel lists only the rewards that were paid and, on a first clear, the bonus
                // line.
                War_victory_tip_all = Game.Color_Yellow + "战斗胜利" + "\n" + "\n" + War_victory_tip_1 + War_victory_tip_2 + War_victory_tip_3 + War_victory_tip_4 + War_victory_tip_5 + War_victory_tip_6 + War_victory_tip_7;
                // Opens the result panel with id 10000, then gives it the text.
                UI_all.OpenUI(10000);
                UI_all.tip_text = War_victory_tip_all;
            }

            // A loss is detected when all five Fire.Player_on_ flags are off; War_Defeat latches
            // it the same way War_victory latches a win.
            if (!Fire.Player_on_1 && !Fire.Player_on_2 && !Fire.Player_on_3 && !Fire.Player_on_4 && !Fire.Player_on_5 && !War_Defeat)
            {
                War_Defeat = true;
                UI_all.Say_lose = true;
                // Announces the player's wipe-out using the name held in
                // Player_Arms.Arms_UseName_1.
                Fire.Say(Game.Color_Red + Player_Arms.Arms_UseName_1 + "军，" + "全军覆没");

                // The loss panel opens only while the player still has population or troops; when
                // both are 0, no panel is opened here.
                if (Game.Resources_Population > 0 || Game.Resources_TroopsAll > 0)
                {
                    UI_all.OpenUI(10000);
                    UI_all.tip_text = Game.Color_Red + "战斗失败";
                }
                // Every loss other than 10000 and 10001, for stages and 10002 alike, adds a fight
                // to War_Max but nothing to War_Win.
                if (UI_all.fire_View_ID != 10000 && UI_all.fire_View_ID != 10001)
                {
                    War_Max += 1;
                    PlayerPrefs.SetInt("War_Max", War_Max);
                }

                // Intrusion losses add to Intrusion_Max, call Game.Intrusion_Escape, and restart
                // the intrusion timer the same way a win does.
                if (UI_all.fire_View_ID == 10000 || UI_all.fire_View_ID == 10001)
                {
                    Intrusion_Max += 1;
                    PlayerPrefs.SetInt("Intrusion_Max", Intrusion_Max);
                    Game.Intrusion_Escape();
                    ReTurn_Intrusion();
                }
                // Resets the battle id on this path; the victory path leaves UI_all.fire_View_ID
                // as it was.
                UI_all.fire_View_ID = 0;
            }
        }
    }
}

/*
 * Runs a market tab where six resources are sold for silver (rows 1 to 6) and bought back from a
 * limited stock (rows 7 to 12). Start loads each buy row's remaining stock from PlayerPrefs.
 * Update does its work only while UI_all.Panel_tab3_on is set: it recomputes prices from the
 * market building level, clamps each row's quantity, refreshes the labels and carries out any
 * trade whose on_N flag is set. The static num_N and on_N fields are the shared state:
 * UI_tab3_button changes them from button events, and the next Update bounds and consumes them.
 * Trades move amounts between Game's resource counters and Game.Gold.
 */
using UnityEngine;

public class UI_tab3 : MonoBehaviour {

	public UILabel label_timer;
	
	// Button1
	public UILabel label_name_1;	//名称
	public UILabel label_tip0_1;	//Tip
	public UILabel label_tip1_1;	//Tips
	public UILabel label_tip2_1;	//Num
	public UILabel label_setNum_1;	//设置
	/// <summary>
	/// Silver side of row 1. Sell rows use it as the silver received and buy rows as the silver
	/// spent. Update clamps it every frame and sets it back to 0 after each trade attempt.
	/// </summary>
	public static int num_1;		//交易数量
	/// <summary>
	/// Resource units per one silver. It is recomputed every frame from sale_temp_N and
	/// Price_Value, so it is never kept between frames.
	/// </summary>
	private int rate_1;				//交易汇率
	/// <summary>
	/// Resource amount moved by a trade, num times rate.
	/// </summary>
	private int Value_1;			//总价
	/// <summary>
	/// Set by a confirm button. The next Update that runs with the panel open performs or rejects
	/// the trade and clears it.
	/// </summary>
	public static bool on_1;		//实现
	
	// Button2
	public UILabel label_name_2;	//名称
	public UILabel label_tip0_2;	//Tip
	public UILabel label_tip1_2;	//Tips
	public UILabel label_tip2_2;	//Num
	public UILabel label_setNum_2;	//设置
	public static int num_2;		//交易数量
	private int rate_2;				//交易汇率
	private int Value_2;			//总价
	public static bool on_2;		//实现
	
	// Button3
	public UILabel label_name_3;	//名称
	public UILabel label_tip0_3;	//Tip
	public UILabel label_tip1_3;	//Tips
	public UILabel label_tip2_3;	//Num
	public UILabel label_setNum_3;	//设置
	public static int num_3;		//交易数量
	private int rate_3;				//交易汇率
	private int Value_3;			//总价
	public static bool on_3;		//实现
	
	// Button4
	public UILabel label_name_4;	//名称
	public UILabel label_tip0_4;	//Tip
	public UILabel label_tip1_4;	//Tips
	public UILabel label_tip2_4;	//Num
	public UILabel label_setNum_4;	//设置
	public static int num_4;		//交易数量
	private int rate_4;				//交易汇率
	private int Value_4;			//总价
	public static bool on_4;		//实现
	
	// Button5
	public UILabel label_name_5;	//名称
	public UILabel label_tip0_5;	//Tip
	public UILabel label_tip1_5;	//Tips
	public UILabel label_tip2_5;	//Num
	public UILabel label_setNum_5;	//设置
	public static int num_5;		//交易数量
	private int rate_5;				//交易汇率
	private int Value_5;			//总价
	public static bool on_5;		//实现
	
	// Button6
	public UILabel label_name_6;	//名称
	public UILabel label_tip0_6;	//Tip
	public UILabel label_tip1_6;	//Tips
	public UILabel label_tip2_6;	//Num
	public UILabel label_setNum_6;	//设置
	public static int num_6;		//交易数量
	private int rate_6;				//交易汇率
	private int Value_6;			//总价
	public static bool on_6;		//实现

	// Button7
	public UILabel label_name_7;	//名称
	public UILabel label_tip0_7;	//Tip
	public UILabel label_tip1_7;	//Tips
	public UILabel label_tip2_7;	//Num
	public UILabel label_setNum_7;	//设置
	/// <summary>
	/// For buy rows num is the silver paid and Value is the resource received; rate_7 grows with
	/// the market level instead of shrinking.
	/// </summary>
	public static int num_7;		//交易数量
	private int rate_7;				//交易汇率
	private int Value_7;			//总价
	public static bool on_7;		//实现
	
	// Button8
	public UILabel label_name_8;	//名称
	public UILabel label_tip0_8;	//Tip
	public UILabel label_tip1_8;	//Tips
	public UILabel label_tip2_8;	//Num
	public UILabel label_setNum_8;	//设置
	public static int num_8;		//交易数量
	private int rate_8;				//交易汇率
	private int Value_8;			//总价
	public static bool on_8;		//实现
	
	// Button9
	public UILabel label_name_9;	//名称
	public UILabel label_tip0_9;	//Tip
	public UILabel label_tip1_9;	//Tips
	public UILabel label_tip2_9;	//Num
	public UILabel label_setNum_9;	//设置
	public static int num_9;		//交易数量
	private int rate_9;				//交易汇率
	private int Value_9;			//总价
	public static bool on_9;		//实现
	
	// Button10
	public UILabel label_name_10; //名称
	public UILabel label_tip0_10; //Tip
	public UILabel label_tip1_10; //Tips
	public UILabel label_tip2_10; //Num
	public UILabel label_setNum_10; //设置
	public static int num_10;		  //交易数量
	private int rate_10;			  //交易汇率
	private int Value_10;			  //总价
	public static bool on_10;		  //实现
	
	// Button11
	public UILabel label_name_11; //名称
	public UILabel label_tip0_11; //Tip
	public UILabel label_tip1_11; //Tips
	public UILabel label_tip2_11; //Num
	public UILabel label_setNum_11; //设置
	public static int num_11;		  //交易数量
	private int rate_11;			  //交易汇率
	private int Value_11;			  //总价
	public static bool on_11;		  //实现
	
	// Button12
	public UILabel label_name_12; //名称
	public UILabel label_tip0_12; //Tip
	public UILabel label_tip1_12; //Tips
	public UILabel label_tip2_12; //Num
	public UILabel label_setNum_12; //设置
	public static int num_12;		  //交易数量
	private int rate_12;			  //交易汇率
	private int Value_12;			  //总价
	public static bool on_12;		  //实现

	private bool ReTurn;

	/// <summary>
	/// Price factor in the range 0.5 to 1. Sell rates are multiplied by it and buy rates by 2 minus
	/// it. A higher level therefore means fewer units given per silver when selling and more units
	/// received per silver when buying.
	/// </summary>
	private float Price_Value;

	/// <summary>
	/// Remaining stock for buy rows 7 to 12 in order (food, iron, stone, cloth, skin, wood). Each
	/// purchase lowers it and saves it at once under the PlayerPrefs key of the same name.
	/// </summary>
	public static int Market_ValueMax_1;
	public static int Market_ValueMax_2;
	public static int Market_ValueMax_3;
	public static int Market_ValueMax_4;
	public static int Market_ValueMax_5;
	public static int Market_ValueMax_6;

	/// <summary>
	/// Default stock, set in Start to the market building level times 300. It is used only when a
	/// row has no saved stock yet.
	/// </summary>
	public static int Market_ValueMax_All = 0;
	
	//--------

	//价格
	private int sale_temp_1 = 30; //粮
	private int sale_temp_2 = 20; //铁
	private int sale_temp_3 = 30; //石
	private int sale_temp_4 = 15; //布
	private int sale_temp_5 = 12; //皮
	private int sale_temp_6 = 50; //木

	/// <summary>
	/// Base buy rates for rows 7 to 12: resource units per silver before 2 - Price_Value scales
	/// them up.
	/// </summary>
	private int sale_temp_7 = 20; //粮
	private int sale_temp_8 = 14; //铁
	private int sale_temp_9 = 20; //石
	private int sale_temp_10 = 10; //布
	private int sale_temp_11 = 8; //皮
	private int sale_temp_12 = 34; //木
	
	// Use this for initialization
	void Start () {
		
		// A missing Build_Market key counts as level 1, giving 300. Each row's saved stock falls
		// back to this cap when its own key is missing, so a new save starts every buy row full.
		Market_ValueMax_All = PlayerPrefs.GetInt ("Build_Market", 1) * 300;
		Market_ValueMax_1 = PlayerPrefs.GetInt ("Market_ValueMax_1", Market_ValueMax_All);
		Market_ValueMax_2 = PlayerPrefs.GetInt ("Market_ValueMax_2", Market_ValueMax_All);
		Market_ValueMax_3 = PlayerPrefs.GetInt ("Market_ValueMax_3", Market_ValueMax_All);
		Market_ValueMax_4 = PlayerPrefs.GetInt ("Market_ValueMax_4", Market_ValueMax_All);
		Market_ValueMax_5 = PlayerPrefs.GetInt ("Market_ValueMax_5", Market_ValueMax_All);
		Market_ValueMax_6 = PlayerPrefs.GetInt ("Market_ValueMax_6", Market_ValueMax_All);

	}
	
	// Update is called once per frame
	void Update () {
		// Everything below, including trades queued by on_N, waits until the panel is open. A flag
		// set while it is closed is carried out the next time it opens.
		if (UI_all.Panel_tab3_on) {
	
			// 汇率表 1/2 下界 //代售
			// 汇率表 1/2 下界 //代购
			//--------
			Price_Value = Mathf.Clamp (1f - ((float)Game.Build_Market_Lv / 100) * 0.5f, 0.5f, 1f);

			//--------
			label_timer.text = Mathf.Clamp ((int)((Game.Market_ValueMax_timer / 60f) % 60f), 0, 59).ToString ("00") + ":" + Mathf.Clamp ((int)(Game.Market_ValueMax_timer % 60f), 0, 59).ToString ("00");

			//--------
			rate_1 = (int)(sale_temp_1 * Price_Value);
			// The upper bound is the most whole silver the food on hand can pay for, so Value_1
			// never exceeds the food held. The clamp also pulls back a num_1 that the buttons
			// pushed below 0 or past the bound. Example: 100 food at rate 22 allows at most 4.
			num_1 = Mathf.Clamp (num_1, 0, Game.Resources_Food / rate_1);
			label_name_1.text = Game.Color_Blue + "卖出 " + Game.Color_White + "粮";
			Value_1 = num_1 * rate_1;
			label_setNum_1.text = Value_1.ToString ();
			// An idle row shows the unit price. Once a quantity is chosen, it shows the silver to
			// be received instead.
			if (num_1 == 0) { 
				label_tip0_1.text = Game.Color_Grey + "当前售价 " + rate_1 + ":1 银两";
				label_tip1_1.text = string.Empty;
				label_tip2_1.text = string.Empty;
			}
			if (num_1 != 0) {
				label_tip0_1.text = string.Empty;
				label_tip1_1.text = "将获得";
				label_tip2_1.text = Game.Color_Blue + num_1 + " 银两";
			}
			// 卖出
			if (on_1 && Game.Resources_Food >= Value_1) {
				on_1 = false;
				Game.Resources_Food -= Value_1;
				Game.Gold += num_1;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功卖出 " + Value_1 + " 粮\n\n" + Game.Color_Yellow + "获得 " + num_1 + " 银两";
				// With the quantity back at 0, the row returns to its price display on the next
				// frame.
				num_1 = 0;
			}
			// Shortage path: it clears the flag and the quantity and puts a message in
			// UI_all.tip_text, but changes no counters.
			if (on_1 && Game.Resources_Food < Value_1) {
				on_1 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "缺少数量";
				num_1 = 0;
			}

			//--------
			rate_2 = (int)(sale_temp_2 * Price_Value);
			num_2 = Mathf.Clamp (num_2, 0, Game.Resources_Iron / rate_2);
			label_name_2.text = Game.Color_Blue + "卖出 " + Game.Color_White + "铁";
			Value_2 = num_2 * rate_2;
			label_setNum_2.text = Value_2.ToString ();
			if (num_2 == 0) { 
				label_tip0_2.text = Game.Color_Grey + "当前售价 " + rate_2 + ":1 银两";
				label_tip1_2.text = string.Empty;
				label_tip2_2.text = string.Empty;
			}
			if (num_2 != 0) {
				label_tip0_2.text = string.Empty;
				label_tip1_2.text = "将获得";
				label_tip2_2.text = Game.Color_Blue + num_2 + " 银两";
			}
			// 卖出
			if (on_2 && Game.Resources_Iron >= Value_2) {
				on_2 = false;
				Game.Resources_Iron -= Value_2;
				Game.Gold += num_2;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功卖出 " + Value_2 + " 铁\n\n" + Game.Color_Yellow + "获得 " + num_2 + " 银两";
				num_2 = 0;
			}
			if (on_2 && Game.Resources_Iron < Value_2) {
				on_2 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "缺少数量";
				num_2 = 0;
			}
			
			//--------
			rate_3 = (int)(sale_temp_3 * Price_Value);
			num_3 = Mathf.Clamp (num_3, 0, Game.Resources_Stone / rate_3);
			label_name_3.text = Game.Color_Blue + "卖出 " + Game.Color_White + "石";
			Value_3 = num_3 * rate_3;
			label_setNum_3.text = Value_3.ToString ();
			if (num_3 == 0) { 
				label_tip0_3.text = Game.Color_Grey + "当前售价 " + rate_3 + ":1 银两";
				label_tip1_3.text = string.Empty;
				label_tip2_3.text = string.Empty;
			}
			if (num_3 != 0) {
				label_tip0_3.text = string.Empty;
				label_tip1_3.text = "将获得";
				label_tip2_3.text = Game.Color_Blue + num_3 + " 银两";
			}
			// 卖出
			if (on_3 && Game.Resources_Stone >= Value_3) {
				on_3 = false;
				Game.Resources_Stone -= Value_3;
				Game.Gold += num_3;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功卖出 " + Value_3 + " 石\n\n" + Game.Color_Yellow + "获得 " + num_3 + " 银两";
				num_3 = 0;
			}
			if (on_3 && Game.Resources_Stone < Value_3) {
				on_3 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "缺少数量";
				num_3 = 0;
			}
			
			//--------
			rate_4 = (int)(sale_temp_4 * Price_Value);
			num_4 = Mathf.Clamp (num_4, 0, Game.Resources_Cloth / rate_4);
			label_name_4.text = Game.Color_Blue + "卖出 " + Game.Color_White + "布";
			Value_4 = num_4 * rate_4;
			label_setNum_4.text = Value_4.ToString ();
			if (num_4 == 0) { 
				label_tip0_4.text = Game.Color_Grey + "当前售价 " + rate_4 + ":1 银两";
				label_tip1_4.text = string.Empty;
				label_tip2_4.text = string.Empty;
			}
			if (num_4 != 0) {
				label_tip0_4.text = string.Empty;
				label_tip1_4.text = "将获得";
				label_tip2_4.text = Game.Color_Blue + num_4 + " 银两";
			}
			// 卖出
			if (on_4 && Game.Resources_Cloth >= Value_4) {
				on_4 = false;
				Game.Resources_Cloth -= Value_4;
				Game.Gold += num_4;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功卖出 " + Value_4 + " 布\n\n" + Game.Color_Yellow + "获得 " + num_4 + " 银两";
				num_4 = 0;
			}
			if (on_4 && Game.Resources_Cloth < Value_4) {
				on_4 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "缺少数量";
				num_4 = 0;
			}
			
			//--------
			rate_5 = (int)(sale_temp_5 * Price_Value);
			num_5 = Mathf.Clamp (num_5, 0, Game.Resources_Skin / rate_5);
			label_name_5.text = Game.Color_Blue + "卖出 " + Game.Color_White + "皮";
			Value_5 = num_5 * rate_5;
			label_setNum_5.text = Value_5.ToString ();
			if (num_5 == 0) { 
				label_tip0_5.text = Game.Color_Grey + "当前售价 " + rate_5 + ":1 银两";
				label_tip1_5.text = string.Empty;
				label_tip2_5.text = string.Empty;
			}
			if (num_5 != 0) {
				label_tip0_5.text = string.Empty;
				label_tip1_5.text = "将获得";
				label_tip2_5.text = Game.Color_Blue + num_5 + " 银两";
			}
			// 卖出
			if (on_5 && Game.Resources_Skin >= Value_5) {
				on_5 = false;
				Game.Resources_Skin -= Value_5;
				Game.Gold += num_5;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功卖出 " + Value_5 + " 皮\n\n" + Game.Color_Yellow + "获得 " + num_5 + " 银两";
				num_5 = 0;
			}
			if (on_5 && Game.Resources_Skin < Value_5) {
				on_5 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "缺少数量";
				num_5 = 0;
			}
			
			//--------
			rate_6 = (int)(sale_temp_6 * Price_Value);
			num_6 = Mathf.Clamp (num_6, 0, Game.Resources_Wood / rate_6);
			label_name_6.text = Game.Color_Blue + "卖出 " + Game.Color_White + "木";
			Value_6 = num_6 * rate_6;
			label_setNum_6.text = Value_6.ToString ();
			if (num_6 == 0) { 
				label_tip0_6.text = Game.Color_Grey + "当前售价 " + rate_6 + ":1 银两";
				label_tip1_6.text = string.Empty;
				label_tip2_6.text = string.Empty;
			}
			if (num_6 != 0) {
				label_tip0_6.text = string.Empty;
				label_tip1_6.text = "将获得";
				label_tip2_6.text = Game.Color_Blue + num_6 + " 银两";
			}
			// 卖出
			if (on_6 && Game.Resources_Wood >= Value_6) {
				on_6 = false;
				Game.Resources_Wood -= Value_6;
				Game.Gold += num_6;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功卖出 " + Value_6 + " 木\n\n" + Game.Color_Yellow + "获得 " + num_6 + " 银两";
				num_6 = 0;
			}
			if (on_6 && Game.Resources_Wood < Value_6) {
				on_6 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "缺少数量";
				num_6 = 0;
			}
			
			//-------- 买入
			rate_7 = (int)(sale_temp_7 * (2 - Price_Value));
			// The inner clamp caps num_7 at both Gold and the whole silver the remaining stock can
			// fill, which keeps Value_7 within the stock. Example: 300 stock at rate 25 allows 12,
			// so with 5 Gold the cap is 5 and with 50 Gold it is 12.
			num_7 = Mathf.Clamp (num_7, 0, Mathf.Clamp (Game.Gold, 0, Market_ValueMax_1 / rate_7));
			Value_7 = num_7 * rate_7;
			// The row title also shows the remaining stock, so it changes right after each
			// purchase.
			label_name_7.text = Game.Color_Green + "购入 " + Game.Color_White + "粮" + Game.Color_Blue + " [库存 " + Market_ValueMax_1 + "]";
			label_setNum_7.text = Value_7.ToString ();
			if (num_7 == 0) { 
				label_tip0_7.text = Game.Color_Grey + "当前价格 " + rate_7 + ":1 银两";
				label_tip1_7.text = string.Empty;
				label_tip2_7.text = string.Empty;
			}
			if (num_7 != 0) {
				label_tip0_7.text = string.Empty;
				label_tip1_7.text = "需花费";
				label_tip2_7.text = Game.Color_Blue + num_7 + " 银两";
			}
			// 买入
			if (on_7 && Game.Gold >= num_7) {
				on_7 = false;
				Game.Resources_Food += Value_7;
				Market_ValueMax_1 -= Value_7;
				PlayerPrefs.SetInt ("Market_ValueMax_1", Market_ValueMax_1);
				Game.Gold -= num_7;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功买入 " + Value_7 + " 粮\n\n" + Game.Color_Red + "花费 " + num_7 + " 银两";
				num_7 = 0;
			}
			// Not enough silver: the flag and quantity are cleared with a message, and no counter
			// changes.
			if (on_7 && Game.Gold < num_7) {
				on_7 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_Red + "缺少资金";
				num_7 = 0;
			}
			
			//--------
			rate_8 = (int)(sale_temp_8 * (2 - Price_Value));
			num_8 = Mathf.Clamp (num_8, 0, Mathf.Clamp (Game.Gold, 0, Market_ValueMax_2 / rate_8));
			Value_8 = num_8 * rate_8;
			label_name_8.text = Game.Color_Green + "购入 " + Game.Color_White + "铁" + Game.Color_Blue + " [库存 " + Market_ValueMax_2 + "]";
			label_setNum_8.text = Value_8.ToString ();
			if (num_8 == 0) { 
				label_tip0_8.text = Game.Color_Grey + "当前价格 " + rate_8 + ":1 银两";
				label_tip1_8.text = string.Empty;
				label_tip2_8.text = string.Empty;
			}
			if (num_8 != 0) {
				label_tip0_8.text = string.Empty;
				label_tip1_8.text = "需花费";
				label_tip2_8.text = Game.Color_Blue + num_8 + " 银两";
			}
			// 买入
			if (on_8 && Game.Gold >= num_8) {
				on_8 = false;
				Game.Resources_Iron += Value_8;
				Market_ValueMax_2 -= Value_8;
				PlayerPrefs.SetInt ("Market_ValueMax_2", Market_ValueMax_2);
				Game.Gold -= num_8;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功买入 " + Value_8 + " 铁\n\n" + Game.Color_Red + "花费 " + num_8 + " 银两";
				num_8 = 0;
			}
			if (on_8 && Game.Gold < num_8) {
				on_8 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_Red + "缺少资金";
				num_8 = 0;
			}
			
			//--------
			rate_9 = (int)(sale_temp_9 * (2 - Price_Value));
			num_9 = Mathf.Clamp (num_9, 0, Mathf.Clamp (Game.Gold, 0, Market_ValueMax_3 / rate_9));
			Value_9 = num_9 * rate_9;
			label_name_9.text = Game.Color_Green + "购入 " + Game.Color_White + "石" + Game.Color_Blue + " [库存 " + Market_ValueMax_3 + "]";
			label_setNum_9.text = Value_9.ToString ();
			if (num_9 == 0) { 
				label_tip0_9.text = Game.Color_Grey + "当前价格 " + rate_9 + ":1 银两";
				label_tip1_9.text = string.Empty;
				label_tip2_9.text = string.Empty;
			}
			if (num_9 != 0) {
				label_tip0_9.text = string.Empty;
				label_tip1_9.text = "需花费";
				label_tip2_9.text = Game.Color_Blue + num_9 + " 银两";
			}
			// 买入
			if (on_9 && Game.Gold >= num_9) {
				on_9 = false;
				Game.Resources_Stone += Value_9;
				Market_ValueMax_3 -= Value_9;
				PlayerPrefs.SetInt ("Market_ValueMax_3", Market_ValueMax_3);
				Game.Gold -= num_9;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功买入 " + Value_9 + " 石\n\n" + Game.Color_Red + "花费 " + num_9 + " 银两";
				num_9 = 0;
			}
			if (on_9 && Game.Gold < num_9) {
				on_9 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_Red + "缺少资金";
				num_9 = 0;
			}
			
			//--------
			rate_10 = (int)(sale_temp_10 * (2 - Price_Value));
			num_10 = Mathf.Clamp (num_10, 0, Mathf.Clamp (Game.Gold, 0, Market_ValueMax_4 / rate_10));
			Value_10 = num_10 * rate_10;
			label_name_10.text = Game.Color_Green + "购入 " + Game.Color_White + "布" + Game.Color_Blue + " [库存 " + Market_ValueMax_4 + "]";
			label_setNum_10.text = Value_10.ToString ();
			if (num_10 == 0) { 
				label_tip0_10.text = Game.Color_Grey + "当前价格 " + rate_10 + ":1 银两";
				label_tip1_10.text = string.Empty;
				label_tip2_10.text = string.Empty;
			}
			if (num_10 != 0) {
				label_tip0_10.text = string.Empty;
				label_tip1_10.text = "需花费";
				label_tip2_10.text = Game.Color_Blue + num_10 + " 银两";
			}
			// 买入
			if (on_10 && Game.Gold >= num_10) {
				on_10 = false;
				Game.Resources_Cloth += Value_10;
				Market_ValueMax_4 -= Value_10;
				PlayerPrefs.SetInt ("Market_ValueMax_4", Market_ValueMax_4);
				Game.Gold -= num_10;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功买入 " + Value_10 + " 布\n\n" + Game.Color_Red + "花费 " + num_10 + " 银两";
				num_10 = 0;
			}
			if (on_10 && Game.Gold < num_10) {
				on_10 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_Red + "缺少资金";
				num_10 = 0;
			}
			
			//--------
			rate_11 = (int)(sale_temp_11 * (2 - Price_Value));
			num_11 = Mathf.Clamp (num_11, 0, Mathf.Clamp (Game.Gold, 0, Market_ValueMax_5 / rate_11));
			Value_11 = num_11 * rate_11;
			label_name_11.text = Game.Color_Green + "购入 " + Game.Color_White + "皮" + Game.Color_Blue + " [库存 " + Market_ValueMax_5 + "]";
			label_setNum_11.text = Value_11.ToString ();
			if (num_11 == 0) { 
				label_tip0_11.text = Game.Color_Grey + "当前价格 " + rate_11 + ":1 银两";
				label_tip1_11.text = string.Empty;
				label_tip2_11.text = string.Empty;
			}
			if (num_11 != 0) {
				label_tip0_11.text = string.Empty;
				label_tip1_11.text = "需花费";
				label_tip2_11.text = Game.Color_Blue + num_11 + " 银两";
			}
			// 买入
			if (on_11 && Game.Gold >= num_11) {
				on_11 = false;
				Game.Resources_Skin += Value_11;
				Market_ValueMax_5 -= Value_11;
				PlayerPrefs.SetInt ("Market_ValueMax_5", Market_ValueMax_5);
				Game.Gold -= num_11;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功买入 " + Value_11 + " 皮\n\n" + Game.Color_Red + "花费 " + num_11 + " 银两";
				num_11 = 0;
			}
			if (on_11 && Game.Gold < num_11) {
				on_11 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_Red + "缺少资金";
				num_11 = 0;
			}
			
			//--------
			rate_12 = (int)(sale_temp_12 * (2 - Price_Value));
			num_12 = Mathf.Clamp (num_12, 0, Mathf.Clamp (Game.Gold, 0, Market_ValueMax_6 / rate_12));
			Value_12 = num_12 * rate_12;
			label_name_12.text = Game.Color_Green + "购入 " + Game.Color_White + "木" + Game.Color_Blue + " [库存 " + Market_ValueMax_6 + "]";
			label_setNum_12.text = Value_12.ToString ();
			if (num_12 == 0) { 
				label_tip0_12.text = Game.Color_Grey + "当前价格 " + rate_12 + ":1 银两";
				label_tip1_12.text = string.Empty;
				label_tip2_12.text = string.Empty;
			}
			if (num_12 != 0) {
				label_tip0_12.text = string.Empty;
				label_tip1_12.text = "需花费";
				label_tip2_12.text = Game.Color_Blue + num_12 + " 银两";
			}
			// 买入
			if (on_12 && Game.Gold >= num_12) {
				on_12 = false;
				Game.Resources_Wood += Value_12;
				Market_ValueMax_6 -= Value_12;
				PlayerPrefs.SetInt ("Market_ValueMax_6", Market_ValueMax_6);
				Game.Gold -= num_12;
				Game.GameReTurn();
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_White + "成功买入 " + Value_12 + " 木\n\n" + Game.Color_Red + "花费 " + num_12 + " 银两";
				num_12 = 0;
			}
			if (on_12 && Game.Gold < num_12) {
				on_12 = false;
				UI_all.OpenUI (10000);
				UI_all.tip_text = Game.Color_Red + "缺少资金";
				num_12 = 0;
			}

		}
	}

	void ReTurnView () {

	}

}

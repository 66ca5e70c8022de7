/*
 * Builds each scene's object tree when Engine runs the builder that Host registered under the
 * scene's name, at the end of the frame in which a load was asked for. Script is the common path:
 * it creates a named object under a parent, adds one component (whose Awake runs at once), applies
 * the caller's setter, and then lets Fill create objects for the fields still empty. Button,
 * Panel, Dialog, Open and Close all go through Script. An object made with a null parent is a
 * scene root, and Prefab takes such an object out of the roots so that it only serves as an
 * original for copies. Because a setter runs before Fill, every field it assigns is kept, and a
 * later Fill on the same script only adds what is still missing.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Purchasing;

// The scenes `loading`, `start` and `playing`, built in code as the editor would have saved them: which objects carry
// which scripts, with their Num values, the prefabs that lists and effects copy, and an object for each field that a
// script leaves empty. A panel's buttons and lists stand under the panel, so that a hidden panel can't be clicked;
// a script that must run while its panel is hidden (Fire, UI_PlayerView_recruit, AppStore_obj, UI_tab5) stands beside it.
public static class Scenes
{
	public static void Loading()
	{
		MainCamera();
		// Script fills with no prefixes, so every empty object or component field of UI_loading
		// gets its own child object.
		Script<UI_loading>("UI_loading", null);
	}

	public static void Start()
	{
		MainCamera();
		Script<Game>("Game", null);
		Script<Player_all>("Player_all", null);
		Script<Player_key>("Player_key", null);
		// Made with Obj and AddComponent instead of Script, so nothing is filled yet: the panels
		// are assigned first, and the final Fill(start) adds objects only for the fields that are
		// still empty after that.
		UI_start start = Obj("UI_start", null).AddComponent<UI_start>();

		start.Panel_start = Panel("Panel_start", start);
		StartButton(0, start.Panel_start);
		StartButton(9, start.Panel_start);

		start.Panel_goon = Panel("Panel_goon", start);
		// Only fields whose names start with label_goon_ are filled here, as children of
		// Panel_goon, so they are hidden along with that panel.
		Fill(start, start.Panel_goon, "label_goon_");
		StartButton(10000, start.Panel_goon);

		start.Panel_PlayerList = Panel("Panel_PlayerList", start);
		Fill(start, start.Panel_PlayerList, "label_soul");
		StartButton(2, start.Panel_PlayerList);
		StartButton(7, start.Panel_PlayerList);
		start.PlayerList_ScrollView_obj = Script<UIScrollView>("PlayerList_ScrollView", start.Panel_PlayerList);
		start.PlayerList_Grid_Tag_obj = Script<UIGrid>("PlayerList_Grid", start.PlayerList_ScrollView_obj).gameObject;
		// The list button is built as a root and then taken out of the scene by Prefab, so it is
		// never updated, listed or clicked itself; the grid above stands under the scroll view,
		// which stands under Panel_PlayerList.
		start.PlayerList_button_obj = Prefab(Button<UI_start_PlayerList_button>("PlayerList_button", null));

		start.Panel_PlayerUse = Panel("Panel_PlayerUse", start);
		start.Panel_PlayerUse.gameObject.AddComponent<UI_start_PlayerUse>();
		Fill(start, start.Panel_PlayerUse, "PlayerUse_");
		StartButton(1, start.Panel_PlayerUse);
		StartButton(6, start.Panel_PlayerUse);
		Button<UI_start_TipKey>("UI_start_TipKey", start.Panel_PlayerUse);

		start.Panel_tip = Panel("Panel_tip", start);
		Fill(start, start.Panel_tip, "label_tip");
		StartButton(4, start.Panel_tip);

		start.Panel_input = Panel("Panel_input", start);
		UIInput input = Script<UIInput>("Input_name", start.Panel_input);
		// The setter stores the Input_name object made just above, so the Fill inside Script
		// leaves that field alone.
		Button<UI_start_InputKey>("UI_start_InputKey", start.Panel_input, k => k.Input_name = input);
		StartButton(8, start.Panel_input);
		// Runs last, so every field assigned above is kept; whatever is still empty gets an object
		// directly under UI_start.
		Fill(start);
	}

	public static void Playing()
	{
		MainCamera();
		Script<Game>("Game", null);
		Script<Player_all>("Player_all", null);
		Script<Player_Arms>("Player_Arms", null);
		Script<Player_ApcArms>("Player_ApcArms", null);
		Script<Npc_Arms>("Npc_Arms", null);
		Script<Fire_War>("Fire_War", null);
		Script<Game_OffLineGet>("Game_OffLineGet", null);
		Script<TGSDK_obj>("TGSDK_obj", null);
		Script<UnityAdsExample>("UnityAdsExample", null);
		Script<AppStore>("AppStore", null);
		// The setter adds an AudioSource to the same object as Sound_on before Fill runs; the two
		// BGM objects below get one the same way and also have BGM set.
		Script<Sound_on>("Sound", null, s => s.gameObject.AddComponent<AudioSource>());

		UI_all all = Obj("UI_all", null).AddComponent<UI_all>();
		all.BGM_obj1 = Script<Sound_on>("BGM_obj1", all, s => { s.BGM = true; s.gameObject.AddComponent<AudioSource>(); }).gameObject;
		all.BGM_obj2 = Script<Sound_on>("BGM_obj2", all, s => { s.BGM = true; s.gameObject.AddComponent<AudioSource>(); }).gameObject;
		// This speed button stands directly under UI_all, not under Panel_Scene, so hiding the
		// city panel does not hide it.
		all.UI_button_speed = Button<UI_button>("UI_button_3", all, b => b.Num = 3).gameObject;

		// The city
		all.Panel_Scene = Panel("Panel_Scene", all);
		Script<UI_main>("UI_main", all.Panel_Scene);
		// The setter runs inside Script before the loop moves on, so capturing i still gives each
		// button its own value: UI_main_Resources_button_4 gets Num 4.
		for (int i = 1; i <= 9; i++) Button<UI_main_Resources_button>("UI_main_Resources_button_" + i, all.Panel_Scene, b => b.Num = i);
		for (int i = 0; i <= 5; i++) Open(i, all.Panel_Scene);
		Button<UI_button>("UI_button_1", all.Panel_Scene, b => b.Num = 1);
		Button<UI_button>("UI_button_2", all.Panel_Scene, b => b.Num = 2);

		all.Panel_Resources = Dialog("Panel_Resources", all, 6);
		Script<UI_Resources>("UI_Resources", all.Panel_Resources);
		for (int i = 0; i <= 4; i++) Button<UI_Resources_button>("UI_Resources_button_" + i, all.Panel_Resources, b => b.Num = i);

		all.Panel_SpeedUp = Dialog("Panel_SpeedUp", all, 13);
		Fill(all, all.Panel_SpeedUp, "label_SpeedUp_tip");
		Button<UI_SpeedUp_button>("UI_SpeedUp_button_1", all.Panel_SpeedUp, b => b.Num = 1);

		all.Panel_tab3 = Dialog("Panel_tab3", all, 3);
		Script<UI_tab3>("UI_tab3", all.Panel_tab3);
		for (int i = 10; i <= 120; i += 10)
		{
			// Twelve rows of three buttons, each named by its Num: i = 30 with k = 2 gives
			// UI_tab3_button_32 with Num 32, so the Nums run 10–12, 20–22 and so on up to 120–122.
			for (int k = 0; k <= 2; k++) Button<UI_tab3_button>("UI_tab3_button_" + (i + k), all.Panel_tab3, b => b.Num = i + k);
		}

		all.Panel_tab4 = Dialog("Panel_tab4", all, 4);
		Script<UI_tab4>("UI_tab4", all.Panel_tab4);
		Script<AppStore_obj>("AppStore_obj", all, store =>
		{
			for (int i = 1; i <= 6; i++)
			{
				// A copy of i is needed because onClick runs later, on a click; capturing the loop
				// variable itself would give all six buttons its value after the loop, which is 7.
				int pack = i;
				UIButton buy = Script<UIButton>("button_Buy" + i, all.Panel_tab4, b => b.onClick = () => AppStore.Buy(pack));
				// The fields button_Buy1..6 and label_Buy1..6 are found by name from the loop
				// index; each label is a child of its buy button.
				typeof(AppStore_obj).GetField("button_Buy" + i).SetValue(store, buy);
				typeof(AppStore_obj).GetField("label_Buy" + i).SetValue(store, Script<UILabel>("label_Buy" + i, buy));
			}
		});
		// The IAPButton object is made a child of GpIap_button and stored in its TagButton_obj
		// field before Fill runs.
		Button<GpIap_button>("GpIap_button", all.Panel_tab4, b => b.TagButton_obj = Script<IAPButton>("TagButton_obj", b).gameObject);

		// This UI_tab5 keeps Num 0 and stands beside Panel_tab5; the objects UI_tab5_1, _2 and _3
		// below carry Num 1 to 3 and sit in the panels they act on.
		Script<UI_tab5>("UI_tab5", all);
		all.Panel_tab5 = Dialog("Panel_tab5", all, 5);
		all.Panel_tab_5_1 = Panel("Panel_tab_5_1", all.Panel_tab5);
		// Open IDs pair with Dialog IDs: open_18 carries the ID given to Panel_SeizePowerTip
		// below, and open_20 carries Panel_dk_ReStart's ID 20. UI_tab5 closes those dialogs by the
		// same numbers.
		Open(18, all.Panel_tab_5_1);
		all.Panel_tab_5_2 = Panel("Panel_tab_5_2", all.Panel_tab5);
		Button<UI_tab5>("UI_tab5_2", all.Panel_tab_5_2, b => b.Num = 2);
		all.Panel_tab_5_3 = Panel("Panel_tab_5_3", all.Panel_tab5);
		Open(20, all.Panel_tab5);
		all.Panel_SeizePowerTip = Dialog("Panel_SeizePowerTip", all, 18);
		Fill(all, all.Panel_SeizePowerTip, "label_SeizePowerTip_text");
		Button<UI_tab5>("UI_tab5_1", all.Panel_SeizePowerTip, b => b.Num = 1);
		all.Panel_dk_ReStart = Dialog("Panel_dk_ReStart", all, 20);
		Fill(all, all.Panel_dk_ReStart, "label_dk_ReStart_tip");
		Button<UI_tab5>("UI_tab5_3", all.Panel_dk_ReStart, b => b.Num = 3);

		// Officers and army
		all.Panel_tab1 = Dialog("Panel_tab1", all, 1);
		Button<UI_tab1_button>("UI_tab1_button_0", all.Panel_tab1);
		Script<UI_tab1>("UI_tab1", all.Panel_tab1, t =>
		{
			t.UI_tab1_ScrollView_obj = Script<UIScrollView>("UI_tab1_ScrollView", t);
			t.UI_tab1_Grid_Tag_obj = Script<UIGrid>("UI_tab1_Grid", t.UI_tab1_ScrollView_obj).gameObject;
			t.UI_tab1_button_obj = Prefab(Button<UI_tab1_button>("UI_tab1_button", null));
		});

		all.Panel_PlayerView = Dialog("Panel_PlayerView", all, 11);
		Script<UI_PlayerView>("UI_PlayerView", all.Panel_PlayerView);
		// open_19 and open_14 carry the IDs of Panel_dk_ApcLvup and Panel_dk_ApcDelete, which are
		// made just below.
		Open(19, all.Panel_PlayerView);
		Open(14, all.Panel_PlayerView);
		all.Panel_dk_ApcLvup = Dialog("Panel_dk_ApcLvup", all, 19);
		Fill(all, all.Panel_dk_ApcLvup, "label_ApcLvup_tip");
		Button<UI_PlayerView_lvup_button>("UI_PlayerView_lvup_button", all.Panel_dk_ApcLvup);
		all.Panel_dk_ApcDelete = Dialog("Panel_dk_ApcDelete", all, 14);
		Fill(all, all.Panel_dk_ApcDelete, "label_ApcDelete_tip");
		Button<UI_PlayerView_delete_button>("UI_PlayerView_delete_button", all.Panel_dk_ApcDelete);

		all.Panel_PlayerView_recruit = Dialog("Panel_PlayerView_recruit", all, 12);
		// The script stands under UI_all, but its empty fields are filled under
		// Panel_PlayerView_recruit, so its labels are hidden with that panel while the script
		// itself keeps running.
		Script<UI_PlayerView_recruit>("UI_PlayerView_recruit", all, r => Fill(r, all.Panel_PlayerView_recruit));
		for (int i = 0; i <= 1; i++) Button<UI_PlayerView_recruit_button>("UI_PlayerView_recruit_button_" + i, all.Panel_PlayerView_recruit, b => b.Num = i);

		all.Panel_tab2 = Dialog("Panel_tab2", all, 2);
		all.Panel_tab2_select = Dialog("Panel_tab2_select", all, 9);
		Script<UI_tab2>("UI_tab2", all.Panel_tab2, t =>
		{
			// Set inside the setter, so these fields point into Panel_tab2_select (ID 9) even
			// though the script stands under Panel_tab2; Fill then skips them.
			t.label_tip = Script<UILabel>("label_tip", all.Panel_tab2_select);
			t.UI_tab2_select_ScrollView_obj = Script<UIScrollView>("UI_tab2_select_ScrollView", all.Panel_tab2_select);
			t.UI_tab2_select_Grid_Tag_obj = Script<UIGrid>("UI_tab2_select_Grid", t.UI_tab2_select_ScrollView_obj).gameObject;
			t.UI_tab2_select_button_obj = Prefab(Button<UI_tab2_select_button>("UI_tab2_select_button", null));
		});
		foreach (int i in new[] { 11, 12, 13, 14, 15, 0, 1, 2, 3 }) Button<UI_tab2_button>("UI_tab2_button_" + i, all.Panel_tab2, b => b.Num = i);
		// This button also carries a UIScrollBar, which Host's set command looks for on the named
		// object, so a value from 0 to 1 can be set on it; UI_tab2_levy_button_3 below is built
		// the same way.
		Button<UI_tab2_button>("UI_tab2_button_4", all.Panel_tab2, b => { b.Num = 4; b.gameObject.AddComponent<UIScrollBar>(); });
		Open(16, all.Panel_tab2);
		Open(21, all.Panel_tab2);

		all.Panel_tab2_levy = Dialog("Panel_tab2_levy", all, 10);
		Script<UI_tab2_levy>("UI_tab2_levy", all.Panel_tab2_levy);
		for (int i = 0; i <= 2; i++) Button<UI_tab2_levy_button>("UI_tab2_levy_button_" + i, all.Panel_tab2_levy, b => b.Num = i);
		Button<UI_tab2_levy_button>("UI_tab2_levy_button_3", all.Panel_tab2_levy, b => { b.Num = 3; b.gameObject.AddComponent<UIScrollBar>(); });

		all.Panel_tab2_arms = Dialog("Panel_tab2_arms", all, 16);
		for (int i = 1; i <= 4; i++) Button<UI_tab2_arms_button>("UI_tab2_arms_button_" + i, all.Panel_tab2_arms, b => b.Num = i);

		all.Panel_tab2_ApcArms = Dialog("Panel_tab2_ApcArms", all, 21);
		Script<UI_tab2_ApcArms>("UI_tab2_ApcArms", all.Panel_tab2_ApcArms, t =>
		{
			t.UI_tab2_ApcArms_ScrollView_obj = Script<UIScrollView>("UI_tab2_ApcArms_ScrollView", t);
			t.UI_tab2_ApcArms_Grid_Tag_obj = Script<UIGrid>("UI_tab2_ApcArms_Grid", t.UI_tab2_ApcArms_ScrollView_obj).gameObject;
			// Name is set to an empty string on the prefab before Fill runs.
			t.UI_tab2_ApcArms_button_obj = Prefab(Button<UI_tab2_ApcArms_button>("UI_tab2_ApcArms_button", null, b => b.Name = string.Empty));
		});
		for (int i = 1; i <= 4; i++) Button<UI_tab2_ApcArms_button>("UI_tab2_ApcArms_button_" + i, all.Panel_tab2_ApcArms, b => b.Num = i);
		all.Panel_dk_ApcArmsUse = Dialog("Panel_dk_ApcArmsUse", all, 22);
		Fill(all, all.Panel_dk_ApcArmsUse, "Panel_dk_ApcArmsUse_label");
		// Nums 10000 and 10001 sit in the use dialog (ID 22), and 20000 sits in the delete dialog
		// (ID 23), outside the 1–4 range of the panel's own buttons.
		Button<UI_tab2_ApcArms_button>("UI_tab2_ApcArms_button_10000", all.Panel_dk_ApcArmsUse, b => b.Num = 10000);
		Button<UI_tab2_ApcArms_button>("UI_tab2_ApcArms_button_10001", all.Panel_dk_ApcArmsUse, b => b.Num = 10001);
		all.Panel_dk_ApcArmsDelete = Dialog("Panel_dk_ApcArmsDelete", all, 23);
		Fill(all, all.Panel_dk_ApcArmsDelete, "Panel_dk_ApcArmsDelete_label");
		Button<UI_tab2_ApcArms_button>("UI_tab2_ApcArms_button_20000", all.Panel_dk_ApcArmsDelete, b => b.Num = 20000);

		// War
		all.Panel_Fire = Panel("Panel_Fire", all);
		// Must come before the loop: this creates Fire_lan_65, which the loop then uses as the
		// parent of the last button (i = 64 goes under Panel_Fire, i = 65 under Fire_lan_65).
		Fill(all, all.Panel_Fire, "Fire_lan_65");
		for (int i = 1; i <= 65; i++) Button<UI_fire_list>("UI_fire_list_" + i, i < 65 ? all.Panel_Fire : all.Fire_lan_65.transform, b => b.Num = i);
		Close(0, all.Panel_Fire);

		all.Panel_fire_View = Dialog("Panel_fire_View", all, 7);
		Script<UI_fire_view>("UI_fire_view", all.Panel_fire_View, v =>
		{
			for (int i = 1; i <= 6; i++)
			{
				GameObject item = Obj("item_obj" + i, v);
				typeof(UI_fire_view).GetField("item_obj" + i).SetValue(v, item);
				// Each label_itemsN is a child of item_objN, and both fields are found by name
				// from the loop index.
				typeof(UI_fire_view).GetField("label_items" + i).SetValue(v, Script<UILabel>("label_items" + i, item.transform));
			}
		});
		foreach (int i in new[] { 0, 1, 2, 4 }) Button<UI_fire_view_button>("UI_fire_view_button_" + i, all.Panel_fire_View, b => b.Num = i);
		Open(8, all.Panel_fire_View);

		all.Panel_War = Panel("Panel_War", all);
		Script<Fire>("Fire", all, f =>
		{
			// Read before TagCamera_obj exists; the Main Camera object is the first root of this
			// scene, so it is the camera that Camera.main finds.
			f.MainCamera_obj = Camera.main;
			f.TagCamera_obj = Script<Camera>("TagCamera_obj", f, c => c.gameObject.AddComponent<UICamera>());
			Fill(f, all.Panel_War, "label_");
			f.Player_list = Script<UIGrid>("Player_list", all.Panel_War);
			f.Npc_list = Script<UIGrid>("Npc_list", all.Panel_War);
			// Ten slots, of which only 1 to 9 are filled below, so slot 0 stays null.
			f.Effect_obj_temp = new GameObject[10];
			for (int i = 1; i <= 9; i++) f.Effect_obj_temp[i] = Prefab(Script<DestroyTimer>("Effect_obj_" + i, null, d => d.timer = 1f));
			foreach (int i in new[] { 1, 2, 3, 4, 5, 11, 12, 13, 14, 15 })
			{
				// IDs below 10 (1–5) go under Player_list and 11–15 under Npc_list; each object is
				// also stored in the UI_all field of the same name.
				GameObject o = Script<Fire_Obj>("fire_obj" + i, i < 10 ? f.Player_list : f.Npc_list, b => b.Num = i).gameObject;
				typeof(UI_all).GetField("fire_obj" + i).SetValue(all, o);
			}
		});
		Open(15, all.Panel_War);
		// The win and lose prefabs carry a DestroyTimer of 2 seconds, while the effect prefabs
		// above carry 1 second.
		all.Say_win_obj = Prefab(Script<DestroyTimer>("Say_win_obj", null, d => d.timer = 2f));
		all.Say_lose_obj = Prefab(Script<DestroyTimer>("Say_lose_obj", null, d => d.timer = 2f));

		all.Panel_PL_tip = Dialog("Panel_PL_tip", all, 17);
		// ID 10000 is the dialog that UI_tab5 opens to show a tip when no troops are ready.
		all.Panel_tip = Dialog("Panel_tip", all, 10000);
		Fill(all, all.Panel_tip, "label_tip");
		all.Panel_DeadTip = Panel("Panel_DeadTip", all);
		Fill(all, all.Panel_DeadTip, "label_DeadTip");
		Button<UI_dk_DeadTip>("UI_dk_DeadTip", all.Panel_DeadTip);
		// Last, so the fields assigned above are kept and only those still empty get an object
		// under UI_all.
		Fill(all);
	}

	private static void MainCamera()
	{
		Obj("Main Camera", null).AddComponent<Camera>();
	}

	private static GameObject Obj(string name, Component parent)
	{
		GameObject go = new GameObject(name);
		// The GameObject constructor makes the object a root; setting a parent takes it out of the
		// roots and into the parent's children.
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	private static GameObject Prefab(Component c)
	{
		// The object stays alive but can no longer be reached from the roots, so Engine.Objects
		// skips it, and with it every frame and Host's listings.
		return Engine.Prefab(c.gameObject);
	}

	// An object carrying the script T, set up, with its empty fields filled.
	private static T Script<T>(string name, Component parent, Action<T> set = null) where T : Component, new()
	{
		// In this program AddComponent runs Awake at once, so Awake runs before set and Fill;
		// Start waits for the next frame and sees every field.
		T s = Obj(name, parent).AddComponent<T>();
		set?.Invoke(s);
		Fill(s);
		return s;
	}

	private static T Button<T>(string name, Component parent, Action<T> set = null) where T : Component, new()
	{
		return Script<T>(name, parent, s =>
		{
			// Every Button object carries a UIButton beside the script; Host lists only such
			// objects as buttons, and a click checks that button's isEnabled.
			s.gameObject.AddComponent<UIButton>();
			set?.Invoke(s);
		});
	}

	private static void StartButton(int num, Component panel)
	{
		Button<UI_start_button>("UI_start_button_" + num, panel, b => b.Num = num);
	}

	private static UIPanel Panel(string name, Component parent)
	{
		return Script<UIPanel>(name, parent);
	}

	// A dialog that UI_all opens by its ID, with the button that closes it.
	private static UIPanel Dialog(string name, Component parent, int id)
	{
		UIPanel panel = Panel(name, parent);
		// The close button is a child of the panel, named close_ID, so it can be clicked only
		// while the panel is active.
		Close(id, panel);
		return panel;
	}

	private static void Open(int id, Component parent)
	{
		Button<UI_OpenOrClose>("open_" + id, parent, b => b.UI_ID = id);
	}

	private static void Close(int id, Component parent)
	{
		Button<UI_OpenOrClose>("close_" + id, parent, b => { b.UI_ID = id; b.Open = false; });
	}

	// An object, under parent, for each empty public field of the script whose name starts with one of the prefixes
	// (all of them when none is given): a plain object for a GameObject, else one carrying that component.
	private static void Fill(Component script, Component parent = null, params string[] prefixes)
	{
		foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			// GetFields with Public and Instance includes inherited public fields.
			bool wanted = prefixes.Length == 0 || prefixes.Any(p => f.Name.StartsWith(p));
			// A value-type field never reads as null, so it is always skipped, and a field that
			// was already set, for example by a setter, is kept.
			if (!wanted || f.GetValue(script) != null) continue;
			if (f.FieldType == typeof(GameObject)) f.SetValue(script, Obj(f.Name, parent ?? script));
			else if (typeof(Component).IsAssignableFrom(f.FieldType) && f.FieldType != typeof(Transform))
			{
				// Transform fields are left empty because every object already gets a Transform in
				// its constructor; fields of other types, such as strings, are not touched.
				GameObject go = Obj(f.Name, parent ?? script);
				// The component type is known only at run time, so the generic AddComponent is
				// built for it by reflection; for a MonoBehaviour this still runs its Awake.
				f.SetValue(script, typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(f.FieldType).Invoke(go, null));
			}
		}
	}
}

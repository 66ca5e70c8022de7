using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

// The host's part of the game: it starts the scenes that Scenes builds, runs the frames, and takes typed commands.
public class Host
{
	public const float FrameTime = 1f / 16f;
	private readonly TextWriter output;
	private Dictionary<UILabel, string> shown = new Dictionary<UILabel, string>();

	public Host(TextWriter output)
	{
		this.output = output;
		Engine.Scenes["loading"] = Scenes.Loading;
		Engine.Scenes["start"] = Scenes.Start;
		Engine.Scenes["playing"] = Scenes.Playing;
	}

	// Starts at the loading scene, as the game does, and runs it until the start screen stands.
	public void Start()
	{
		Engine.LoadScene("loading");
		Engine.Frame(0f);
		Frame();
		Show();
		Settle();
		Show();
	}

	public static string SceneName()
	{
		return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
	}

	public void Run(string line)
	{
		string[] word = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
		if (word.Length == 0 || word[0].StartsWith("#")) return;
		string scene = SceneName();
		switch (word[0])
		{
			case "click":
				Click(Find(word, 1), 0f);
				break;
			case "hold":
				Click(Find(word, 1), word.Length > 2 ? Number(word[2]) : 1f);
				break;
			case "type":
				UIInput input = Find(word, 1)?.GetComponent<UIInput>();
				if (input != null) input.value = word.Length > 2 ? word[2] : string.Empty;
				break;
			case "set":
				UIScrollBar bar = Find(word, 1)?.GetComponent<UIScrollBar>();
				if (bar != null) bar.value = word.Length > 2 ? Number(word[2]) : 0f;
				break;
			case "wait":
				Wait(word.Length > 1 ? Number(word[1]) : 1f);
				break;
			case "show":
				Settle();
				Show();
				return;
			default:
				output.WriteLine("? commands: click NAME, hold NAME SECONDS, type NAME TEXT, set NAME 0..1, wait SECONDS, show");
				return;
		}
		Settle();
		if (SceneName() != scene) Show();
		else Changed();
	}

	// Game time passes: frames run until the scaled time adds up to the seconds asked for.
	public void Wait(float seconds)
	{
		for (float passed = 0f; passed < seconds;)
		{
			Frame();
			passed += Time.deltaTime;
		}
	}

	private static void Frame()
	{
		Engine.Frame(FrameTime);
	}

	// A couple of frames so that the scripts answer, and more while a scene loads, whose progress shows first.
	private void Settle()
	{
		Frame();
		Frame();
		if (Engine.Loading) Changed();
		for (int i = 0; i < 2000 && Engine.Loading; i++) Frame();
		Frame();
		Frame();
		PlayerPrefs.Save();
	}

	private static float Number(string text)
	{
		return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float n) ? n : 0f;
	}

	// A click reaches OnPress(true), OnClick() (and what the scene wired to the button) and OnPress(false) of the
	// object's scripts; held, the press lasts that many seconds of frames.
	private void Click(GameObject go, float seconds)
	{
		if (go == null) return;
		UIButton button = go.GetComponent<UIButton>();
		if (button != null && !button.isEnabled)
		{
			output.WriteLine("(" + go.name + " is disabled)");
			return;
		}
		List<MonoBehaviour> scripts = go.components.OfType<MonoBehaviour>().ToList();
		foreach (MonoBehaviour s in scripts) s.SendMessage("OnPress", true);
		if (seconds > 0f) Wait(seconds);
		foreach (MonoBehaviour s in scripts) s.Message("OnClick")?.Invoke();
		button?.onClick?.Invoke();
		foreach (MonoBehaviour s in scripts) s.SendMessage("OnPress", false);
	}

	// The active object of that name; NAME#k is the k-th of several.
	public GameObject Find(string name)
	{
		int k = 1;
		int hash = name.LastIndexOf('#');
		if (hash > 0 && int.TryParse(name.Substring(hash + 1), out k)) name = name.Substring(0, hash);
		GameObject go = Engine.Objects().Where(o => o.name == name && o.activeInHierarchy).Skip(k - 1).FirstOrDefault();
		if (go == null) output.WriteLine("(no active " + name + (k > 1 ? "#" + k : string.Empty) + ")");
		return go;
	}

	private GameObject Find(string[] word, int i)
	{
		return word.Length > i ? Find(word[i]) : null;
	}

	private static IEnumerable<UILabel> Labels()
	{
		return Engine.Objects().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<UILabel>());
	}

	public static string Text(string text)
	{
		return Regex.Replace(text ?? string.Empty, @"\[[0-9A-Fa-f]{6}\]|\[-\]", string.Empty).Replace("\n", " / ");
	}

	private static string Name(Component c)
	{
		Transform parent = c.transform.parent;
		return (parent == null ? string.Empty : parent.gameObject.name + "/") + c.gameObject.name;
	}

	// The labels whose text changed since the last look.
	private void Changed()
	{
		Dictionary<UILabel, string> now = Labels().ToDictionary(l => l, l => l.text);
		foreach (KeyValuePair<UILabel, string> l in now)
		{
			if (!shown.TryGetValue(l.Key, out string before) || before != l.Value) output.WriteLine(Name(l.Key) + ": " + Text(l.Value));
		}
		shown = now;
	}

	// The screen: the active panels, the labels, sprites and bars, and the buttons that a click reaches.
	public void Show()
	{
		output.WriteLine("-- scene: " + SceneName());
		output.WriteLine("panels: " + string.Join(", ", Engine.Objects().Where(o => o.activeInHierarchy && o.GetComponent<UIPanel>() != null).Select(o => o.name)));
		foreach (UILabel l in Labels()) output.WriteLine(Name(l) + ": " + Text(l.text));
		foreach (UISprite s in Engine.Objects().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<UISprite>()).Where(s => s.spriteName != string.Empty))
		{
			output.WriteLine(Name(s) + ": sprite " + s.spriteName);
		}
		foreach (UIScrollBar b in Engine.Objects().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<UIScrollBar>()))
		{
			output.WriteLine(Name(b) + ": value " + b.value.ToString("0.00", CultureInfo.InvariantCulture) + ", size " + b.barSize.ToString("0.00", CultureInfo.InvariantCulture));
		}
		Dictionary<string, int> seen = new Dictionary<string, int>();
		List<string> buttons = new List<string>();
		foreach (GameObject o in Engine.Objects().Where(o => o.activeInHierarchy && o.GetComponent<UIButton>() != null))
		{
			seen[o.name] = seen.TryGetValue(o.name, out int n) ? n + 1 : 1;
			string name = seen[o.name] > 1 || Engine.Objects().Count(x => x.name == o.name && x.activeInHierarchy) > 1 ? o.name + "#" + seen[o.name] : o.name;
			buttons.Add(o.GetComponent<UIButton>().isEnabled ? name : name + " (disabled)");
		}
		output.WriteLine("buttons: " + string.Join(", ", buttons));
		shown = Labels().ToDictionary(l => l, l => l.text);
	}
}

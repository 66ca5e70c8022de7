using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One run of the start program, in this process: the game's static state as a new process has it, a fresh
// PlayerPrefs file (or the one given, to go on after a restart), Random seeded, and the scenes started at `loading`.
public sealed class Session
{
	/// <summary>
	/// Captured once, before any session runs; GetValue triggers each type's static initialiser, so
	/// these are the values a fresh process starts with. Literal and readonly fields are skipped
	/// because they cannot change, and open generic types are skipped because their fields cannot
	/// be read.
	/// </summary>
	private static readonly List<(FieldInfo field, object value)> Initial = typeof(Host).Assembly.GetTypes()
		.Where(t => !t.ContainsGenericParameters)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.Select(f => (f, f.GetValue(null))).ToList();

	private readonly StringWriter output = new StringWriter();
	private int read;
	public readonly string Prefs;
	public readonly Host Host;

	// A new game with 曹操 (redeemed by his code), in the city; saved, if given, first sets up the saved game.
	public static Session InCity(Action saved = null, int seed = 0)
	{
		Session game = new Session(null, saved, seed);
		game.Run("click UI_start_button_9", "type Input_name CC029999", "click UI_start_InputKey", "click UI_start_button_4",
			"click UI_start_button_0", "click PlayerList_button", "click UI_start_button_1");
		return game;
	}

	public Session(string prefs = null, Action saved = null, int seed = 0)
	{
		foreach ((FieldInfo field, object value) in Initial)
		{
			// A list's snapshot is the same object the game fills, so it is emptied rather than
			// reassigned.
			if (value is IList list) list.Clear();
			else field.SetValue(null, value);
		}
		// A new temp file per session keeps tests from seeing each other's saves; passing an
		// earlier session's Prefs continues that game.
		Prefs = prefs ?? Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Prefs);
		Environment.SetEnvironmentVariable("PLAY_NETWORK", "on");
		// Runs after the prefs file is chosen, so anything it writes goes into this session's
		// file.
		saved?.Invoke();
		// Seeded after `saved`, so random draws inside it cannot shift the game's sequence.
		UnityEngine.Random.InitState(seed);
		Host = new Host(output);
		Host.Start();
	}

	// What the start program printed for these commands.
	public string Run(params string[] lines)
	{
		foreach (string line in lines) Host.Run(line);
		// Only text printed since the last call is returned. For example, with 120 characters
		// printed and read at 80, this returns the last 40 and read becomes 120.
		string all = output.ToString();
		string text = all.Substring(read);
		read = all.Length;
		return text;
	}

	// The active component at that path (parent/name, or its end).
	private static T Find<T>(string path) where T : Component
	{
		// Matches on the end of "parent/name", so a bare name matches under any parent. A root
		// object is written "/name". Returns the first active match, or null if there is none.
		return Engine.Objects().Where(o => o.activeInHierarchy).Select(o => o.GetComponent<T>())
			.FirstOrDefault(c => c != null && (c.transform.parent?.gameObject.name + "/" + c.gameObject.name).EndsWith(path));
	}

	// The text of the active label at that path, colour codes stripped.
	public string Label(string path)
	{
		UILabel label = Find<UILabel>(path);
		return label == null ? null : Host.Text(label.text);
	}

	public string Sprite(string path)
	{
		return Find<UISprite>(path)?.spriteName;
	}

	public bool Active(string name)
	{
		return Count(name) > 0;
	}

	public int Count(string name)
	{
		return Engine.Objects().Count(o => o.name == name && o.activeInHierarchy);
	}
}

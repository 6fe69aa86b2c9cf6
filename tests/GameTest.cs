// The base of every test: a new game on a PlayerPrefs file of its own, the scripts' static fields
// as a fresh start has them, the menu loaded through the example's own builders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
	static Dictionary<FieldInfo, object> freshStatics;
	readonly string prefsFile = Path.Combine (Path.GetTempPath (), "playerprefs-" + Guid.NewGuid () + ".txt");

	protected GameTest ()
	{
		RestoreStatics ();
		Environment.SetEnvironmentVariable ("PLAYERPREFS_FILE", prefsFile);
		UnityEngine.Random.seed = 7;
		Game.Boot ();
	}

	public void Dispose () { File.Delete (prefsFile); }

	static void RestoreStatics ()
	{
		IEnumerable<FieldInfo> fields = typeof (Mission).Assembly.GetTypes ()
			.SelectMany (t => t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			.Where (f => !f.IsLiteral && !f.IsInitOnly);
		if (freshStatics == null)
			freshStatics = fields.ToDictionary (f => f, f => f.GetValue (null));
		foreach (KeyValuePair<FieldInfo, object> pair in freshStatics)
			pair.Key.SetValue (null, pair.Value);
	}

	/// <summary>Starts the game again on the same saved game, as a player reopening it.</summary>
	protected static void Restart () { Game.Boot (); }

	protected static GameObject Find (string name) { return Host.Objects.LastOrDefault (o => o.name == name && o.activeInHierarchy); }
	protected static bool Shown (string name) { return Find (name) != null; }
	protected static string Text (string name) { return Find (name).GetComponent<UILabel> ().text; }
	protected static float Fill (string name) { return Find (name).GetComponent<UISprite> ().fillAmount; }
	protected static int Pref (string key) { return PlayerPrefs.GetInt (key); }
	protected static void Wait (float seconds) { Host.Run (seconds); }
	protected static Mission Mission () { return GameObject.FindGameObjectWithTag ("MissionController").GetComponent<Mission> (); }

	/// <summary>The city's mission, its first count targets hit in full.</summary>
	protected static Mission HitTargets (int count)
	{
		Mission m = Mission ();
		Mission.TargetClass[] targets = { m.Target1, m.Target2, m.Target3 };
		for (int i = 0; i < count; i++)
			targets [i].TargetHits = targets [i].NoOfTargets;
		return m;
	}

	/// <summary>The saved game holds each key=value of the spec, the keys written.</summary>
	protected static void Saved (string spec)
	{
		foreach (string pair in spec.Split (' ')) {
			string key = pair.Split ('=') [0];
			Assert.True (PlayerPrefs.HasKey (key), "no key " + key);
			Assert.Equal (pair, key + "=" + Pref (key));
		}
	}

	/// <summary>A saved game with these key, value pairs, then the game started again on it.</summary>
	protected static void Seed (params object[] pairs)
	{
		for (int i = 0; i < pairs.Length; i += 2)
			PlayerPrefs.SetInt ((string)pairs [i], (int)pairs [i + 1]);
		Restart ();
	}

	/// <summary>What the game prints while it does that.</summary>
	protected static string Output (Action act)
	{
		TextWriter was = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			act ();
		} finally {
			Console.SetOut (was);
		}
		return output.ToString ();
	}

	protected static void Click (params string[] names)
	{
		foreach (string name in names)
			Assert.True (Game.Click (name), "no active control " + name);
	}

	/// <summary>From the main menu into a level's briefing: play, the stage's city, the level.</summary>
	protected static void ChooseLevel (string city, int level)
	{
		Click ("PlayButton", city, "level" + level.ToString ("00") + "_UnLock");
	}

	/// <summary>Into the city scene of a level, through the menu as a player goes.</summary>
	protected static void PlayLevel (string city, int level)
	{
		ChooseLevel (city, level);
		Click ("PlayGameButton");
		Host.Frame ();
		Assert.Equal (city, Application.loadedLevelName);
	}
}

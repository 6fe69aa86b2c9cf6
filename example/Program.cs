// The start: does the engine's part. It registers the builders of the four scenes, loads the menu,
// runs the frames and turns the player's typed commands into taps, touches and the wheel.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Game
{
	/// <summary>A fresh engine with the four scenes, the menu loaded.</summary>
	public static void Boot ()
	{
		Host.Reset ();
		Host.RegisterScene (0, "Menu", MenuScene.Build);
		Host.RegisterScene (1, "Venice", () => CityScene.Build (1));
		Host.RegisterScene (2, "Paris", () => CityScene.Build (2));
		Host.RegisterScene (3, "Dubai", () => CityScene.Build (3));
		Application.LoadLevel (0);
		Host.Frame ();
		Host.Frame ();
	}

	/// <summary>Taps the active control of that name; false when there is none to tap.</summary>
	public static bool Click (string name)
	{
		GameObject control = Host.Objects.LastOrDefault (o => o.name == name && o.activeInHierarchy && IsControl (o));
		bool tapped = UICamera.Tap (control);
		Host.Frame ();
		return tapped;
	}

	static bool IsControl (GameObject o) { return Host.Handles (o, "OnClick") || Host.Handles (o, "OnPress"); }

	static readonly Vector2 fieldCentre = new Vector2 (480, 320);

	/// <summary>One frame with one finger on the screen in that phase.</summary>
	public static void Touch (TouchPhase phase, Vector2 position, Vector2 delta)
	{
		Input.SetTouches (new Touch { fingerId = 0, phase = phase, position = position, deltaPosition = delta });
		Host.Frame ();
	}

	/// <summary>A short one-finger tap on the play field.</summary>
	public static void Tap ()
	{
		Touch (TouchPhase.Began, fieldCentre, Vector2.zero);
		Touch (TouchPhase.Ended, fieldCentre, Vector2.zero);
		Input.SetTouches ();
		Host.Frame ();
	}

	/// <summary>One finger put down, held still for a frame, then dragged dx, dy pixels, within 0.2 s.</summary>
	public static void Swipe (float dx, float dy)
	{
		const int moves = 6;
		Vector2 step = new Vector2 (dx / moves, dy / moves);
		Vector2 at = fieldCentre;
		Touch (TouchPhase.Began, at, Vector2.zero);
		Touch (TouchPhase.Stationary, at, Vector2.zero);
		for (int i = 0; i < moves; i++) {
			at += step;
			Touch (TouchPhase.Moved, at, step);
		}
		Touch (TouchPhase.Ended, at, Vector2.zero);
		Input.SetTouches ();
		Host.Frame ();
	}

	public static void Scroll (float value)
	{
		Input.SetScroll (value);
		Host.Frame ();
	}

	/// <summary>The screen: each active object with a label, a sprite or a click handler.</summary>
	public static string Screen ()
	{
		StringBuilder screen = new StringBuilder ("Scene " + Application.loadedLevel + " (" + Application.loadedLevelName + ")\n");
		foreach (GameObject o in Host.Objects.Where (o => o.activeInHierarchy)) {
			UILabel label = o.GetComponent<UILabel> ();
			UISprite sprite = o.GetComponent<UISprite> ();
			GUIText guiText = o.GetComponent<GUIText> ();
			if (label != null)
				screen.AppendLine ("  " + o.name + ": " + label.text);
			else if (guiText != null)
				screen.AppendLine ("  " + o.name + ": " + guiText.text);
			else if (sprite != null)
				screen.AppendLine ("  " + o.name + " (fill " + sprite.fillAmount.ToString ("0.00", CultureInfo.InvariantCulture) + ")");
			if (IsControl (o) && (o.GetComponent<Collider> () == null || o.GetComponent<Collider> ().enabled))
				screen.AppendLine ("  [" + o.name + "]");
		}
		return screen.ToString ();
	}

	static float Number (string text) { return float.Parse (text, CultureInfo.InvariantCulture); }

	/// <summary>Carries out one typed command; false on quit.</summary>
	public static bool Command (string line)
	{
		string[] words = line.Trim ().Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return true;
		switch (words [0]) {
		case "click":
			if (!Click (string.Join (" ", words.Skip (1))))
				Console.WriteLine ("No active control named " + string.Join (" ", words.Skip (1)));
			break;
		case "tap":
			Tap ();
			break;
		case "swipe":
			Swipe (Number (words [1]), Number (words [2]));
			break;
		case "scroll":
			Scroll (Number (words [1]));
			break;
		case "wait":
			Host.Run (Number (words [1]));
			break;
		case "show":
			Console.Write (Screen ());
			break;
		case "quit":
			return false;
		default:
			Console.WriteLine ("Commands: click NAME, tap, swipe DX DY, scroll V, wait S, show, quit");
			break;
		}
		return true;
	}

	static void Main ()
	{
		Boot ();
		string line;
		while ((line = Console.ReadLine ()) != null && Command (line)) {
		}
	}
}

/*
 * Plays city levels through the game's own menu and input. Each test seeds a saved game or starts
 * on the fresh one, then moves the simulated clock with Wait or single Host.Frame steps. What the
 * player sees is read from active objects found by name, such as label text, colors and whether
 * they are shown. What the game stores is read through Pref, and sounds are checked in the console
 * text captured by Output. The theories repeat the same steps for more than one city, with the
 * expected numbers given as data.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class CityJobTests : GameTest
{
	/// <summary>
	/// Counts matches of part taken literally; escaping it means characters such as a dot or colon
	/// match only themselves.
	/// </summary>
	static int Count (string text, string part) { return Regex.Matches (text, Regex.Escape (part)).Count; }

	[Theory]
	[InlineData ("Venice", "Paris", "3WeaponUnlock", 21, 60000, 1500)]
	[InlineData ("Paris", "Dubai", "6WeaponUnlock", 42, 138000, 3450)]
	public void MissionCountsDownScoresAndSavesTheResultThatUnlocksTheNextCity (string city, string next, string bow, int level, int need, int coins)
	{
		// Integer division picks the stage key: level 21 gives "Stage1" and level 42 gives
		// "Stage2", so the city being played is open and the next is not yet.
		Seed ("Level", level, "TotalStars", 330, bow, 1, "Stage" + level / 21, 1, "TotalTime", 40);
		// Read before playing, because the saved coins must end at this value plus the level's
		// reward.
		int cityCoins = Pref (city + "Coins");
		// Slot 21 of each city is its last level, so the label later reads "Level 21" for both
		// rows.
		Click ("PlayButton", city, "level21_UnLock", "PlayGameButton");
		Wait (0.5f);
		UILabel timer = Find ("TimerLabel").GetComponent<UILabel> ();
		// With TotalTime seeded to 40, half a second into the level the timer shows 39.
		Assert.Equal ("39", timer.text);
		Assert.NotEqual (Color.red, timer.color);
		int score;
		// Each loop is one shot: a tap, then 1.5 s for the arrow to land. score keeps the last
		// value read, and that value is what must be saved.
		while ((score = int.Parse (Text ("ScoreLabel"))) < need) {
			Game.Tap ();
			Wait (1.5f);
		}
		// Frame-by-frame stepping stops on the first frame that reads 10, where the label turns
		// red and is hidden. It is shown again 0.3 s later.
		while (timer.text != "10")
			Host.Frame ();
		Assert.Equal (Color.red, timer.color);
		Assert.False (timer.gameObject.activeSelf);
		Wait (0.3f);
		Assert.True (timer.gameObject.activeSelf);
		// Eleven seconds is past the ten left on the timer, so the level ends and the Menu scene
		// is loaded.
		Wait (11);
		Assert.Equal ("Menu", Application.loadedLevelName);
		// Values pair with keys by position. For Venice: Stage2=1, Level=22, Score21=score,
		// Coins21=1500, and ParisCoins equals VeniceCoins, both the old coins plus 1500.
		Assert.Equal (new[] { 1, level + 1, score, coins, score, score, score, cityCoins + coins, cityCoins + coins, 1 },
			new[] { "Stage" + (level / 21 + 1), "Level", "Score" + level, "Coins" + level, "TotalScore", city + "Score", next + "Score", city + "Coins", next + "Coins", next + "Gems" }.Select (Pref));
		Assert.Equal ("Level 21", Text ("LevelPlayed"));
		Assert.True (Shown ("LevelCleared") && Shown ("BlackStar3") && !Shown ("Star1"));
		// A tap moves the results on to the score and coins just won.
		Game.Tap ();
		Assert.Equal (score + " " + coins, Text ("ScoreGot") + " " + Text ("CoinsGot"));
		// The next city can now be chosen, and its first slot is unlocked.
		Click ("MainMenuButton", "PlayButton", next);
		Assert.True (Shown ("level01_UnLock"));
	}

	[Fact]
	public void ATapFiresAnArrowThatFallsOntoTheBoardAndScoresABullseye ()
	{
		PlayLevel ("Venice", 1);
		GameObject board = Find ("BullsEye");
		// Two taps at the same moment fire only one arrow, so a single BowFire line is printed.
		string sound = Output (() => {
			Game.Tap ();
			Game.Tap ();
		});
		Assert.Equal (1, Count (sound, "Sound: BowFire on Bow1"));
		Transform arrow = Find ("Arrow").transform;
		Vector3[] at = new Vector3[3];
		// Three positions on consecutive frames. Their second difference is g·dt², which is -9.81
		// × 0.0004 ≈ -0.0039 with 0.02 s frames. The 0.8 gap between the first two positions means
		// a launch speed of 40.
		for (int i = 0; i < 3; i++) {
			at [i] = arrow.position;
			Host.Frame ();
		}
		Assert.Equal (-9.81f * 0.02f * 0.02f, at [2].y - 2 * at [1].y + at [0].y, 4);
		Assert.Equal (40f * 0.02f, Vector3.Distance (at [1], at [0]), 2);
		Wait (1);
		Assert.Equal ("1000", Text ("ScoreLabel"));
		Assert.Contains (Host.Objects.Select (o => o.GetComponent<HUDText> ()).Where (h => h != null), h => h.shown.SequenceEqual (new[] { "1000 x1", "Bullseye" }));
		Assert.Equal (1, Pref ("TotalBullsEye"));
		// board was taken before the hit. Under the engine's == a destroyed object equals null, so
		// this checks that the struck board is gone and a new one stands at SpawnPoint1.
		Assert.True (board == null);
		Assert.Equal (Find ("SpawnPoint1").transform.position, Find ("BullsEye").transform.position);
		// Once the arrow has landed, a tap fires again.
		Assert.Equal (1, Count (Output (Game.Tap), "Sound: BowFire on Bow1"));
	}

	[Fact]
	public void SwipesTurnThePlayerAndTheScopeZoomsWithinTheBow ()
	{
		PlayLevel ("Venice", 1);
		Transform player = Find ("Player").transform;
		// A first drag with no still frame turns at the base speed.
		Game.Touch (TouchPhase.Began, Vector2.zero, Vector2.zero);
		Game.Touch (TouchPhase.Moved, Vector2.zero, new Vector2 (10, 0));
		// 10 px at the base rate: 10 × e^3.2 × 0.02 / 3 ≈ 1.64°, so the yaw becomes about 358.4.
		float turn = 10 * Mathf.Exp (3.2f) * 0.02f / 3;
		Assert.Equal (360 - turn, player.eulerAngles.y, 0.1f);
		// SetTouches with no touches ends the drag.
		Input.SetTouches ();
		Game.Swipe (100, 0);
		// A 100 px swipe turns 17.2° more.
		Assert.Equal (342.8f - turn, player.eulerAngles.y, 0.1f);
		Game.Swipe (600, -600);
		Assert.Equal (335f, player.eulerAngles.x, 0.1f);
		Assert.Equal (335f, player.eulerAngles.y, 0.1f);
		// A long slow drag turns at most e times as fast.
		Game.Touch (TouchPhase.Began, Vector2.zero, Vector2.zero);
		for (int i = 0; i < 200; i++)
			Game.Touch (TouchPhase.Moved, Vector2.zero, Vector2.right);
		Game.Touch (TouchPhase.Moved, Vector2.zero, new Vector2 (-3, 0));
		// After 200 one-pixel moves, a 3 px move turns 3 × e^4.2 × 0.02 / 3 ≈ 1.33°. That rate is
		// e times the base.
		Assert.Equal (335 + 3 * Mathf.Exp (4.2f) * 0.02f / 3, player.eulerAngles.y, 0.1f);
		Input.SetTouches ();
		Wait (1);
		Camera eye = Camera.main;
		Click ("ZoomButton");
		Assert.True (Shown ("ScopeOverlay") && eye.GetComponent<PinchZoom> ().enabled);
		Assert.False (Shown ("Bow1Model") || Shown ("RedDot"));
		// The first scroll narrows the view by 7.5 to 52.5. A second step of 7.5 would give 45,
		// but it stops at 46, which is 14 below 60.
		Game.Scroll (-1);
		Assert.Equal (52.5f, eye.fieldOfView);
		Game.Scroll (-1);
		Assert.Equal (60f - 14, eye.fieldOfView);
		Click ("ZoomButton");
		Assert.False (Shown ("ScopeOverlay") || eye.GetComponent<PinchZoom> ().enabled);
		Assert.True (Shown ("Bow1Model") && Shown ("RedDot"));
		// Leaving the scope does not restore the view at once: it is at 46.6 straight after and
		// back at 60 half a second later.
		Assert.Equal (46.6f, eye.fieldOfView, 0.01f);
		Wait (0.5f);
		Assert.Equal (60f, eye.fieldOfView);
	}

	[Fact]
	public void PauseHoldsTheLevelWithItsStarsAndLevelOneHintsFollowTheTargets ()
	{
		string[] hints = { "Hint1", "Hint2", "Hint3", "ZoomGuideLabel", "HitTargetBoardLabel", "PauseLabel", "MissionLabel" };
		// Level 2 is opened so it can be played; none of the hints show there.
		Seed ("Level", 2);
		PlayLevel ("Venice", 2);
		Assert.DoesNotContain (hints, Shown);
		Click ("PauseButton", "MainMenuButton");
		PlayLevel ("Venice", 1);
		// Level 1 starts with the first five hints and neither the pause label nor the mission
		// label.
		Assert.Equal (hints.Take (5), hints.Where (Shown));
		Game.Swipe (600, 0);
		Game.Tap ();
		Wait (1);
		Assert.Equal (new[] { "Hint2", "Hint3" }, hints.Take (3).Where (Shown));
		Game.Swipe (-1200, 0);
		Game.Tap ();
		Wait (1);
		Assert.Equal ("97", Text ("TimerLabel"));
		Click ("PauseButton");
		Assert.True (Time.timeScale == 0 && InitialPlayerPrefs.isPause);
		Assert.Equal (new[] { "Hint3", "MissionLabel" }, hints.Where (Shown));
		Assert.False (Shown ("ZoomButton") || Shown ("RedDot"));
		// Two stars are earned and one is left gray.
		Assert.Equal (new[] { Color.white, Color.white, Color.gray }, new[] { "Star1", "Star2", "Star3" }.Select (s => Find (s).GetComponent<UISprite> ().color));
		// With timeScale at zero, five seconds of frames leave the timer at 97.
		Wait (5);
		Assert.Equal ("97", Text ("TimerLabel"));
		Click ("ResumeButton");
		Assert.True (Time.timeScale == 1 && !InitialPlayerPrefs.isPause);
		Assert.True (Shown ("ZoomButton") && !Shown ("PauseMenu"));
		Game.Swipe (1200, -1200);
		Game.Tap ();
		Wait (1);
		Assert.Equal (new[] { "PauseLabel" }, hints.Where (Shown));
	}

	[Theory]
	[InlineData ("Venice", 1, 6, 1, 3.6f)]
	[InlineData ("Paris", 1, 1, 2, 8.24f)]
	[InlineData ("Dubai", 2, 3, 1, 1.5f)]
	public void CitiesSendTheirMovingTargetsAcross (string city, int slot, float first, int count, float speed)
	{
		// Level 44, both stages and bows 3 and 6 open every city and every slot tested here.
		Seed ("Level", 44, "Stage2", 1, "Stage3", 1, "3WeaponUnlock", 1, "6WeaponUnlock", 1);
		// The "0" prefix is right only for slots 1 to 9.
		Click ("PlayButton", city, "level0" + slot + "_UnLock", "PlayGameButton");
		// Moving targets are whatever objects carry a BoatSpeed or a ClipMotion.
		Func<GameObject[]> movers = () => Host.Objects.Where (o => o.GetComponent<BoatSpeed> () != null || o.GetComponent<ClipMotion> () != null).ToArray ();
		// Nothing may appear before first - 0.1 s, and count must have appeared by first + 0.1 s.
		Wait (first - 0.1f);
		Assert.Empty (movers ());
		Wait (0.2f);
		GameObject[] came = movers ();
		Assert.Equal (count, came.Length);
		float x = came [0].transform.position.x;
		// A Dubai camel's walk animation speed scales its pace; other cities move at 1.
		float pace = city == "Dubai" ? came [0].animation ["walk"].speed : 1f;
		Wait (1);
		// Distance covered in one second, e.g. 3.6 for a Venice mover.
		Assert.Equal (speed * pace, came [0].transform.position.x - x, 0.01f);
		// Twenty-five seconds later Dubai's camels walk at speed 1, and the first seven
		// highlighters are on. In the other cities every mover has been destroyed, so it compares
		// equal to null.
		Wait (25);
		if (city == "Dubai") {
			camelGenerator camels = Find ("CamelGenerator").GetComponent<camelGenerator> ();
			Assert.All (camels.Camels, camel => Assert.Equal (1f, camel.animation ["walk"].speed));
			Assert.Equal ("TTTTTTTF", string.Concat (camels.CamelHighLighter.Select (h => h.GetComponent<SpriteRenderer> ().enabled ? "T" : "F")));
		}
		else
			Assert.All (came, o => Assert.True (o == null));
	}
}

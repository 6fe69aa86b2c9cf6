/*
 * Drives the main menu through clicks, swipes and restarts. It checks which panels are active,
 * what labels and fill bars show, what is saved in PlayerPrefs, and which analytics hits or ad
 * lines are produced. Each test starts from the new game that GameTest boots. Seed writes keys and
 * restarts so the menu reads them, while Restart alone reopens the same save. AssertShown takes
 * two space-separated name lists, one that must be active and one that must not.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuJobTests : GameTest
{
	/// <summary>
	/// The analytics component records one string per hit sent, oldest first.
	/// </summary>
	static IList<string> Hits { get { return Find ("GoogleAnalytics").GetComponent<GoogleAnalyticsV3> ().Hits; } }

	/// <summary>
	/// Each name is looked up as an active object. The failing name is put in the assert message so
	/// a wrong panel is easy to spot.
	/// </summary>
	static void AssertShown (string shown, string hidden)
	{
		foreach (string name in shown.Split (' '))
			Assert.True (Shown (name), name + " hidden");
		foreach (string name in hidden.Split (' '))
			Assert.False (Shown (name), name + " shown");
	}

	[Fact]
	public void FirstStartSeedsTheSavedGameAndBuysTheFirstRangeUpgradeOnce ()
	{
		// Every key a first start writes, with its value.
		string seeds = "MusicValue=1 SfxValue=1 Stage1=1 Stage2=0 Stage3=0 Level=1 Level63=0 VeniceScore=0 SkillLevel=1 30VideoGems=0 TotalTime=50 TimeUpgradePrice=1 Ads=1"
			+ " Stage4=0 Stage5=0 Scene2=0 Scene5=0 Coins1=0 Coins63=0 Score1=0 Score63=0 TotalMoney=10000 TotalGems=3 TotalStars=0 TotalScore=0"
			+ " 1WeaponUnlock=1 2WeaponUnlock=0 10WeaponUnlock=0 2WeaponRange=40 7WeaponRange=140 6WeaponStability=5 1WeaponZoom=14 6WeaponZoom=40"
			+ " TotalBullsEye=0 50Apples=0 4GemPack=0 AdFreeGame=0 21Dubai=0";
		// The effect of the first range upgrade, bought once: range 30, stability 10, 400 Venice
		// coins and an upgrade count of 1.
		string firstUpgrade = " FirstUpdate=1 1WeaponRange=30 1WeaponStability=10 VeniceCoins=400 UpgradeCount=1";
		Saved (seeds + firstUpgrade);
		// Reopening on the same save must leave every value as it was. UpgradeCount stays 1 and
		// the coins stay 400, so the upgrade is not bought again.
		Restart ();
		Saved (seeds + firstUpgrade);
	}

	[Fact]
	public void MenuPanelsOpenAndCloseAsTheButtonsSay ()
	{
		Click ("SettingsButton");
		AssertShown ("Settings MainMenu", "PlayButton StoreButton SettingsButton");
		Click ("CreditsButton");
		AssertShown ("Credits", "MainMenu Settings");
		Click ("BackButton");
		AssertShown ("MainMenu Settings", "Credits PlayButton");
		Click ("CancelButton");
		AssertShown ("MainMenu PlayButton StoreButton SettingsButton", "Settings");
		Click ("StoreButton");
		AssertShown ("StoreMenu", "MainMenu");
		Click ("AddCoinsButton");
		AssertShown ("PurchaseMenu CoinPacks", "StoreMenu GemPacks");
		Click ("BackButton", "AddGemButton");
		AssertShown ("PurchaseMenu GemPacks", "StoreMenu CoinPacks");
		// The first hit is skipped; the two after it are the coin and gem button events.
		Assert.Equal (new[] { "event Button / GetCoins / GetCoins / 18", "event Button / GetGems / GetGems / 17" }, Hits.Skip (1));
		Click ("BackButton");
		AssertShown ("StoreMenu", "PurchaseMenu");
		Click ("BackButton", "PlayButton");
		AssertShown ("StageSelection", "MainMenu StoreMenu");
		Click ("BackButton");
		AssertShown ("MainMenu", "StageSelection");

		// Opening the store from a level list and going back returns to LevelSelection, not to the
		// main menu.
		Seed ("Level", 7);
		ChooseLevel ("Venice", 7);
		Click ("StoreButton");
		AssertShown ("StoreMenu", "PopUp");
		Click ("BackButton");
		AssertShown ("LevelSelection", "StoreMenu MainMenu");

		// Two backs leave the level list and then the city list.
		Click ("BackButton", "BackButton");
		PlayLevel ("Venice", 1);
		Click ("PauseButton", "SettingsButton");
		AssertShown ("SettingsMenu", "PauseMenu");
		Click ("CancelButton");
		AssertShown ("PauseMenu", "SettingsMenu");
		Click ("ResumeButton");
		// 101 seconds lets level 1 run out. The game returns to scene 0 showing the failed
		// results.
		Wait (101);
		Assert.Equal (0, Application.loadedLevel);
		AssertShown ("ResultsFailed", "MainMenu");
		Click ("StoreButton");
		AssertShown ("StoreMenu", "ResultsFailed");
	}

	[Fact]
	public void MusicAndSoundTogglesSaveAndApplyTheChoice ()
	{
		// The menu music plays from the AudioSource on the object named Panel.
		AudioSource menuMusic = Find ("Panel").GetComponent<AudioSource> ();
		Click ("SettingsButton", "MusicEnableButton");
		Assert.Equal (0, Pref ("MusicValue"));
		Assert.False (menuMusic.isPlaying);
		AssertShown ("MusicDisableButton", "MusicEnableButton");
		Click ("MusicDisableButton");
		Assert.Equal (1, Pref ("MusicValue"));
		Assert.True (menuMusic.isPlaying);

		Click ("CancelButton");
		PlayLevel ("Venice", 1);
		AudioSource cityMusic = Find ("Player").GetComponent<AudioSource> ();
		AudioSource bow = Find ("Bow1").GetComponent<AudioSource> ();
		Assert.True (cityMusic.isPlaying);
		// The same toggles in the pause settings mute the bow and stop the city music.
		Click ("PauseButton", "SettingsButton", "SfxEnableButton", "MusicEnableButton");
		Assert.Equal (0, Pref ("SfxValue"));
		Assert.True (bow.mute);
		Assert.False (cityMusic.isPlaying);
		AssertShown ("SfxDisableButton MusicDisableButton", "SfxEnableButton MusicEnableButton");
		Click ("SfxDisableButton");
		Assert.Equal (1, Pref ("SfxValue"));
		Assert.False (bow.mute);
	}

	[Fact]
	public void StageSelectionShowsEachCityTotalsAndLocksParisAndDubai ()
	{
		// VeniceCoins is not seeded but shows 400, the value written by the first-start upgrade.
		// Unseeded DubaiCoins and DubaiGems show 0.
		Seed ("VeniceScore", 4200, "VeniceStars", 7, "VeniceGems", 2, "ParisScore", 900, "ParisCoins", 60, "ParisStars", 3, "ParisGems", 1, "DubaiScore", 80, "DubaiStars", 1);
		Click ("PlayButton");
		Assert.Equal (new[] { "4200", "400", "7", "2" }, new[] { "VeniceScore", "VeniceCoins", "VeniceStars", "VeniceGems" }.Select (Text));
		// With Stage2 and Stage3 at 0, both later cities show their locked versions.
		AssertShown ("Venice ParisLocked DubaiLocked", "Paris Dubai");

		Seed ("Stage2", 1);
		Click ("PlayButton");
		AssertShown ("Paris DubaiLocked", "ParisLocked Dubai");
		Assert.Equal (new[] { "900", "60", "3", "1" }, new[] { "ParisScore", "ParisCoins", "ParisStars", "ParisGems" }.Select (Text));

		Seed ("Stage3", 1);
		Click ("PlayButton");
		AssertShown ("Paris Dubai", "ParisLocked DubaiLocked");
		Assert.Equal (new[] { "80", "0", "1", "0" }, new[] { "DubaiScore", "DubaiCoins", "DubaiStars", "DubaiGems" }.Select (Text));
		Click ("Dubai");
		AssertShown ("LevelSelection", "StageSelection");
	}

	[Fact]
	public void LevelSelectionShowsUnlockedLevelsWithStarsAndAnAdEveryThirdVisit ()
	{
		// Level 24 opens Venice 1 to 21 and Paris 1 to 3. Level1=3, Level2=1 and Level22=2 are
		// star counts, and Level22 is Paris slot 1.
		Seed ("Stage2", 1, "Level", 24, "Level1", 3, "Level2", 1, "Level22", 2);
		Click ("PlayButton", "Venice");
		AssertShown ("level01_Star1 level01_Star2 level01_Star3 level02_Star1 level03_UnLock level21_UnLock",
			"level02_Star2 level03_Star1 level01_Lock level21_Lock");
		Click ("BackButton", "Paris");
		AssertShown ("level01_Star1 level01_Star2 level03_UnLock level04_Lock", "level01_Star3 level02_Star1 level04_UnLock level03_Lock");

		string ad = "Unity Ads: showing zone defaultVideoAndPictureZone";
		List<int> adVisits = new List<int> ();
		// Visit 1 was the click above. Each visit reopens the saved game, and the ad shows on
		// visits 4 and 7, every third visit.
		for (int visit = 2; visit <= 7; visit++)
			if (Output (() => {
				Restart ();
				Click ("PlayButton", "Venice");
			}).Contains (ad))
				adVisits.Add (visit);
		Assert.Equal (new[] { 4, 7 }, adVisits);
		// With Ads at 0, three more visits show no ad.
		Seed ("Ads", 0);
		Assert.DoesNotContain (ad, Output (() => {
			for (int visit = 0; visit < 3; visit++) {
				Restart ();
				Click ("PlayButton", "Venice");
			}
		}));
	}

	[Fact]
	public void ChoosingALevelOpensTheBriefingOrThePopUpByTheBowGates ()
	{
		// Level 21 opens all Venice slots; slot 6 shows its briefing with its required score and
		// targets.
		Seed ("Level", 21);
		ChooseLevel ("Venice", 6);
		AssertShown ("LevelBriefing", "LevelSelection PopUp");
		Assert.Equal (new[] { "13000", "2 Lamps", "2 Tennis Balls", "2 Cans" }, new[] { "RequiredScore", "Target1", "Target2", "Target3" }.Select (Text));
		Click ("BackButton");
		// Slots 7, 9 and 11 open a pop-up instead, naming the missing scope, range or bow and the
		// value needed.
		foreach (string[] gate in new[] {
			new[] { "07", "Upgrade Scope To Minimum ", "2x" },
			new[] { "09", "Upgrade Range To Minimum ", "40 m" },
			new[] { "11", "You Need To Unlock Another Bow", "BLADE" } }) {
			Click ("level" + gate [0] + "_UnLock");
			AssertShown ("PopUp", "LevelSelection LevelBriefing");
			Assert.Equal (gate [1], Text ("Message"));
			Assert.Equal (gate [2], Text ("Numerics1"));
			Click ("BackButton");
		}
		// Slot 4 sends a Played4Levels event and shows its briefing with 9000 required.
		Click ("level04_UnLock");
		Assert.Equal ("event Level / Played4Levels / GamePlay / 1", Hits.Last ());
		Assert.Equal ("9000", Text ("RequiredScore"));
	}

	[Fact]
	public void PlayReplayAndBackToTheMenu ()
	{
		ChooseLevel ("Venice", 1);
		Click ("PlayGameButton");
		Assert.Equal ("Venice", Application.loadedLevelName);
		Click ("PauseButton");
		// Pausing sets timeScale to 0. Replay and the main menu must both set it back to 1, or the
		// next scene would start frozen.
		Assert.Equal (0f, Time.timeScale);
		Click ("ReplayButton");
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal ("Venice", Application.loadedLevelName);
		AssertShown ("PauseButton", "PauseMenu");
		Click ("PauseButton", "MainMenuButton");
		Assert.Equal (0, Application.loadedLevel);
		Assert.Equal (1f, Time.timeScale);
		AssertShown ("MainMenu", "ResultsFailed Results");
	}

	[Fact]
	public void StoreCarouselUpgradesAndBows ()
	{
		Click ("StoreButton");
		// The bars are fills of bow 1's next grade: range 30/40 = 0.75, stability 10/15 ≈ 0.67,
		// zoom 14/20 = 0.7.
		Assert.Equal (new[] { "250", "upto 40 meters", "upto 65% stability", "2", "2x scope" },
			new[] { "UpgradePrice", "RangeInfo", "StabilityInfo", "ZoomPrice", "ZoomInfo" }.Select (Text));
		Assert.Equal (new[] { 0.75f, 1f, 10f / 15, 1f, 0.7f, 1f }, new[] { "Range", "RangeNext", "Stability", "StabilityNext", "Zoom", "ZoomNext" }.Select (Fill));
		Click ("RangePurchaseButton", "ZoomPurchaseButton");
		// The zoom costs 2 gems, so TotalGems drops from 3 to 1. The range upgrade also raises
		// stability to 15.
		Saved ("1WeaponRange=40 1WeaponStability=15 TotalCoins=250 1WeaponZoom=20 TotalGems=1");
		// Once bow 1 is fully upgraded, the prices and info labels are blank.
		Assert.Equal (new[] { "250", "1", "", "", "" }, new[] { "Coins", "Gems", "UpgradePrice", "RangeInfo", "ZoomPrice" }.Select (Text));
		Assert.Equal (1f, Fill ("Range"));

		Game.Swipe (-200, 0);
		AssertShown ("Bow2 BowPurchaseButton RangeGrey", "Bow1 RangeBar Upgrades CoinIcon");
		Assert.Equal ("15 Stars\n to Unlock", Text ("BowPrice"));
		// Bow 2 is locked behind 15 stars, so its buy button cannot be clicked.
		Assert.False (Game.Click ("BowPurchaseButton"));
		Game.Swipe (200, 0);
		AssertShown ("Bow1 RangeBar", "Bow2 BowPurchaseButton");

		Seed ("TotalStars", 15, "TotalCoins", 1600, "TotalGems", 2);
		Click ("StoreButton");
		Game.Swipe (-200, 0);
		// With 15 stars bow 2 costs 1500 coins, leaving 100 of the 1600.
		Assert.Equal ("1500", Text ("BowPrice"));
		Click ("BowPurchaseButton");
		Saved ("2WeaponUnlock=1 TotalCoins=100");
		AssertShown ("RangeBar Upgrades", "BowPurchaseButton RangeGrey");
		// 100 coins is too few for the range upgrade, so the coin packs open. The zoom opens the
		// gem packs.
		Click ("RangePurchaseButton");
		AssertShown ("PurchaseMenu CoinPacks", "StoreMenu GemPacks");
		Click ("BackButton", "ZoomPurchaseButton");
		AssertShown ("PurchaseMenu GemPacks", "StoreMenu CoinPacks");
		// Neither buy goes through: bow 2 keeps its seeded range and zoom, and the gems stay at 2.
		Saved ("2WeaponRange=40 TotalCoins=100 2WeaponZoom=20 TotalGems=2");
	}
}

/*
 * Checks the game's saved rules by driving levels, the menu and the weapon store, then comparing
 * the saved preferences with expected strings. Each test first puts the preferences in a known
 * state with Seed. It then acts through play, clicks or direct WeaponController calls. Results are
 * read back with Saved, Pref, Text and Shown. Expected strings list only the keys a test cares
 * about, so their values carry the traced arithmetic of prices, rewards and totals.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RuleTests : GameTest
{
	/// <summary>
	/// The store is found by its "WeaponController" tag on each call.
	/// </summary>
	static WeaponController Weapons () { return GameObject.FindGameObjectWithTag ("WeaponController").GetComponent<WeaponController> (); }

	static void PlayLevel2 (int score, int targetsHit)
	{
		// Every round of the mission test goes through this helper. It plays Venice level 2 with
		// the given hits and final score. After three seconds it must be back on the "Menu" scene,
		// and the click on MainMenuButton leaves the menu ready for the next round.
		PlayLevel ("Venice", 2);
		HitTargets (targetsHit).Scores = score;
		Wait (3);
		Assert.Equal ("Menu", Application.loadedLevelName);
		Click ("MainMenuButton");
	}

	[Fact]
	public void MissionKeepsTheBestStarsAndPaysOnlyForNewOnes ()
	{
		Seed ("Level", 2, "TotalTime", 2);
		// A score of 5999 earns no star, so no Level2, Coins2 or city figures are written. Coins
		// stay at 500 and gems at 3.
		PlayLevel2 (5999, 3);
		Saved ("Level2=0 Score2=0 TotalStars=0 TotalCoins=500 TotalScore=0 Level=2 TotalGems=3");
		PlayLevel2 (6000, 1);
		// With 6000 points the mission earns 1 star and 300 coins, which gives 500+300=800 total
		// coins and unlocks Level=3. The first star also adds one gem, taking gems from 3 to 4.
		Saved ("Level2=1 Score2=6000 Coins2=300 TotalStars=1 TotalCoins=800 TotalScore=6000 Level=3 TotalGems=4 VeniceStars=1 VeniceCoins=700 VeniceScore=6000 VeniceGems=1");
		PlayLevel2 (7000, 3);
		// Three stars at 7000 points pay 450 more, so 800+450=1250 coins. TotalScore adds every
		// play, so 6000+7000=13000.
		Saved ("Level2=3 Score2=7000 Coins2=450 TotalStars=3 TotalCoins=1250 TotalScore=13000 Level=3 TotalGems=4 VeniceStars=3 VeniceCoins=1150 VeniceScore=13000 VeniceGems=1");
		PlayLevel2 (6500, 1);
		// A worse run keeps Level2=3 and Score2=7000, but it still pays 150 coins (1250+150=1400).
		// It still adds its score: 13000+6500=19500.
		Saved ("Level2=3 Score2=7000 Coins2=150 TotalStars=3 TotalCoins=1400 TotalScore=19500 Level=3 TotalGems=4 VeniceStars=3 VeniceCoins=1300 VeniceScore=19500 VeniceGems=1");
	}

	[Theory]
	[InlineData ("Venice", 11, "Level", 63, "You Need To Unlock Another Bow", "BLADE")]
	[InlineData ("Venice", 11, "2WeaponUnlock", 1, null, null)]
	[InlineData ("Venice", 9, "Level", 63, "Upgrade Range To Minimum ", "40 m")]
	[InlineData ("Venice", 6, "1WeaponRange", 20, "Upgrade Range To Minimum ", "30 m")]
	[InlineData ("Venice", 6, "Level", 63, null, null)]
	[InlineData ("Venice", 7, "Level", 63, "Upgrade Scope To Minimum ", "2x")]
	[InlineData ("Venice", 7, "1WeaponZoom", 20, null, null)]
	[InlineData ("Paris", 11, "Level", 63, "You Need To Unlock Another Bow", "ALPHA")]
	[InlineData ("Paris", 2, "3WeaponUnlock", 1, "Upgrade Scope To Minimum ", "6x")]
	[InlineData ("Paris", 20, "5WeaponUnlock", 1, null, null)]
	public void LevelButtonsOpenTheBriefingOnlyWithTheRequiredBow (string city, int slot, string key, int value, string message, string numerics)
	{
		// Rows that seed "Level" 63 only repeat the first pair, so they test the baseline. The
		// other rows change one unlock or stat. For example, Venice slot 6 passes at baseline but
		// shows the range popup once 1WeaponRange is lowered to 20.
		Seed ("Level", 63, "Stage2", 1, "Stage3", 1, key, value);
		ChooseLevel (city, slot);
		// Exactly one of PlayGameButton and PopUp is shown, so a missing requirement never opens
		// the briefing.
		Assert.Equal (message == null, Shown ("PlayGameButton"));
		Assert.Equal (message != null, Shown ("PopUp"));
		if (message != null) {
			Assert.Equal (message, Text ("Message"));
			Assert.Equal (numerics, Text ("Numerics1"));
			Assert.False (Shown ("LevelSelection"));
		}
	}

	[Theory]
	[InlineData (1, "40/15/4750 40/15/4750 40/15/4750", "20/48 20/48 20/48")]
	[InlineData (2, "50/10/4800 60/15/4300 60/15/4300", "25/47 25/47 25/47")]
	[InlineData (3, "70/10/4700 80/15/3950 80/15/3950", "30/46 35/40 35/40")]
	[InlineData (4, "90/15/4600 100/20/3600 100/20/3600", "36/42 36/42 36/42")]
	[InlineData (5, "110/15/4500 120/20/3250 120/20/3250", "37/40 40/28 40/28")]
	[InlineData (6, "130/15/4400 140/20/2900 140/20/2900", "45/35 45/35 45/35")]
	public void UpgradesWalkTheTiersAtTheirPricesAndStopAtTheTop (int bow, string upgrades, string zooms)
	{
		Seed ("TotalStars", 110, "TotalCoins", 5000, "TotalGems", 50);
		WeaponController store = Weapons ();
		string walk = "", zoomWalk = "";
		// Three rounds are taken so that the last one shows a tier cap: an entry equal to the one
		// before means nothing was bought. For bow 2, range goes 40→50 for 200 coins (5000→4800),
		// then 50→60 for 500 coins (4800→4300), then stops.
		for (int i = 0; i < 3; i++) {
			store.PurchaseUpgrade (bow);
			walk += " " + Pref (bow + "WeaponRange") + "/" + Pref (bow + "WeaponStability") + "/" + Pref ("TotalCoins");
			store.PurchaseZoomUpgrade (bow);
			zoomWalk += " " + Pref (bow + "WeaponZoom") + "/" + Pref ("TotalGems");
		}
		Assert.Equal (upgrades, walk.Trim ());
		Assert.Equal (zooms, zoomWalk.Trim ());
	}

	[Fact]
	public void BowsWaitForTheirStarsAndPurchasesForTheMoney ()
	{
		Seed ("TotalStars", 14, "TotalCoins", 2000, "TotalGems", 1);
		WeaponController store = Weapons ();
		store.purchaseWeapon (2);
		store.PurchaseUpgrade (2);
		// 14 stars do not unlock bow 2. A locked bow can't be upgraded, and isCoinReq stays false
		// because stars, not money, were the reason.
		Saved ("2WeaponUnlock=0 2WeaponRange=40 TotalCoins=2000");
		Assert.False (WeaponController.isCoinReq);
		PlayerPrefs.SetInt ("TotalStars", 35);
		store.purchaseWeapon (2);
		// The second call does nothing, so 2000 coins drop by 1500 only once, to 500.
		store.purchaseWeapon (2);
		Saved ("2WeaponUnlock=1 TotalCoins=500");
		store.purchaseWeapon (3);
		Saved ("3WeaponUnlock=0 TotalCoins=500");
		Assert.True (WeaponController.isCoinReq);
		// Bow 1's zoom costs 2 gems (see the upgrade test), so 1 gem is not enough. Zoom stays at
		// 14 and isGemReq is raised.
		store.PurchaseZoomUpgrade (1);
		Saved ("1WeaponZoom=14 TotalGems=1");
		Assert.True (WeaponController.isGemReq);
	}

	[Theory]
	[InlineData (1, "TotalCoins=800 TotalGems=8 VeniceCoins=800 VeniceGems=8 ParisCoins=0 ParisGems=0 DubaiCoins=0 DubaiGems=0")]
	[InlineData (2, "TotalCoins=800 TotalGems=8 VeniceCoins=0 VeniceGems=0 ParisCoins=800 ParisGems=8 DubaiCoins=0 DubaiGems=0")]
	[InlineData (3, "TotalCoins=800 TotalGems=8 VeniceCoins=0 VeniceGems=0 ParisCoins=0 ParisGems=0 DubaiCoins=800 DubaiGems=8")]
	public void PaymentsChargeTheTotalAndTheNewestStagesCity (int stage, string expected)
	{
		// Stage2 and Stage3 choose the newest city, and VeniceCoins starts at 0. The bow-2 upgrade
		// costs 200 coins and the bow-1 zoom costs 2 gems, leaving 800 and 8. Only the chosen city
		// ends at 800 and 8; the other cities stay at 0.
		Seed ("Stage2", stage >= 2 ? 1 : 0, "Stage3", stage == 3 ? 1 : 0, "TotalStars", 15, "TotalCoins", 1000, "TotalGems", 10, "VeniceCoins", 0);
		Weapons ().PurchaseUpgrade (2);
		Weapons ().PurchaseZoomUpgrade (1);
		Saved (expected);
	}

	[Theory]
	[InlineData ("Venice", 5, 1, 1)]
	[InlineData ("Paris", 15, 1, 2)]
	[InlineData ("Dubai", 15, 3, 0)]
	[InlineData (null, 5, 1, 0)]
	public void EachNewSkillLevelPaysOneGemInTheCities (string city, int stars, int savedLevel, int gems)
	{
		// Base gems are 3. Venice with 5 stars and saved level 1 pays 1 gem. Paris with 15 stars
		// pays 2 gems, for two new levels from 1. Dubai with the saved level already 3 pays none.
		// A null city never enters play, so nothing is paid.
		Seed ("Level", 63, "Stage2", 1, "Stage3", 1, "3WeaponUnlock", 1, "6WeaponUnlock", 1, "TotalStars", stars, "SkillLevel", savedLevel);
		if (city != null)
			PlayLevel (city, 1);
		Wait (1);
		Saved ("TotalGems=" + (3 + gems) + " SkillLevel=" + (savedLevel + gems));
	}

	[Theory]
	[InlineData ("Level", 11, "11Venice", 2500, 0)]
	[InlineData ("Level", 21, "21Venice", 5000, 0)]
	[InlineData ("Level", 32, "11Paris", 7500, 0)]
	[InlineData ("Level", 42, "21Paris", 10000, 0)]
	[InlineData ("Level", 53, "11Dubai", 25000, 0)]
	[InlineData ("Level", 63, "21Dubai", 50000, 0)]
	[InlineData ("TotalBullsEye", 1, "BullsEye", 100, 0)]
	[InlineData ("TotalBullsEye", 25, "25BullsEye", 250, 0)]
	[InlineData ("TotalBullsEye", 50, "50BullsEye", 500, 0)]
	[InlineData ("TotalBullsEye", 100, "100BullsEye", 1000, 0)]
	[InlineData ("TotalApples", 50, "50Apples", 500, 0)]
	[InlineData ("TotalApples", 100, "100Apples", 1000, 0)]
	[InlineData ("TotalBalloons", 50, "50Balloons", 500, 0)]
	[InlineData ("TotalBalloons", 100, "100Balloons", 1000, 0)]
	[InlineData ("CoinPack1", 1, "1CoinPack", 0, 5)]
	[InlineData ("CoinPack2", 1, "2CoinPack", 0, 10)]
	[InlineData ("CoinPack3", 1, "3CoinPack", 0, 15)]
	[InlineData ("CoinPack4", 1, "4CoinPack", 0, 20)]
	[InlineData ("GemPack1", 1, "1GemPack", 1000, 0)]
	[InlineData ("GemPack2", 1, "2GemPack", 3000, 0)]
	[InlineData ("GemPack3", 1, "3GemPack", 7000, 0)]
	[InlineData ("GemPack4", 1, "4GemPack", 10000, 0)]
	[InlineData ("NoAdInGame", 1, "AdFreeGame", 0, 5)]
	[InlineData ("UpgradeCount", 3, "3Upgrade", 250, 0)]
	[InlineData ("UpgradeCount", 10, "10Upgrade", 500, 0)]
	[InlineData ("UpgradeCount", 24, "AllUpgrade", 1500, 0)]
	public void EachAchievementPaysOnce (string key, int value, string flag, int coins, int gems)
	{
		// Every achievement adds to the 500 coins and 3 gems a fresh save holds. The second check
		// after Restart proves the flag stops a second payment.
		string paid = flag + "=1 TotalCoins=" + (500 + coins) + " TotalGems=" + (3 + gems);
		Seed (key, value);
		Saved (paid);
		Restart ();
		Saved (paid);
	}

	[Fact]
	public void AchievementsDueTogetherArePaidOneAStart ()
	{
		Seed ("Level", 11, "TotalBullsEye", 1);
		// Both achievements are due, but only 11Venice pays on this start: 500+2500=3000.
		Saved ("11Venice=1 BullsEye=0 TotalCoins=3000");
		Restart ();
		// The next start pays BullsEye: 3000+100=3100. The third start pays nothing.
		Saved ("11Venice=1 BullsEye=1 TotalCoins=3100");
		Restart ();
		Saved ("11Venice=1 BullsEye=1 TotalCoins=3100");
	}

	[Theory]
	[InlineData (0.14f, 1000)]
	[InlineData (0.16f, 900)]
	[InlineData (0.29f, 900)]
	[InlineData (0.31f, 800)]
	[InlineData (0.49f, 800)]
	[InlineData (0.51f, 700)]
	[InlineData (0.69f, 700)]
	[InlineData (0.71f, 600)]
	[InlineData (0.99f, 600)]
	[InlineData (1.01f, 500)]
	public void BullseyeRingsScoreByDistanceTimesTheSkillLevel (float offset, int points)
	{
		Seed ("TotalStars", 5, "SkillLevel", 2);
		PlayLevel ("Venice", 1);
		Vector3 pivot = Find ("BullsEye").transform.FindChild ("PivotPoint").position;
		GameObject arrow = Host.Objects.Select (o => o.GetComponent<BowPhysics> ()).First (b => b != null).arrowPrefab;
		// The arrow is spawned 0.8 units in front of the pivot, moved sideways by the offset,
		// which picks the ring. For example, 0.31 falls in the 800 band.
		UnityEngine.Object.Instantiate (arrow, pivot + new Vector3 (offset, 0, -0.8f), Quaternion.identity);
		Wait (0.1f);
		// SkillLevel 2 doubles the ring's points, so the 800 ring scores 1600.
		Assert.Equal (2 * points, Mission ().Scores);
		// Only the 1000-point centre counts as a bull's-eye.
		Assert.Equal (points == 1000 ? 1 : 0, Pref ("TotalBullsEye"));
	}
}

// The menu's jobs 9-16 of DESIGN.md: time upgrade, packs and restore, rewarded videos, results,
// skill level, achievements and sign-in, sharing, analytics and ads, the totals' labels.
using System;
using System.IO;
using System.Linq;
using Soomla.Store;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class ShopJobTests : GameTest
{
	[Fact]
	public void TimeUpgradeSpendsGemsOnTenSeconds ()
	{
		// VeniceGems is seeded before Restart so that the city's figure is charged alongside
		// TotalGems: both go 3→2 after the first purchase.
		PlayerPrefs.SetInt ("VeniceGems", 3);
		Restart ();
		Click ("StoreButton");
		Assert.Equal ("1", Text ("DurationPrice"));
		// Duration bars are TotalTime over 300. A start of 50 seconds gives 50/300, and each
		// purchase adds 10 seconds.
		Assert.Equal (50f / 300, Fill ("Duration"), 4);
		Click ("DurationButton");
		Assert.Equal (60, Pref ("TotalTime"));
		Assert.Equal (2, Pref ("TotalGems"));
		Assert.Equal (2, Pref ("VeniceGems"));
		Assert.Equal ("2", Text ("DurationPrice"));
		Assert.Equal (60f / 300, Fill ("Duration"), 4);
		Assert.Equal (70f / 300, Fill ("DurationNext"), 4);
		// The second purchase costs 2 gems, which takes gems 2→0 and time to 70. The third click
		// can't pay, so it opens GemPacks and hides the store and the coin packs.
		Click ("DurationButton", "DurationButton");
		Assert.Equal (70, Pref ("TotalTime"));
		Assert.Equal (0, Pref ("TotalGems"));
		Assert.True (Shown ("GemPacks"));
		Assert.False (Shown ("StoreMenu"));
		Assert.False (Shown ("CoinPacks"));
	}

	[Fact]
	public void PacksGoUnpaidAndRestoreRemovesAds ()
	{
		// A no_ads balance of 1 lets Restore find the ad-free purchase later.
		StoreInventory.SetItemBalanceForTests ("no_ads", 1);
		Click ("StoreButton", "AddCoinsButton");
		string coins = Output (() => Click ("10CoinCash", "22CoinCash", "35CoinCash", "50CoinCash"));
		Click ("BackButton", "AddGemButton");
		string gems = Output (() => Click ("20GemCash", "50GemCash", "100GemCash", "200GemCash"));
		foreach (string id in new[] { "coin10", "coin22", "coin35", "coin50" })
			Assert.Contains ("Soomla store: " + id + "_pack unpaid", coins);
		foreach (string id in new[] { "gem20", "gem50", "gem100", "gem200" })
			Assert.Contains ("Soomla store: " + id + "_pack unpaid", gems);
		// Unpaid packs leave the 500 coins and 3 gems unchanged.
		Assert.Equal ("500", Text ("Coins"));
		Assert.Equal ("3", Text ("Gems"));
		Assert.Equal (1, Pref ("Ads"));
		Assert.Contains ("Vibrate", Output (() => Click ("RestoreButton")));
		Assert.Equal (0, Pref ("Ads"));
		Assert.False (Shown ("RestoreButton"));
	}

	[Fact]
	public void RewardedVideosCountAndPayAtTheTarget ()
	{
		// 248 views are seeded before Restart, so one click reaches 249 and the next reaches the
		// 250 target. The counter then resets to 0 and pays 100000 coins to both the total and
		// Venice.
		PlayerPrefs.SetInt ("10VideoCoins", 248);
		Restart ();
		int venice = Pref ("VeniceCoins");
		Click ("StoreButton", "AddCoinsButton", "10Videos10Coins");
		Assert.Equal ("249/ 250", Text ("VideoCoins1"));
		Assert.Equal (500, Pref ("TotalCoins"));
		Click ("10Videos10Coins");
		Assert.Equal ("0 / 250", Text ("VideoCoins1"));
		Assert.Equal (0, Pref ("10VideoCoins"));
		Assert.Equal (100500, Pref ("TotalCoins"));
		Assert.Equal (venice + 100000, Pref ("VeniceCoins"));
		Assert.False (Shown ("NoVideoAvailable"));

		// Only a view that finishes counts: skipped ones stop waiting, a later one counts once.
		Advertisement.SetResultForTests (ShowResult.Skipped);
		Click ("10Videos10Coins", "10Videos10Coins", "10Videos10Coins");
		Advertisement.SetResultForTests (ShowResult.Finished);
		Click ("10Videos10Coins");
		Wait (2);
		Assert.Equal (1, Pref ("10VideoCoins"));
		Advertisement.SetResultForTests (null);
		Click ("10Videos10Coins");
		Assert.Equal (1, Pref ("10VideoCoins"));

		Advertisement.SetResultForTests (ShowResult.Finished);
		Click ("BackButton", "AddGemButton", "10Videos20Gems", "20Videos50Gems", "25Videos100Gems", "30Videos200Gems");
		// Each gem video counts one view against its own target: 250, 500, 750 or 1000.
		Assert.Equal (new[] { "1/ 250", "1/ 500", "1/ 750", "1/ 1000" }, new[] { "VideoGems1", "VideoGems2", "VideoGems3", "VideoGems4" }.Select (Text));
	}

	[Fact]
	public void ResultsShowTheLevelJustPlayed ()
	{
		PlayerPrefs.SetInt ("TotalStars", 12);
		Restart ();
		PlayLevel ("Venice", 1);
		// Waiting 101 seconds runs out the level with no hits, so the failed results show no stars
		// and 0 coins.
		Wait (101);
		Assert.True (Shown ("ResultsFailed"));
		Assert.False (Shown ("Results"));
		Assert.Equal ("Level 1", Text ("LevelPlayed"));
		Assert.False (Shown ("LevelCleared"));
		Assert.False (Shown ("Star1"));
		Assert.True (Shown ("BlackStar1") && Shown ("BlackStar2") && Shown ("BlackStar3"));
		Assert.Equal ("0", Text ("CoinsGot"));
		Assert.False (Shown ("NewBowNotice"));

		Click ("ReplayButton");
		Wait (1);
		for (int i = 0; i < 3; i++) {
			Game.Tap ();
			Wait (0.5f);
		}
		Game.Swipe (400, 0);
		Game.Swipe (-400, 0);
		string report = Output (() => {
			Game.Swipe (400, -400);
			// Frames are capped at 100 so that a shot that never finishes the level fails the test
			// instead of hanging.
			for (int i = 0; i < 100 && !Shown ("Results"); i++)
				Host.Frame ();
		});
		Assert.Equal (0, Application.loadedLevel);
		Assert.Equal ("Level 1", Text ("LevelPlayed"));
		Assert.True (Shown ("LevelCleared"));
		Assert.True (Shown ("Star1") && Shown ("Star2") && Shown ("Star3"));
		Assert.False (Shown ("BlackStar1") || Shown ("BlackStar2") || Shown ("BlackStar3"));
		Assert.True (Shown ("NewBowNotice"));
		Assert.Single (report.Split ('\n'), line => line.Trim () == "Sound: NewBow");
		Assert.Equal ("0 0", Text ("ScoreGot") + " " + Text ("CoinsGot"));
		Host.Frame ();
		// The counters climb by steps of 100 points and 25 coins per frame before they settle on
		// 6000 and 300.
		Assert.Equal ("100 25", Text ("ScoreGot") + " " + Text ("CoinsGot"));
		Wait (2);
		Assert.Equal ("6000 300", Text ("ScoreGot") + " " + Text ("CoinsGot"));
		Assert.Contains ("Play Games: score 6000 for YOUR_LEADERBOARD_ID", report);

		// Totals off the counters' steps still end on the exact figures.
		Click ("ReplayButton");
		Wait (1);
		Mission mission = HitTargets (3);
		mission.Scores = 6050;
		mission.MaximumPrizeMoneyForLevel = 1010;
		Wait (5);
		// 6050 and 252 are not multiples of the 100 and 25 steps. The counters must still stop on
		// the exact totals, not overshoot.
		Assert.Equal ("6050 252", Text ("ScoreGot") + " " + Text ("CoinsGot"));
	}

	[Fact]
	public void SkillLevelFollowsTheStars ()
	{
		PlayerPrefs.SetInt ("TotalStars", 12);
		Restart ();
		Assert.Equal ("2", Text ("SkillLevelNumber"));
		// 12 stars give skill level 2 with 7 of 10 stars toward the next level, so the bar fills
		// to 0.7.
		Assert.Equal ("7/10", Text ("SkillLevelStars"));
		Assert.Equal (0.7f, Fill ("SkillLevelBar"), 4);
		Assert.Equal (3, Pref ("TotalGems"));
		PlayLevel ("Venice", 1);
		Assert.Equal ("2", Text ("SkillLevelNumber"));
		Assert.Equal (4, Pref ("TotalGems"));
		Assert.Equal (2, Pref ("SkillLevel"));
		Click ("PauseButton", "MainMenuButton");
		Host.Frame ();
		PlayLevel ("Venice", 1);
		// Re-entering the level at the same skill level pays no second gem, so gems stay at 4.
		Assert.Equal (4, Pref ("TotalGems"));
	}

	[Fact]
	public void AchievementsPayOnceAndThePlayGamesButtonsAnswer ()
	{
		Assert.Equal (1, Pref ("Upgrade"));
		PlayerPrefs.SetInt ("TotalBullsEye", 1);
		string start = Output (Restart);
		Assert.Equal (1, Pref ("BullsEye"));
		// The BullsEye achievement pays 100 on top of the starting 500. Its report to Play Games
		// fails because sign-in failed.
		Assert.Equal (600, Pref ("TotalCoins"));
		Assert.Contains ("Play Games: sign-in failed", start);
		Assert.Contains ("Auth Failed", start);
		Assert.Contains ("progress 100 for ACHIEVEMENT_ID_BULLSEYE not reported", start);
		Restart ();
		// A second start finds the flag set and pays nothing more.
		Assert.Equal (600, Pref ("TotalCoins"));
		Assert.Contains ("Play Games: no achievements to show", Output (() => Click ("AchievementsButton")));
		Assert.Contains ("Play Games: no leaderboard to show", Output (() => Click ("LeaderboardButton")));
	}

	[Fact]
	public void RateShareAnalyticsAndAdsAtStart ()
	{
		Assert.Equal (new[] { "screen MainMenu" }, Find ("GoogleAnalytics").GetComponent<GoogleAnalyticsV3> ().Hits);
		Assert.True (Advertisement.isReady ("rewardedVideoZone"));
		Assert.True (Advertisement.allowPrecache);
		string rate = Output (() => Click ("RateUsButton"));
		Assert.StartsWith ("OpenURL: market://details?id=", rate);
		string share = Output (() => Click ("FacebookButton", "FacebookButton"));
		string page = "OpenURL: https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=" + Application.bundleIdentifier;
		// Both clicks open the share page once each.
		Assert.Equal (2, share.Split ('\n').Count (line => line.Trim () == page));
		Assert.False (Find ("FacebookButton").GetComponent<FaceBookSharing> ().enabled);
	}

	[Fact]
	public void LabelsFollowTheTotalsAndOneCaptionShows ()
	{
		PlayerPrefs.SetInt ("TotalCoins", 1234);
		PlayerPrefs.SetInt ("TotalGems", 56);
		PlayerPrefs.SetInt ("TotalScore", 7890);
		Host.Frame ();
		Assert.Equal ("1234", Text ("Coins"));
		Assert.Equal ("56", Text ("Gems"));
		Assert.Equal ("7890", Text ("Score"));
		// One frame is enough for the labels to show the new totals. Exactly one of the four
		// captions is visible.
		Assert.Equal (1, Enumerable.Range (1, 4).Count (i => Shown ("Caption" + i)));
	}
}

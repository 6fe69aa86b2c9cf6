/*
 * Seeds zero defaults for a set of PlayerPrefs counters and claim flags, then awards at most one
 * achievement per call from those stored values. AchievementList writes the defaults once, guarded
 * by a marker key. AchievementToShow then walks an else-if chain in a fixed order. The first
 * branch whose condition holds, and whose claim flag is still 0, sets that flag to 1, adds a coin
 * or gem reward to the stored total, reports the achievement at 100 percent through Unity's Social
 * API, and opens the achievements UI from the report callback. Any other achievements that are
 * also due wait for a later call.
 */
using UnityEngine;

public class AchievementListAndScripting : MonoBehaviour
{
	// Use this for initialization
	private void Start ()
	{
		// Seeding runs before the check so the keys exist first. The check reads every key with a
		// default of 0, which equals the seeded value, so swapping these two calls would not
		// change which branch fires.
		AchievementList ();
		AchievementToShow ();
	}
	#region AchivementFunctions
	
	/// <summary>
	/// Branch order sets the priority: level milestones, then bullseye, apple, balloon, coin pack,
	/// gem pack, ad-free and upgrade tiers. Each branch sets its claim flag before reporting, and
	/// nothing in this class resets it. A later call therefore cannot pay the same reward twice,
	/// even when the report fails. Nothing is returned, so the method must be called again to award
	/// the next achievement that is due.
	/// </summary>
	public void AchievementToShow ()
	{
		// Level milestones need an exact match on the stored Level. For example, a Level of 12
		// with 11Venice still 0 skips this branch, so the award is only made while Level equals 11
		// when this runs.
		if (PlayerPrefs.GetInt ("Level", 0) == 11 && PlayerPrefs.GetInt ("11Venice", 0) == 0) {
			PlayerPrefs.SetInt ("11Venice", 1);
			// Coin rewards for the level milestones rise along the chain: 2500, 5000, 7500, 10000,
			// 25000 and 50000.
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 2500);
			// The callback opens the achievements UI whether or not the report succeeded; the
			// success value is not read.
			Social.ReportProgress ("ACHIEVEMENT_ID_11_VENICE", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("Level", 0) == 21 && PlayerPrefs.GetInt ("21Venice", 0) == 0) {
			PlayerPrefs.SetInt ("21Venice", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 5000);
			Social.ReportProgress ("ACHIEVEMENT_ID_21_VENICE", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("Level", 0) == 32 && PlayerPrefs.GetInt ("11Paris", 0) == 0) {
			PlayerPrefs.SetInt ("11Paris", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 7500);
			Social.ReportProgress ("ACHIEVEMENT_ID_11_PARIS", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("Level", 0) == 42 && PlayerPrefs.GetInt ("21Paris", 0) == 0) {
			PlayerPrefs.SetInt ("21Paris", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 10000);
			Social.ReportProgress ("ACHIEVEMENT_ID_21_PARIS", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("Level", 0) == 53 && PlayerPrefs.GetInt ("11Dubai", 0) == 0) {
			PlayerPrefs.SetInt ("11Dubai", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 25000);
			Social.ReportProgress ("ACHIEVEMENT_ID_11_DUBAI", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("Level", 0) == 63 && PlayerPrefs.GetInt ("21Dubai", 0) == 0) {
			PlayerPrefs.SetInt ("21Dubai", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 50000);
			Social.ReportProgress ("ACHIEVEMENT_ID_21_DUBAI", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("TotalBullsEye", 0) >= 1 && PlayerPrefs.GetInt ("TotalBullsEye", 0) < 25 && PlayerPrefs.GetInt ("BullsEye", 0) == 0) {
			// Bullseye tiers use half-open ranges of TotalBullsEye: 1–24, 25–49, 50–99 and
			// 100–109. A total of 30 with BullsEye still 0 is outside 1–24, so only the 25 tier is
			// granted and the first tier stays unclaimed.
			PlayerPrefs.SetInt ("BullsEye", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 100);
			Social.ReportProgress ("ACHIEVEMENT_ID_BULLSEYE", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("TotalBullsEye", 0) >= 25 && PlayerPrefs.GetInt ("TotalBullsEye", 0) < 50 && PlayerPrefs.GetInt ("25BullsEye", 0) == 0) {
			PlayerPrefs.SetInt ("25BullsEye", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 250);
			Social.ReportProgress ("ACHIEVEMENT_ID_25_BULLSEYE", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("TotalBullsEye", 0) >= 50 && PlayerPrefs.GetInt ("TotalBullsEye", 0) < 100 && PlayerPrefs.GetInt ("50BullsEye", 0) == 0) {
			PlayerPrefs.SetInt ("50BullsEye", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 500);
			Social.ReportProgress ("ACHIEVEMENT_ID_50_BULLSEYE", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("TotalBullsEye", 0) >= 100 && PlayerPrefs.GetInt ("TotalBullsEye", 0) < 110 && PlayerPrefs.GetInt ("100BullsEye", 0) == 0) {
			// This tier only matches totals up to 109. A total first checked at 110 or more gets
			// no bullseye award from any branch.
			PlayerPrefs.SetInt ("100BullsEye", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 1000);
			Social.ReportProgress ("ACHIEVEMENT_ID_100_BULLSEYE", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("TotalApples", 0) >= 50 && PlayerPrefs.GetInt ("TotalApples", 0) <= 60 && PlayerPrefs.GetInt ("50Apples", 0) == 0) {
			// Apple and balloon tiers use inclusive windows of 50–60 and 100–110, unlike the
			// half-open bullseye ranges. A count of 61–99 or above 110 matches no tier.
			PlayerPrefs.SetInt ("50Apples", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 500);
			Social.ReportProgress ("ACHIEVEMENT_ID_50_APPLES", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("TotalApples", 0) >= 100 && PlayerPrefs.GetInt ("TotalApples", 0) <= 110 && PlayerPrefs.GetInt ("100Apples", 0) == 0) {
			PlayerPrefs.SetInt ("100Apples", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 1000);
			Social.ReportProgress ("ACHIEVEMENT_ID_100_APPLES", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("TotalBalloons", 0) >= 50 && PlayerPrefs.GetInt ("TotalBalloons", 0) <= 60 && PlayerPrefs.GetInt ("50Balloons", 0) == 0) {
			PlayerPrefs.SetInt ("50Balloons", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 500);
			Social.ReportProgress ("ACHIEVEMENT_ID_50_BALLOONS", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("TotalBalloons", 0) >= 100 && PlayerPrefs.GetInt ("TotalBalloons", 0) <= 110 && PlayerPrefs.GetInt ("100Balloons", 0) == 0) {
			PlayerPrefs.SetInt ("100Balloons", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 1000);
			Social.ReportProgress ("ACHIEVEMENT_ID_100_BALLOONS", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("CoinPack1", 0) == 1 && PlayerPrefs.GetInt ("1CoinPack", 0) == 0) {
			// A CoinPackN value of 1 marks that pack as bought. These achievements pay gems (5,
			// 10, 15 and 20), while the gem-pack branches below pay coins (1000, 3000, 7000 and
			// 10000).
			PlayerPrefs.SetInt ("1CoinPack", 1);
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems", 0) + 5);
			Social.ReportProgress ("ACHIEVEMENT_ID_COIN_PACK_1", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("CoinPack2", 0) == 1 && PlayerPrefs.GetInt ("2CoinPack", 0) == 0) {
			PlayerPrefs.SetInt ("2CoinPack", 1);
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems", 0) + 10);
			Social.ReportProgress ("ACHIEVEMENT_ID_COIN_PACK_2", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("CoinPack3", 0) == 1 && PlayerPrefs.GetInt ("3CoinPack", 0) == 0) {
			PlayerPrefs.SetInt ("3CoinPack", 1);
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems", 0) + 15);
			Social.ReportProgress ("ACHIEVEMENT_ID_COIN_PACK_3", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("CoinPack4", 0) == 1 && PlayerPrefs.GetInt ("4CoinPack", 0) == 0) {
			PlayerPrefs.SetInt ("4CoinPack", 1);
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems", 0) + 20);
			Social.ReportProgress ("ACHIEVEMENT_ID_COIN_PACK_4", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("GemPack1", 0) == 1 && PlayerPrefs.GetInt ("1GemPack", 0) == 0) {
			PlayerPrefs.SetInt ("1GemPack", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 1000);
			Social.ReportProgress ("ACHIEVEMENT_ID_GEM_PACK_1", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("GemPack2", 0) == 1 && PlayerPrefs.GetInt ("2GemPack", 0) == 0) {
			PlayerPrefs.SetInt ("2GemPack", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 3000);
			Social.ReportProgress ("ACHIEVEMENT_ID_GEM_PACK_2", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("GemPack3", 0) == 1 && PlayerPrefs.GetInt ("3GemPack", 0) == 0) {
			PlayerPrefs.SetInt ("3GemPack", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 7000);
			Social.ReportProgress ("ACHIEVEMENT_ID_GEM_PACK_3", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("GemPack4", 0) == 1 && PlayerPrefs.GetInt ("4GemPack", 0) == 0) {
			PlayerPrefs.SetInt ("4GemPack", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 10000);
			Social.ReportProgress ("ACHIEVEMENT_ID_GEM_PACK_4", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("NoAdInGame", 0) == 1 && PlayerPrefs.GetInt ("AdFreeGame", 0) == 0) {
			// NoAdInGame at 1 is the trigger and AdFreeGame is its claim flag; the reward is 5
			// gems.
			PlayerPrefs.SetInt ("AdFreeGame", 1);
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems", 0) + 5);
			Social.ReportProgress ("ACHIEVEMENT_ID_AD_FREE", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("UpgradeCount", 0) >= 1 && PlayerPrefs.GetInt ("UpgradeCount", 0) < 3 && PlayerPrefs.GetInt ("Upgrade", 0) == 0) {
			// Upgrade tiers cover UpgradeCount values of 1–2 and 3–9, then 10–20 inclusive, then
			// 24 and up. A count of 21 to 23 matches none of them.
			PlayerPrefs.SetInt ("Upgrade", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 100);
			Social.ReportProgress ("ACHIEVEMENT_ID_UPGRADE", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("UpgradeCount", 0) >= 3 && PlayerPrefs.GetInt ("UpgradeCount", 0) < 10 && PlayerPrefs.GetInt ("3Upgrade", 0) == 0) {
			PlayerPrefs.SetInt ("3Upgrade", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 250);
			Social.ReportProgress ("ACHIEVEMENT_ID_3_UPGRADES", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("UpgradeCount", 0) >= 10 && PlayerPrefs.GetInt ("UpgradeCount", 0) <= 20 && PlayerPrefs.GetInt ("10Upgrade", 0) == 0) {
			PlayerPrefs.SetInt ("10Upgrade", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 500);
			Social.ReportProgress ("ACHIEVEMENT_ID_10_UPGRADES", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		} else if (PlayerPrefs.GetInt ("UpgradeCount", 0) >= 24 && PlayerPrefs.GetInt ("AllUpgrade", 0) == 0) {
			// This tier has no upper bound, so it fires once UpgradeCount reaches 24 or more,
			// whatever lower tiers were skipped.
			PlayerPrefs.SetInt ("AllUpgrade", 1);
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins", 0) + 1500);
			Social.ReportProgress ("ACHIEVEMENT_ID_ALL_UPGRADES", 100.0, delegate(bool success) {
				Social.ShowAchievementsUI ();
			});
		}
	}

	/// <summary>
	/// Creates each listed key with value 0 only when it is absent, so existing progress and claim
	/// flags are kept. AchievementToShow passes 0 as the default on every read, so these seeds
	/// match what an absent key would already read as.
	/// </summary>
	public void AchievementList ()
	{
		// The marker key makes the whole block run only once per stored preference set. After the
		// marker exists, any listed key removed later is not re-created here.
		if (!PlayerPrefs.HasKey ("EnterThisFunction")) {
			if (!PlayerPrefs.HasKey ("EnterThisFunction")) {
				PlayerPrefs.SetInt ("EnterThisFunction", 1);
			}
			if (!PlayerPrefs.HasKey ("TotalBullsEye")) {
				PlayerPrefs.SetInt ("TotalBullsEye", 0);
			}
			if (!PlayerPrefs.HasKey ("BullsEye")) {
				PlayerPrefs.SetInt ("BullsEye", 0);
			}
			if (!PlayerPrefs.HasKey ("25BullsEye")) {
				PlayerPrefs.SetInt ("25BullsEye", 0);
			}
			if (!PlayerPrefs.HasKey ("50BullsEye")) {
				PlayerPrefs.SetInt ("50BullsEye", 0);
			}
			if (!PlayerPrefs.HasKey ("UpgradeCount")) {
				PlayerPrefs.SetInt ("UpgradeCount", 0);
			}
			if (!PlayerPrefs.HasKey ("Upgrade")) {
				PlayerPrefs.SetInt ("Upgrade", 0);
			}
			if (!PlayerPrefs.HasKey ("3Upgrade")) {
				PlayerPrefs.SetInt ("3Upgrade", 0);
			}
			if (!PlayerPrefs.HasKey ("10Upgrade")) {
				PlayerPrefs.SetInt ("10Upgrade", 0);
			}
			if (!PlayerPrefs.HasKey ("AllUpgrade")) {
				PlayerPrefs.SetInt ("AllUpgrade", 0);
			}
			if (!PlayerPrefs.HasKey ("TotalApples")) {
				PlayerPrefs.SetInt ("TotalApples", 0);
			}
			if (!PlayerPrefs.HasKey ("50Apples")) {
				PlayerPrefs.SetInt ("50Apples", 0);
			}
			if (!PlayerPrefs.HasKey ("100Apples")) {
				PlayerPrefs.SetInt ("100Apples", 0);
			}
			if (!PlayerPrefs.HasKey ("TotalBalloons")) {
				PlayerPrefs.SetInt ("TotalBalloons", 0);
			}
			if (!PlayerPrefs.HasKey ("50Balloons")) {
				PlayerPrefs.SetInt ("50Balloons", 0);
			}
			if (!PlayerPrefs.HasKey ("100Balloons")) {
				PlayerPrefs.SetInt ("100Balloons", 0);
			}
			// Each pack has two keys: the purchase marker read by AchievementToShow and its claim
			// flag, whose name reverses the order, e.g. CoinPack1 and 1CoinPack.
			if (!PlayerPrefs.HasKey ("CoinPack1")) {
				PlayerPrefs.SetInt ("CoinPack1", 0);
			}
			if (!PlayerPrefs.HasKey ("1CoinPack")) {
				PlayerPrefs.SetInt ("1CoinPack", 0);
			}
			if (!PlayerPrefs.HasKey ("CoinPack2")) {
				PlayerPrefs.SetInt ("CoinPack2", 0);
			}
			if (!PlayerPrefs.HasKey ("2CoinPack")) {
				PlayerPrefs.SetInt ("2CoinPack", 0);
			}
			if (!PlayerPrefs.HasKey ("CoinPack3")) {
				PlayerPrefs.SetInt ("CoinPack3", 0);
			}
			if (!PlayerPrefs.HasKey ("3CoinPack")) {
				PlayerPrefs.SetInt ("3CoinPack", 0);
			}
			if (!PlayerPrefs.HasKey ("CoinPack4")) {
				PlayerPrefs.SetInt ("CoinPack4", 0);
			}
			if (!PlayerPrefs.HasKey ("4CoinPack")) {
				PlayerPrefs.SetInt ("4CoinPack", 0);
			}
			if (!PlayerPrefs.HasKey ("GemPack1")) {
				PlayerPrefs.SetInt ("GemPack1", 0);
			}
			if (!PlayerPrefs.HasKey ("1GemPack")) {
				PlayerPrefs.SetInt ("1GemPack", 0);
			}
			if (!PlayerPrefs.HasKey ("GemPack2")) {
				PlayerPrefs.SetInt ("GemPack2", 0);
			}
			if (!PlayerPrefs.HasKey ("2GemPack")) {
				PlayerPrefs.SetInt ("2GemPack", 0);
			}
			if (!PlayerPrefs.HasKey ("GemPack3")) {
				PlayerPrefs.SetInt ("GemPack3", 0);
			}
			if (!PlayerPrefs.HasKey ("3GemPack")) {
				PlayerPrefs.SetInt ("3GemPack", 0);
			}
			if (!PlayerPrefs.HasKey ("GemPack4")) {
				PlayerPrefs.SetInt ("GemPack4", 0);
			}
			if (!PlayerPrefs.HasKey ("4GemPack")) {
				PlayerPrefs.SetInt ("4GemPack", 0);
			}
			if (!PlayerPrefs.HasKey ("NoAdInGame")) {
				PlayerPrefs.SetInt ("NoAdInGame", 0);
			}
			if (!PlayerPrefs.HasKey ("AdFreeGame")) {
				PlayerPrefs.SetInt ("AdFreeGame", 0);
			}
			// City milestone claim flags; their trigger is the stored Level value, which this
			// method does not write.
			if (!PlayerPrefs.HasKey ("11Paris")) {
				PlayerPrefs.SetInt ("11Paris", 0);
			}
			if (!PlayerPrefs.HasKey ("21Paris")) {
				PlayerPrefs.SetInt ("21Paris", 0);
			}
			if (!PlayerPrefs.HasKey ("11Venice")) {
				PlayerPrefs.SetInt ("11Venice", 0);
			}
			if (!PlayerPrefs.HasKey ("21Venice")) {
				PlayerPrefs.SetInt ("21Venice", 0);
			}
			if (!PlayerPrefs.HasKey ("11Dubai")) {
				PlayerPrefs.SetInt ("11Dubai", 0);
			}
			if (!PlayerPrefs.HasKey ("21Dubai")) {
				PlayerPrefs.SetInt ("21Dubai", 0);
			}
		}
	}
	#endregion
}

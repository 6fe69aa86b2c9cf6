/*
 * Plays a rewarded video ad when this button is clicked, and counts finished views toward a
 * reward. OnClick checks whether the "rewardedVideoZone" placement is ready. If it is, OnClick
 * clears Result, shows the ad with a callback that stores the outcome, and starts AdFunc to read
 * that outcome. If it is not, the NoVideoAvailable object is shown and VanishLabel hides it after
 * 1.5 seconds. View counts and currency totals are kept in PlayerPrefs, and the button's own
 * object name picks which counter, label, target and reward apply.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

public class VideoAdImplementaion : MonoBehaviour
{
	/// <summary>
	/// Cleared by each click and written by the ad show result callback; AdFunc reads it, and
	/// null means the video has not reported yet.
	/// </summary>
	ShowResult? Result;
	/// <summary>
	/// The coin labels pair with the four coin counters and the gem labels with the four gem
	/// counters, in the order 250, 500, 750 and 1000 views. Each label is written only by the
	/// AdFunc branch whose transform.name matches it.
	/// </summary>
	public UILabel VideoLabelCoins1, VideoLabelCoins2, VideoLabelCoins3, VideoLabelCoins4;
	public UILabel VideoLabelGems1, VideoLabelGems2, VideoLabelGems3, VideoLabelGems4;
	/// <summary>
	/// This notice is hidden at Start, shown by a click when no ad is ready, and hidden again by
	/// VanishLabel.
	/// </summary>
	public GameObject NoVideoAvailable;

	/// <summary>
	/// WaitForSeconds counts scaled game time. Each failed click starts its own copy of this
	/// coroutine, so a copy from an earlier click can hide a notice shown by a later click before
	/// that notice's full 1.5 seconds have passed.
	/// </summary>
	IEnumerator VanishLabel(float waitingTime)
	{
		yield return new WaitForSeconds(waitingTime);

		NoVideoAvailable.SetActive(false);
	}

	// Use this for initialization
	void Start()
	{
		NoVideoAvailable.SetActive(false);
	}

	void OnClick()
	{
		// Only the placement named "rewardedVideoZone" is checked and shown. The else branch below
		// repeats the same readiness call rather than using a plain else.
		if (Advertisement.isReady("rewardedVideoZone"))
		{
			var options = new ShowOptions();
			options.pause = true;
			// The lambda writes Result whenever the ad reports its outcome, which can be after
			// OnClick has returned. AdFunc picks up the value on its next poll.
			options.resultCallback = result =>
			{
				Result = result;
			};
			// Result is cleared before Show, not after it. This keeps a previous click's outcome
			// from being counted again, and keeps a callback that fires during Show from being
			// wiped out.
			Result = null;
			Advertisement.Show("rewardedVideoZone", options);

			// The result callback may not have fired yet, so AdFunc polls once per second until
			// Result is reported.
			StartCoroutine(AdFunc(1f));
		}
		
		else if (!Advertisement.isReady("rewardedVideoZone"))
		{
			NoVideoAvailable.SetActive(true);
			StartCoroutine(VanishLabel(1.5f));
		}
	}

	/// <summary>
	/// Counts one finished view for the button named by transform.name. When the count reaches that
	/// button's target, it credits the reward and restarts the count at 0. While no result is
	/// reported, it waits 1 s and starts a fresh copy of itself; a skipped or failed view ends the
	/// polling with nothing credited.
	/// </summary>
	IEnumerator AdFunc(float waittime)
	{
		// Only a Finished result counts a view. Any other reported result skips this block and
		// also fails the null test at the end, so polling stops with nothing counted.
		if (Result == ShowResult.Finished)
		{
			// The eight branches differ only in key, label, target and reward. Coins need 250,
			// 500, 750 or 1000 views and pay 100000, 400000, 800000 or 1500000. Gems need the same
			// view counts and pay 30, 80, 150 or 250. A name that matches no branch counts
			// nothing.
			if (transform.name == "10Videos10Coins")
			{
				// GetInt returns 0 for a missing key, so the first finished view stores 1. For
				// example, a stored 249 becomes 250, the label briefly reads "250/ 250", the
				// payout below runs, and the label is then replaced with "0 / 250".
				PlayerPrefs.SetInt("10VideoCoins", PlayerPrefs.GetInt("10VideoCoins") + 1);
				VideoLabelCoins1.text = PlayerPrefs.GetInt("10VideoCoins") + "/ 250";

				if (PlayerPrefs.GetInt("10VideoCoins") >= 250)
				{
					// The reward is added to TotalCoins and to one stage total chosen by flags.
					// Stage3 set to 1 selects Dubai; otherwise Stage2 selects Paris; otherwise
					// Stage1 selects Venice. At most one stage total is credited. If no flag is 1,
					// nothing is credited, but the count is still reset below.
					if (PlayerPrefs.GetInt("Stage3") == 1)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 100000);
						PlayerPrefs.SetInt("DubaiCoins", PlayerPrefs.GetInt("DubaiCoins") + 100000);
					}

					else if (PlayerPrefs.GetInt("Stage2") == 1 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 100000);
						PlayerPrefs.SetInt("ParisCoins", PlayerPrefs.GetInt("ParisCoins") + 100000);
					}

					else if (PlayerPrefs.GetInt("Stage1") == 1 && PlayerPrefs.GetInt("Stage2") == 0 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 100000);
						PlayerPrefs.SetInt("VeniceCoins", PlayerPrefs.GetInt("VeniceCoins") + 100000);
					}

					// The counter and its label restart together, so the next finished view shows
					// "1/ 250".
					PlayerPrefs.SetInt("10VideoCoins", 0);
					VideoLabelCoins1.text = "0 / 250";
				}
			}

			else if (transform.name == "20Videos22Coins")
			{
				// Same steps as the first branch, with a target of 500 views and a reward of
				// 400000 coins.
				PlayerPrefs.SetInt("20VideoCoins", PlayerPrefs.GetInt("20VideoCoins") + 1);
				VideoLabelCoins2.text = PlayerPrefs.GetInt("20VideoCoins") + "/ 500";

				if (PlayerPrefs.GetInt("20VideoCoins") >= 500)
				{
					if (PlayerPrefs.GetInt("Stage3") == 1)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 400000);
						PlayerPrefs.SetInt("DubaiCoins", PlayerPrefs.GetInt("DubaiCoins") + 400000);
					}

					else if (PlayerPrefs.GetInt("Stage2") == 1 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 400000);
						PlayerPrefs.SetInt("ParisCoins", PlayerPrefs.GetInt("ParisCoins") + 400000);
					}

					else if (PlayerPrefs.GetInt("Stage1") == 1 && PlayerPrefs.GetInt("Stage2") == 0 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 400000);
						PlayerPrefs.SetInt("VeniceCoins", PlayerPrefs.GetInt("VeniceCoins") + 400000);
					}

					PlayerPrefs.SetInt("20VideoCoins", 0);
					VideoLabelCoins2.text = "0 / 500";
				}

			}

			else if (transform.name == "25Videos35Coins")
			{
				// Same steps again, with a target of 750 views and a reward of 800000 coins.
				PlayerPrefs.SetInt("25VideoCoins", PlayerPrefs.GetInt("25VideoCoins") + 1);
				VideoLabelCoins3.text = PlayerPrefs.GetInt("25VideoCoins") + "/ 750";

				if (PlayerPrefs.GetInt("25VideoCoins") >= 750)
				{
					if (PlayerPrefs.GetInt("Stage3") == 1)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 800000);
						PlayerPrefs.SetInt("DubaiCoins", PlayerPrefs.GetInt("DubaiCoins") + 800000);
					}

					else if (PlayerPrefs.GetInt("Stage2") == 1 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 800000);
						PlayerPrefs.SetInt("ParisCoins", PlayerPrefs.GetInt("ParisCoins") + 800000);
					}

					else if (PlayerPrefs.GetInt("Stage1") == 1 && PlayerPrefs.GetInt("Stage2") == 0 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 800000);
						PlayerPrefs.SetInt("VeniceCoins", PlayerPrefs.GetInt("VeniceCoins") + 800000);
					}

					PlayerPrefs.SetInt("25VideoCoins", 0);
					VideoLabelCoins3.text = "0 / 750";
				}

			}

			else if (transform.name == "30Videos50Coins")
			{
				// Same steps again, with a target of 1000 views and a reward of 1500000 coins.
				PlayerPrefs.SetInt("30VideoCoins", PlayerPrefs.GetInt("30VideoCoins") + 1);
				VideoLabelCoins4.text = PlayerPrefs.GetInt("30VideoCoins") + "/ 1000";

				if (PlayerPrefs.GetInt("30VideoCoins") >= 1000)
				{
					if (PlayerPrefs.GetInt("Stage3") == 1)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 1500000);
						PlayerPrefs.SetInt("DubaiCoins", PlayerPrefs.GetInt("DubaiCoins") + 1500000);
					}

					else if (PlayerPrefs.GetInt("Stage2") == 1 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 1500000);
						PlayerPrefs.SetInt("ParisCoins", PlayerPrefs.GetInt("ParisCoins") + 1500000);
					}

					else if (PlayerPrefs.GetInt("Stage1") == 1 && PlayerPrefs.GetInt("Stage2") == 0 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 1500000);
						PlayerPrefs.SetInt("VeniceCoins", PlayerPrefs.GetInt("VeniceCoins") + 1500000);
					}

					PlayerPrefs.SetInt("30VideoCoins", 0);
					VideoLabelCoins4.text = "0 / 1000";
				}

			}

			else if (transform.name == "10Videos20Gems")
			{
				// The gem branches mirror the coin branches but credit TotalGems and the matching
				// stage gem key. In this branch, 250 views pay 30 gems.
				PlayerPrefs.SetInt("10VideoGems", PlayerPrefs.GetInt("10VideoGems") + 1);
				VideoLabelGems1.text = PlayerPrefs.GetInt("10VideoGems") + "/ 250";

				if (PlayerPrefs.GetInt("10VideoGems") >= 250)
				{
					if (PlayerPrefs.GetInt("Stage3") == 1)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 30);
						PlayerPrefs.SetInt("DubaiGems", PlayerPrefs.GetInt("DubaiGems") + 30);
					}

					else if (PlayerPrefs.GetInt("Stage2") == 1 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 30);
						PlayerPrefs.SetInt("ParisGems", PlayerPrefs.GetInt("ParisGems") + 30);
					}

					else if (PlayerPrefs.GetInt("Stage1") == 1 && PlayerPrefs.GetInt("Stage2") == 0 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 30);
						PlayerPrefs.SetInt("VeniceGems", PlayerPrefs.GetInt("VeniceGems") + 30);
					}

					PlayerPrefs.SetInt("10VideoGems", 0);
					VideoLabelGems1.text = "0 / 250";
				}
			}

			else if (transform.name == "20Videos50Gems")
			{
				// Here a target of 500 views pays 80 gems.
				PlayerPrefs.SetInt("20VideoGems", PlayerPrefs.GetInt("20VideoGems") + 1);
				VideoLabelGems2.text = PlayerPrefs.GetInt("20VideoGems") + "/ 500";

				if (PlayerPrefs.GetInt("20VideoGems") >= 500)
				{
					if (PlayerPrefs.GetInt("Stage3") == 1)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 80);
						PlayerPrefs.SetInt("DubaiGems", PlayerPrefs.GetInt("DubaiGems") + 80);
					}

					else if (PlayerPrefs.GetInt("Stage2") == 1 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 80);
						PlayerPrefs.SetInt("ParisGems", PlayerPrefs.GetInt("ParisGems") + 80);
					}

					else if (PlayerPrefs.GetInt("Stage1") == 1 && PlayerPrefs.GetInt("Stage2") == 0 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 80);
						PlayerPrefs.SetInt("VeniceGems", PlayerPrefs.GetInt("VeniceGems") + 80);
					}

					PlayerPrefs.SetInt("20VideoGems", 0);
					VideoLabelGems2.text = "0 / 500";
				}

			}

			else if (transform.name == "25Videos100Gems")
			{
				// Here a target of 750 views pays 150 gems.
				PlayerPrefs.SetInt("25VideoGems", PlayerPrefs.GetInt("25VideoGems") + 1);
				VideoLabelGems3.text = PlayerPrefs.GetInt("25VideoGems") + "/ 750";

				if (PlayerPrefs.GetInt("25VideoGems") >= 750)
				{
					if (PlayerPrefs.GetInt("Stage3") == 1)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 150);
						PlayerPrefs.SetInt("DubaiGems", PlayerPrefs.GetInt("DubaiGems") + 150);
					}

					else if (PlayerPrefs.GetInt("Stage2") == 1 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 150);
						PlayerPrefs.SetInt("ParisGems", PlayerPrefs.GetInt("ParisGems") + 150);
					}

					else if (PlayerPrefs.GetInt("Stage1") == 1 && PlayerPrefs.GetInt("Stage2") == 0 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 150);
						PlayerPrefs.SetInt("VeniceGems", PlayerPrefs.GetInt("VeniceGems") + 150);
					}

					PlayerPrefs.SetInt("25VideoGems", 0);
					VideoLabelGems3.text = "0 / 750";
				}

			}

			else if (transform.name == "30Videos200Gems")
			{
				// Here a target of 1000 views pays 250 gems.
				PlayerPrefs.SetInt("30VideoGems", PlayerPrefs.GetInt("30VideoGems") + 1);
				VideoLabelGems4.text = PlayerPrefs.GetInt("30VideoGems") + "/ 1000";

				if (PlayerPrefs.GetInt("30VideoGems") >= 1000)
				{
					if (PlayerPrefs.GetInt("Stage3") == 1)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 250);
						PlayerPrefs.SetInt("DubaiGems", PlayerPrefs.GetInt("DubaiGems") + 250);
					}

					else if (PlayerPrefs.GetInt("Stage2") == 1 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 250);
						PlayerPrefs.SetInt("ParisGems", PlayerPrefs.GetInt("ParisGems") + 250);
					}

					else if (PlayerPrefs.GetInt("Stage1") == 1 && PlayerPrefs.GetInt("Stage2") == 0 && PlayerPrefs.GetInt("Stage3") == 0)
					{
						PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 250);
						PlayerPrefs.SetInt("VeniceGems", PlayerPrefs.GetInt("VeniceGems") + 250);
					}

					PlayerPrefs.SetInt("30VideoGems", 0);
					VideoLabelGems4.text = "0 / 1000";
				}

			}
		}

		else if (Result == null)
		{
			// No result has been reported yet. The coroutine waits one second of scaled time, then
			// starts a fresh AdFunc that reads Result again, and this copy ends.
			yield return new WaitForSeconds(1f);
			StartCoroutine(AdFunc(1f));
		}
	}
}

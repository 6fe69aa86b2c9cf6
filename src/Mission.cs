/*
 * Runs one level: a countdown and score display updated in FixedUpdate, star and coin rewards
 * computed from target hit counts, and results saved through PlayerPrefs. The timer only runs
 * while the shared InitialPlayerPrefs.isPause flag is false. Under 11 seconds a self-restarting
 * coroutine blinks the timer label, and when time reaches zero it ends the level. Earning three
 * stars with the minimum score also ends the level. Either way GoToMainMenu calls gameResult to
 * update the saved totals, records the last-play values and loads scene 0. Scores and TargetHits
 * are read here but never changed inside this class.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Mission : MonoBehaviour
{
	public AudioSource CountDownSource;

	public bool isTimeDependant = false;
	private float timeInSeconds = 0;
	private int time;

	public bool isArrowsDependant = false;
	public int NumberOfShots;

	public bool isWindApplied = false;
	public bool isWindMild = false;
	public bool isWindStrong = false;
	public bool isWindVeryStrong = false;

	public int MinScoreReqToClearLevel = 0;
	public int Scores = 0;
	public int MaximumPrizeMoneyForLevel = 0;

	public bool TargetNatureStatic = false;
	public bool TargetNatureDynamic = false;

	public int TotalNumberOfObstacles = 0;

	/// <summary>
	/// Serializable so each target group can be set in the Inspector; NoOfTargets is the number of
	/// hits needed and TargetHits the hits made so far.
	/// </summary>
	[System.Serializable]
	public class TargetClass
	{
		public int NoOfTargets = 0;
		public int TargetHits = 0;
		public string TargetName = string.Empty;
	}

	public TargetClass Target1;
	public TargetClass Target2;
	public TargetClass Target3;	

	private UILabel ScoreLabel;
	private GameObject TimerLabel;
	private UILabel TimeLabel;
	private bool StartFlickering = false;

	/// <summary>
	/// Set by gameResult to the stars newly credited in this run; GoToMainMenu and the stage coin
	/// totals read it afterwards.
	/// </summary>
	public int starsGained;
	private bool TempVariable = true;

	public int TargetsLeft(TargetClass Target, int Hits)
	{
		// Clamps at zero so extra hits never give a negative count: 3 targets with 5 hits gives 0,
		// and with 1 hit gives 2. A group with NoOfTargets 0 always returns 0 and so counts as
		// cleared.
		if (Hits >= Target.NoOfTargets)
		{
			return 0;
		}
		return Target.NoOfTargets - Hits;
	}

	public bool isMissionAccomplished()
	{
		if (Scores >= MinScoreReqToClearLevel)
		{
			return true;
		}
		return false;
	}

	public int ScoresGained()
	{
		return Scores;
	}

	public int StarsGained()
	{
		int Stars = 0;
		// Only the first star also requires the minimum score; each cleared group adds one star,
		// so the result is 0 to 3. Example: score met, Target1 and Target3 cleared, Target2 short
		// gives 2.
		if (isMissionAccomplished() && TargetsLeft(Target1, Target1.TargetHits) == 0)
		{
			Stars++;
		}
		if (TargetsLeft(Target2, Target2.TargetHits) == 0)
		{
			Stars++;
		}
		if (TargetsLeft(Target3, Target3.TargetHits) == 0)
		{
			Stars++;
		}

		return Stars;
	}

	public int CoinsGained(int NewStarsGained)
	{
		if (isMissionAccomplished())
		{
			// Integer division: a prize of 100 gives portions of 25, so 0 new stars pays 25 and 3
			// new stars pays 100; a prize of 10 gives only 2 per portion.
			int Eachportion = MaximumPrizeMoneyForLevel / 4;
			return Eachportion * (1 + NewStarsGained);
		}
		return 0;
	}

	public int NumberOfShotsLeft()
	{
		return NumberOfShots;
	}

	public void DecrementNumberOfShots()
	{
		NumberOfShots--;
	}

	IEnumerator TimeFlickering(float blinkInterval)
	{
		// Reads time as FixedUpdate last set it; while it is positive, each pass hides the label,
		// waits, shows it, waits again and starts a fresh copy of itself, so one blink cycle lasts
		// twice blinkInterval.
		if (time > 0)
		{
			CountDownSource.enabled = true;
			TimerLabel.SetActive(false);
			yield return new WaitForSeconds(blinkInterval);
			TimerLabel.SetActive(true);
			yield return new WaitForSeconds(blinkInterval);
			StartCoroutine(TimeFlickering(0.25f));
		}
		else if (time == 0)
		{
			// FixedUpdate pauses as soon as time truncates to 0 and then stops decrementing, so
			// this check sees exactly 0.
			TimeLabel.text = "0";
			StartCoroutine(GoToMainMenu(0f));

		}
	}

	IEnumerator GoToMainMenu(float wait)
	{
		// gameResult has to run first because it sets starsGained, which CoinsInTheLastPlay reads.
		yield return new WaitForSeconds(wait);
		gameResult();
		InitialPlayerPrefs.ScoresInTheLastPlay = Scores;
		InitialPlayerPrefs.CoinsInTheLastPlay = CoinsGained(starsGained);
		InitialPlayerPrefs.StarsInTheLastPlay = StarsGained();
		Application.LoadLevel(0);
	}

	void Start()
	{
		CountDownSource = GetComponent<AudioSource>();
		gameObject.transform.position = GameObject.Find("Player").transform.position;
		//Caution this should only be done on ever new level
		if (InitialPlayerPrefs.CurrentPlayingLevel == 1)
		{
			// Level 1 starts with 100 seconds; other levels start from the integer stored under
			// TotalTime.
			timeInSeconds = 100;
		}
		else
		{
			timeInSeconds = PlayerPrefs.GetInt("TotalTime");
		}

		TimerLabel = GameObject.FindGameObjectWithTag("TimerLabel");
		TimeLabel = TimerLabel.GetComponent<UILabel>();

		ScoreLabel = GameObject.FindGameObjectWithTag("ScoreLabel").GetComponent<UILabel>();
		InitialPlayerPrefs.isPause = false;
	}

	void FixedUpdate()
	{
		if (!InitialPlayerPrefs.isPause)
		{
			timeInSeconds -= Time.deltaTime;
			// Truncation toward zero makes 10.9 into 10, so the red blinking starts once fewer
			// than 11 seconds remain.
			time = (int)timeInSeconds;
			TimeLabel.text = time.ToString();
			ScoreLabel.text = Scores.ToString();
			if (time <= 10)
			{
				if (!StartFlickering)
				{
					StartFlickering = true;
					TimeLabel.color = Color.red;
					StartCoroutine(TimeFlickering(0.25f));
				}

				if (time == 0)
				{
					InitialPlayerPrefs.isPause = true;
				}
			}

			// Setting isPause before starting the coroutine stops later steps from entering this
			// block and starting GoToMainMenu again.
			if (isMissionAccomplished() && StarsGained() == 3)
			{
				InitialPlayerPrefs.isPause = true;
				StartCoroutine(GoToMainMenu(0.0f));

			}
		}
	}

	public void gameResult()
	{

		if (isMissionAccomplished())
		{
			PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + Scores);

			// A stored star count of 0 means the level was never cleared, so all stars and full
			// coins are credited; for example, 2 stars with a prize of 100 adds 2 stars and 75
			// coins.
			if (PlayerPrefs.GetInt(InitialPlayerPrefs.Level) == 0)
			{
				PlayerPrefs.SetInt(InitialPlayerPrefs.Level, StarsGained());
				PlayerPrefs.SetInt("TotalStars", PlayerPrefs.GetInt("TotalStars") + StarsGained());
				PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + CoinsGained(StarsGained()));
				string coins = "Coins" + InitialPlayerPrefs.CurrentPlayingLevel;
				PlayerPrefs.SetInt(coins, CoinsGained(StarsGained()));
				starsGained = StarsGained();
			}

			else if (PlayerPrefs.GetInt(InitialPlayerPrefs.Level) >= StarsGained())
			{
				PlayerPrefs.SetInt(InitialPlayerPrefs.Level, PlayerPrefs.GetInt(InitialPlayerPrefs.Level));
				PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + CoinsGained(0));
				string coins = "Coins" + InitialPlayerPrefs.CurrentPlayingLevel;
				PlayerPrefs.SetInt(coins, CoinsGained(0));
				starsGained = 0;
			}
			else if (PlayerPrefs.GetInt(InitialPlayerPrefs.Level) < StarsGained())
			{
				// Only the improvement is credited: a stored 1 and a current 3 gives 2 new stars
				// and CoinsGained(2).
				int NewlyStarsGained = StarsGained() - PlayerPrefs.GetInt(InitialPlayerPrefs.Level);
				PlayerPrefs.SetInt(InitialPlayerPrefs.Level, StarsGained());
				PlayerPrefs.SetInt("TotalStars", PlayerPrefs.GetInt("TotalStars") + NewlyStarsGained);
				PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + CoinsGained(NewlyStarsGained));
				string coins = "Coins" + InitialPlayerPrefs.CurrentPlayingLevel;
				PlayerPrefs.SetInt(coins, CoinsGained(NewlyStarsGained));
				starsGained = NewlyStarsGained;
			}

			string Score = "Score" + InitialPlayerPrefs.CurrentPlayingLevel;
			if (ScoresGained() > PlayerPrefs.GetInt(Score))
			{
				PlayerPrefs.SetInt(Score, ScoresGained());
			}

			int previousLevel = PlayerPrefs.GetInt("Level");
			// Gems and stage totals are added only when the level played equals the saved Level
			// value, which is then incremented; replays take the else branch.
			if (InitialPlayerPrefs.CurrentPlayingLevel == previousLevel)
			{
				PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 1);
				if (InitialPlayerPrefs.SelectedStage == 1)
				{
					Debug.Log("Here");
					PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 1);
					PlayerPrefs.SetInt("VeniceGems", PlayerPrefs.GetInt("VeniceGems") + 1);

					PlayerPrefs.SetInt("VeniceStars", PlayerPrefs.GetInt("VeniceStars") + StarsGained());

					PlayerPrefs.SetInt("VeniceCoins", PlayerPrefs.GetInt("VeniceCoins") + CoinsGained(starsGained));

					PlayerPrefs.SetInt("VeniceScore", PlayerPrefs.GetInt("VeniceScore") + Scores);
				}
				if (InitialPlayerPrefs.SelectedStage == 2)
				{
					PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 1);
					PlayerPrefs.SetInt("ParisGems", PlayerPrefs.GetInt("ParisGems") + 1);

					PlayerPrefs.SetInt("ParisStars", PlayerPrefs.GetInt("ParisStars") + StarsGained());

					PlayerPrefs.SetInt("ParisCoins", PlayerPrefs.GetInt("ParisCoins") + CoinsGained(starsGained));

					PlayerPrefs.SetInt("ParisScore", PlayerPrefs.GetInt("ParisScore") + Scores);
				}
				if (InitialPlayerPrefs.SelectedStage == 3)
				{
					PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 1);
					PlayerPrefs.SetInt("DubaiGems", PlayerPrefs.GetInt("DubaiGems") + 1);

					PlayerPrefs.SetInt("DubaiStars", PlayerPrefs.GetInt("DubaiStars") + StarsGained());

					PlayerPrefs.SetInt("DubaiCoins", PlayerPrefs.GetInt("DubaiCoins") + CoinsGained(starsGained));

					PlayerPrefs.SetInt("DubaiScore", PlayerPrefs.GetInt("DubaiScore") + Scores);
				}
				// After the increment, reaching 22 unlocks Stage2 and copies the Venice totals
				// into the Paris keys, and 43 does the same from Paris to Dubai.
				if (PlayerPrefs.GetInt("Level") == 22)
				{

					PlayerPrefs.SetInt("Stage2", 1);
					PlayerPrefs.SetInt("ParisGems", PlayerPrefs.GetInt("VeniceGems"));
					PlayerPrefs.SetInt("ParisStars", PlayerPrefs.GetInt("VeniceStars"));
					PlayerPrefs.SetInt("ParisCoins", PlayerPrefs.GetInt("VeniceCoins"));
					PlayerPrefs.SetInt("ParisScore", PlayerPrefs.GetInt("VeniceScore"));
				}
				else if (PlayerPrefs.GetInt("Level") == 43)
				{

					PlayerPrefs.SetInt("Stage3", 1);
					PlayerPrefs.SetInt("DubaiGems", PlayerPrefs.GetInt("ParisGems"));
					PlayerPrefs.SetInt("DubaiStars", PlayerPrefs.GetInt("ParisStars"));
					PlayerPrefs.SetInt("DubaiCoins", PlayerPrefs.GetInt("ParisCoins"));
					PlayerPrefs.SetInt("DubaiScore", PlayerPrefs.GetInt("ParisScore"));
				}
			}
			else
			{
				// Replays add only starsGained, the newly credited stars, together with coins and
				// score, to the selected stage's totals.
				if (InitialPlayerPrefs.SelectedStage == 1)
				{
					Debug.Log("Here");
					PlayerPrefs.SetInt("VeniceStars", PlayerPrefs.GetInt("VeniceStars") + starsGained);

					PlayerPrefs.SetInt("VeniceCoins", PlayerPrefs.GetInt("VeniceCoins") + CoinsGained(starsGained));

					PlayerPrefs.SetInt("VeniceScore", PlayerPrefs.GetInt("VeniceScore") + Scores);
				}
				if (InitialPlayerPrefs.SelectedStage == 2)
				{

					PlayerPrefs.SetInt("ParisStars", PlayerPrefs.GetInt("ParisStars") + starsGained);

					PlayerPrefs.SetInt("ParisCoins", PlayerPrefs.GetInt("ParisCoins") + CoinsGained(starsGained));

					PlayerPrefs.SetInt("ParisScore", PlayerPrefs.GetInt("ParisScore") + Scores);
				}
				if (InitialPlayerPrefs.SelectedStage == 3)
				{

					PlayerPrefs.SetInt("DubaiStars", PlayerPrefs.GetInt("DubaiStars") + starsGained);


					PlayerPrefs.SetInt("DubaiCoins", PlayerPrefs.GetInt("DubaiCoins") + CoinsGained(starsGained));

					PlayerPrefs.SetInt("DubaiScore", PlayerPrefs.GetInt("DubaiScore") + Scores);
				}
			}
		}
	}
}

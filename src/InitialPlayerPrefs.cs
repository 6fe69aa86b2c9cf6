/*
 * Seeds default values into PlayerPrefs and, after a play, chooses which start panel to show.
 * Start first calls a chain of seeding methods; each one writes a key only when HasKey reports it
 * missing, so saved progress is never overwritten and a second run changes nothing. It then makes
 * a one-time upgrade purchase guarded by its own key. Last, when ByPassMainMenu is set, it hides
 * the main menu and shows either the failed stats panel or the normal one, depending on
 * CoinsInTheLastPlay. The static fields are plain C# statics, so they keep their values across
 * scene loads for the life of the app, unlike the instance references below.
 */
using UnityEngine;

//Game script for all player preferences only!
public class InitialPlayerPrefs : MonoBehaviour
{

    /// <summary>
    /// Static, so this and every other static field here belongs to the class, not to one
    /// component, and survives the scene being reloaded.
    /// </summary>
    public static int SelectedStage;
    public static int SelectedLevel;
    public static string Level;
    /// <summary>
    /// Only the initial values, true here and false for RefreshMission, are set in this class;
    /// nothing in it reads or changes them.
    /// </summary>
    public static bool RefreshLevelSelection = true;
    public static bool RefreshMission = false;
    public static int CurrentPlayingLevel;
    public static bool ShowStats;
    public static bool isPause;
    /// <summary>
    /// Start touches these three panels only when ByPassMainMenu is true, so they must be assigned
    /// before that branch runs or SetActive is called on a missing reference.
    /// </summary>
    public GameObject MainMenu;
    public GameObject StatsMenu;
    public GameObject StatsMenuIfFailed;
    /// <summary>
    /// Starts false, so a fresh launch leaves the main menu as the scene has it; Start reads this
    /// flag but never resets it.
    /// </summary>
    public static bool ByPassMainMenu = false;
    /// <summary>
    /// Start uses only CoinsInTheLastPlay of these three results, treating exactly 0 coins as a
    /// failed run.
    /// </summary>
    public static int ScoresInTheLastPlay;
    public static int CoinsInTheLastPlay;
    public static int StarsInTheLastPlay;

    public static bool ShouldGoToLevelSelectionFromStore = false;

    /// <summary>
    /// Runs at most once per PlayerPrefs store: the FirstUpdate flag is written before the
    /// purchase, and once present the whole body is skipped on every later Start.
    /// </summary>
    public void MakeFirstUpgrade()
    {
        if (!PlayerPrefs.HasKey("FirstUpdate"))
        {
            PlayerPrefs.SetInt("FirstUpdate", 1);
            // Both script references are fetched here, replacing whatever the public fields held;
            // if either object lacks the component, GetComponent returns null and the call on the
            // next line or the one after throws.
            WeaponControllerScript = WeaponAndEconomyController.GetComponent<WeaponController>();
            swipeScript = Store.GetComponent<SwipeDetection>();
            // The purchase is made before UpdatePurchases so the swipe script refreshes from state
            // that already includes upgrade 1.
            WeaponControllerScript.PurchaseUpgrade(1);
            swipeScript.UpdatePurchases();

        }
    }

    /// <summary>
    /// Assigned inside MakeFirstUpgrade from WeaponAndEconomyController and Store, so any value set
    /// on it beforehand is overwritten on the first run.
    /// </summary>
    public WeaponController WeaponControllerScript;
    public GameObject WeaponAndEconomyController;
    public GameObject Store;
    public SwipeDetection swipeScript;
    public static int Attempts;
	// Use this for initialization
	void Start ()
    {
        // The seeding calls only add missing keys and never read each other's values, so their
        // order among themselves does not matter; all of them finish before MakeFirstUpgrade and
        // the panel choice.
        SoundPrefs();
        StagePrefs();
        LevelPref();
        Stage1LevelStars();
        Stage2LevelStars();
        Stage3LevelStars();
        StageCoinsGemsScoreStarsPrefs();
        SkillLevelPref();
        VideoPrefs();
        TimePref();
        AdPref();
        MakeFirstUpgrade();
        // Worked cases: a last play with 0 coins shows StatsMenuIfFailed; one with 7 coins shows
        // StatsMenu; in both, MainMenu is hidden. With the flag false, no panel is changed.
        if (ByPassMainMenu == true)
        {
            if (CoinsInTheLastPlay == 0)
            {
                StatsMenuIfFailed.SetActive(true);
                MainMenu.SetActive(false);
            }
            else
            {
                StatsMenu.SetActive(true);
                MainMenu.SetActive(false);
            }
        }
    }

    /// <summary>
    /// The Ads key starts at 1 and is never changed here.
    /// </summary>
    public void AdPref()
    {
        if (!PlayerPrefs.HasKey("Ads"))
        {
            PlayerPrefs.SetInt("Ads", 1);
        }

    }

    /// <summary>
    /// Two independent defaults: TotalTime starts at 50 and TimeUpgradePrice at 1; an existing
    /// value of either is left as it is.
    /// </summary>
    public void TimePref()
    {
        if (!PlayerPrefs.HasKey("TotalTime"))
        {
            PlayerPrefs.SetInt("TotalTime", 50);
        }

        if (!PlayerPrefs.HasKey("TimeUpgradePrice"))
        {
            PlayerPrefs.SetInt("TimeUpgradePrice", 1);
        }

    }

    /// <summary>
    /// Eight counters, one for each of the four numeric prefixes with Coins and with Gems, all
    /// starting at 0.
    /// </summary>
    public void VideoPrefs()
    {
        if (!PlayerPrefs.HasKey("10VideoCoins"))
        {
            PlayerPrefs.SetInt("10VideoCoins", 0);
        }

        if (!PlayerPrefs.HasKey("20VideoCoins"))
        {
            PlayerPrefs.SetInt("20VideoCoins", 0);
        }

        if (!PlayerPrefs.HasKey("25VideoCoins"))
        {
            PlayerPrefs.SetInt("25VideoCoins", 0);
        }

        if (!PlayerPrefs.HasKey("30VideoCoins"))
        {
            PlayerPrefs.SetInt("30VideoCoins", 0);
        }

        if (!PlayerPrefs.HasKey("10VideoGems"))
        {
            PlayerPrefs.SetInt("10VideoGems", 0);
        }

        if (!PlayerPrefs.HasKey("20VideoGems"))
        {
            PlayerPrefs.SetInt("20VideoGems", 0);
        }

        if (!PlayerPrefs.HasKey("25VideoGems"))
        {
            PlayerPrefs.SetInt("25VideoGems", 0);
        }

        if (!PlayerPrefs.HasKey("30VideoGems"))
        {
            PlayerPrefs.SetInt("30VideoGems", 0);
        }
    }


    /// <summary>
    /// SkillLevel starts at 1, not 0.
    /// </summary>
    public void SkillLevelPref()
    {
        if (!PlayerPrefs.HasKey("SkillLevel"))
        {
            PlayerPrefs.SetInt("SkillLevel", 1);
        }
    }

    /// <summary>
    /// Twelve keys, formed from three stage names times four values (Coins, Stars, Gems, Score),
    /// all starting at 0; keys are case-sensitive strings, so a reader must match these spellings
    /// exactly.
    /// </summary>
    public void StageCoinsGemsScoreStarsPrefs()
    {
        if (!PlayerPrefs.HasKey("ParisCoins"))
        {
            PlayerPrefs.SetInt("ParisCoins", 0);
        }

        if (!PlayerPrefs.HasKey("VeniceCoins"))
        {
            PlayerPrefs.SetInt("VeniceCoins", 0);
        }

        if (!PlayerPrefs.HasKey("DubaiCoins"))
        {
            PlayerPrefs.SetInt("DubaiCoins", 0);
        }

        if (!PlayerPrefs.HasKey("ParisStars"))
        {
            PlayerPrefs.SetInt("ParisStars", 0);
        }

        if (!PlayerPrefs.HasKey("VeniceStars"))
        {
            PlayerPrefs.SetInt("VeniceStars", 0);
        }

        if (!PlayerPrefs.HasKey("DubaiStars"))
        {
            PlayerPrefs.SetInt("DubaiStars", 0);
        }

        if (!PlayerPrefs.HasKey("ParisGems"))
        {
            PlayerPrefs.SetInt("ParisGems", 0);
        }

        if (!PlayerPrefs.HasKey("VeniceGems"))
        {
            PlayerPrefs.SetInt("VeniceGems", 0);
        }

        if (!PlayerPrefs.HasKey("DubaiGems"))
        {
            PlayerPrefs.SetInt("DubaiGems", 0);
        }

        if (!PlayerPrefs.HasKey("ParisScore"))
        {
            PlayerPrefs.SetInt("ParisScore", 0);
        }

        if (!PlayerPrefs.HasKey("VeniceScore"))
        {
            PlayerPrefs.SetInt("VeniceScore", 0);
        }

        if (!PlayerPrefs.HasKey("DubaiScore"))
        {
            PlayerPrefs.SetInt("DubaiScore", 0);
        }


    }
    /// <summary>
    /// Both sound settings are stored as ints starting at 1; a value already saved, such as 0, is
    /// kept.
    /// </summary>
    public void SoundPrefs()
    {
        if (!PlayerPrefs.HasKey("MusicValue"))
        {
            PlayerPrefs.SetInt("MusicValue", 1);
        }

        if (!PlayerPrefs.HasKey("SfxValue"))
        {
            PlayerPrefs.SetInt("SfxValue", 1);
        }
    }


    /// <summary>
    /// Only Stage1 starts at 1 while Stage2 and Stage3 start at 0, so a new save begins with the
    /// first of the three stage flags set.
    /// </summary>
    public void StagePrefs()
    {
        if (!PlayerPrefs.HasKey("Stage1"))
        {
            PlayerPrefs.SetInt("Stage1", 1);
        }

        if (!PlayerPrefs.HasKey("Stage2"))
        {
            PlayerPrefs.SetInt("Stage2", 0);
        }

        if (!PlayerPrefs.HasKey("Stage3"))
        {
            PlayerPrefs.SetInt("Stage3", 0);
        }
    }

    /// <summary>
    /// The key "Level" is separate from the numbered "Level1" to "Level63" keys; it starts at 1
    /// while those start at 0.
    /// </summary>
    public void LevelPref()
    {
        if (!PlayerPrefs.HasKey("Level"))
        {
            PlayerPrefs.SetInt("Level", 1);
        }

    }

    /// <summary>
    /// Seeds Level1 to Level21 to 0. The three stage methods each cover 21 consecutive numbers, so
    /// the k-th level of stage s uses key "Level" plus 21×(s−1)+k; for example, stage 1, level 21
    /// is Level21.
    /// </summary>
    public void Stage1LevelStars()
    {
        if (!PlayerPrefs.HasKey("Level1"))
        {
            PlayerPrefs.SetInt("Level1", 0);
        }

        if (!PlayerPrefs.HasKey("Level2"))
        {
            PlayerPrefs.SetInt("Level2", 0);
        }

        if (!PlayerPrefs.HasKey("Level3"))
        {
            PlayerPrefs.SetInt("Level3", 0);
        }

        if (!PlayerPrefs.HasKey("Level4"))
        {
            PlayerPrefs.SetInt("Level4", 0);
        }

        if (!PlayerPrefs.HasKey("Level5"))
        {
            PlayerPrefs.SetInt("Level5", 0);
        }

        if (!PlayerPrefs.HasKey("Level6"))
        {
            PlayerPrefs.SetInt("Level6", 0);
        }

        if (!PlayerPrefs.HasKey("Level7"))
        {
            PlayerPrefs.SetInt("Level7", 0);
        }

        if (!PlayerPrefs.HasKey("Level8"))
        {
            PlayerPrefs.SetInt("Level8", 0);
        }

        if (!PlayerPrefs.HasKey("Level9"))
        {
            PlayerPrefs.SetInt("Level9", 0);
        }


        if (!PlayerPrefs.HasKey("Level10"))
        {
            PlayerPrefs.SetInt("Level10", 0);
        }


        if (!PlayerPrefs.HasKey("Level11"))
        {
            PlayerPrefs.SetInt("Level11", 0);
        }

        if (!PlayerPrefs.HasKey("Level12"))
        {
            PlayerPrefs.SetInt("Level12", 0);
        }

        if (!PlayerPrefs.HasKey("Level13"))
        {
            PlayerPrefs.SetInt("Level13", 0);
        }

        if (!PlayerPrefs.HasKey("Level14"))
        {
            PlayerPrefs.SetInt("Level14", 0);
        }

        if (!PlayerPrefs.HasKey("Level15"))
        {
            PlayerPrefs.SetInt("Level15", 0);
        }

        if (!PlayerPrefs.HasKey("Level16"))
        {
            PlayerPrefs.SetInt("Level16", 0);
        }

        if (!PlayerPrefs.HasKey("Level17"))
        {
            PlayerPrefs.SetInt("Level17", 0);
        }

        if (!PlayerPrefs.HasKey("Level18"))
        {
            PlayerPrefs.SetInt("Level18", 0);
        }

        if (!PlayerPrefs.HasKey("Level19"))
        {
            PlayerPrefs.SetInt("Level19", 0);
        }

        if (!PlayerPrefs.HasKey("Level20"))
        {
            PlayerPrefs.SetInt("Level20", 0);
        }


        if (!PlayerPrefs.HasKey("Level21"))
        {
            PlayerPrefs.SetInt("Level21", 0);
        }
    }
    /// <summary>
    /// Continues the numbering at Level22 to Level42; for example, level 5 of this group is 21+5,
    /// giving Level26.
    /// </summary>
    public void Stage2LevelStars()
    {
        if (!PlayerPrefs.HasKey("Level22"))
        {
            PlayerPrefs.SetInt("Level22", 0);
        }

        if (!PlayerPrefs.HasKey("Level23"))
        {
            PlayerPrefs.SetInt("Level23", 0);
        }

        if (!PlayerPrefs.HasKey("Level24"))
        {
            PlayerPrefs.SetInt("Level24", 0);
        }

        if (!PlayerPrefs.HasKey("Level25"))
        {
            PlayerPrefs.SetInt("Level25", 0);
        }

        if (!PlayerPrefs.HasKey("Level26"))
        {
            PlayerPrefs.SetInt("Level26", 0);
        }

        if (!PlayerPrefs.HasKey("Level27"))
        {
            PlayerPrefs.SetInt("Level27", 0);
        }

        if (!PlayerPrefs.HasKey("Level28"))
        {
            PlayerPrefs.SetInt("Level28", 0);
        }

        if (!PlayerPrefs.HasKey("Level29"))
        {
            PlayerPrefs.SetInt("Level29", 0);
        }

        if (!PlayerPrefs.HasKey("Level30"))
        {
            PlayerPrefs.SetInt("Level30", 0);
        }


        if (!PlayerPrefs.HasKey("Level31"))
        {
            PlayerPrefs.SetInt("Level31", 0);
        }


        if (!PlayerPrefs.HasKey("Level32"))
        {
            PlayerPrefs.SetInt("Level32", 0);
        }

        if (!PlayerPrefs.HasKey("Level33"))
        {
            PlayerPrefs.SetInt("Level33", 0);
        }

        if (!PlayerPrefs.HasKey("Level34"))
        {
            PlayerPrefs.SetInt("Level34", 0);
        }

        if (!PlayerPrefs.HasKey("Level35"))
        {
            PlayerPrefs.SetInt("Level35", 0);
        }

        if (!PlayerPrefs.HasKey("Level36"))
        {
            PlayerPrefs.SetInt("Level36", 0);
        }

        if (!PlayerPrefs.HasKey("Level37"))
        {
            PlayerPrefs.SetInt("Level37", 0);
        }

        if (!PlayerPrefs.HasKey("Level38"))
        {
            PlayerPrefs.SetInt("Level38", 0);
        }

        if (!PlayerPrefs.HasKey("Level39"))
        {
            PlayerPrefs.SetInt("Level39", 0);
        }

        if (!PlayerPrefs.HasKey("Level40"))
        {
            PlayerPrefs.SetInt("Level40",0);
        }


        if (!PlayerPrefs.HasKey("Level41"))
        {
            PlayerPrefs.SetInt("Level41", 0);
        }

        if (!PlayerPrefs.HasKey("Level42"))
        {
            PlayerPrefs.SetInt("Level42", 0);
        }

    }

    /// <summary>
    /// Covers Level43 to Level63, so the three methods together seed 63 numbered keys with no gaps
    /// or overlaps; for example, level 1 here is 42+1, giving Level43.
    /// </summary>
    public void Stage3LevelStars()
    {
        if (!PlayerPrefs.HasKey("Level43"))
        {
            PlayerPrefs.SetInt("Level43", 0);
        }

        if (!PlayerPrefs.HasKey("Level44"))
        {
            PlayerPrefs.SetInt("Level44", 0);
        }

        if (!PlayerPrefs.HasKey("Level45"))
        {
            PlayerPrefs.SetInt("Level45", 0);
        }

        if (!PlayerPrefs.HasKey("Level46"))
        {
            PlayerPrefs.SetInt("Level46", 0);
        }

        if (!PlayerPrefs.HasKey("Level47"))
        {
            PlayerPrefs.SetInt("Level47", 0);
        }

        if (!PlayerPrefs.HasKey("Level48"))
        {
            PlayerPrefs.SetInt("Level48", 0);
        }

        if (!PlayerPrefs.HasKey("Level49"))
        {
            PlayerPrefs.SetInt("Level49", 0);
        }

        if (!PlayerPrefs.HasKey("Level50"))
        {
            PlayerPrefs.SetInt("Level50", 0);
        }

        if (!PlayerPrefs.HasKey("Level51"))
        {
            PlayerPrefs.SetInt("Level51", 0);
        }


        if (!PlayerPrefs.HasKey("Level52"))
        {
            PlayerPrefs.SetInt("Level52", 0);
        }


        if (!PlayerPrefs.HasKey("Level53"))
        {
            PlayerPrefs.SetInt("Level53", 0);
        }

        if (!PlayerPrefs.HasKey("Level54"))
        {
            PlayerPrefs.SetInt("Level54", 0);
        }

        if (!PlayerPrefs.HasKey("Level55"))
        {
            PlayerPrefs.SetInt("Level55", 0);
        }

        if (!PlayerPrefs.HasKey("Level56"))
        {
            PlayerPrefs.SetInt("Level56", 0);
        }

        if (!PlayerPrefs.HasKey("Level57"))
        {
            PlayerPrefs.SetInt("Level57", 0);
        }

        if (!PlayerPrefs.HasKey("Level58"))
        {
            PlayerPrefs.SetInt("Level58", 0);
        }

        if (!PlayerPrefs.HasKey("Level59"))
        {
            PlayerPrefs.SetInt("Level59", 0);
        }

        if (!PlayerPrefs.HasKey("Level60"))
        {
            PlayerPrefs.SetInt("Level60", 0);
        }


        if (!PlayerPrefs.HasKey("Level61"))
        {
            PlayerPrefs.SetInt("Level61", 0);
        }


        if (!PlayerPrefs.HasKey("Level62"))
        {
            PlayerPrefs.SetInt("Level62", 0);
        }

        // Level63 is the last numbered key, 3×21; adding a level to any group would shift the
        // arithmetic used above for every later group.
        if (!PlayerPrefs.HasKey("Level63"))
        {
            PlayerPrefs.SetInt("Level63", 0);
        }
    }

}

/*
 * Seeds the saved score table in PlayerPrefs. On Start it makes sure every key from Score1 through
 * Score63 exists, creating each missing key with 0 and leaving keys that already exist untouched.
 */
using UnityEngine;

public class ScorePrefs : MonoBehaviour 
{
	/// <summary>
	/// Seeding runs once, when the component starts.
	/// </summary>
	void Start()
	{
		ScorePref();
	}

	/// <summary>
	/// Public and repeatable: a key is only written when HasKey reports it absent, so calling this
	/// again never overwrites a stored score. The key names form a fixed sequence from Score1 to
	/// Score63, and each key needs its own check-and-set block in the same pattern.
	/// </summary>
	public void ScorePref()
	{
		// Whether the key exists decides the outcome, not its value, so a score that was saved as
		// 0 counts as present and is left alone.
		if (PlayerPrefs.HasKey("Score1") == false)
		{
			// On a fresh install every block writes 0, so each score key then holds an explicit
			// value.
			PlayerPrefs.SetInt("Score1", 0);
		}
		if (PlayerPrefs.HasKey("Score2") == false)
		{
			PlayerPrefs.SetInt("Score2", 0);
		}
		if (PlayerPrefs.HasKey("Score3") == false)
		{
			PlayerPrefs.SetInt("Score3", 0);
		}
		if (PlayerPrefs.HasKey("Score4") == false)
		{
			PlayerPrefs.SetInt("Score4", 0);
		}
		if (PlayerPrefs.HasKey("Score5") == false)
		{
			PlayerPrefs.SetInt("Score5", 0);
		}
		if (PlayerPrefs.HasKey("Score6") == false)
		{
			PlayerPrefs.SetInt("Score6", 0);
		}
		if (PlayerPrefs.HasKey("Score7") == false)
		{
			PlayerPrefs.SetInt("Score7", 0);
		}
		if (PlayerPrefs.HasKey("Score8") == false)
		{
			PlayerPrefs.SetInt("Score8", 0);
		}
		if (PlayerPrefs.HasKey("Score9") == false)
		{
			PlayerPrefs.SetInt("Score9", 0);
		}
		if (PlayerPrefs.HasKey("Score10") == false)
		{
			PlayerPrefs.SetInt("Score10", 0);
		}
		// Each key is checked on its own, so a save that already holds some keys only gains the
		// missing ones; for example, if Score1 to Score10 exist, this block is the first to write
		// anything.
		if (PlayerPrefs.HasKey("Score11") == false)
		{
			PlayerPrefs.SetInt("Score11", 0);
		}
		if (PlayerPrefs.HasKey("Score12") == false)
		{
			PlayerPrefs.SetInt("Score12", 0);
		}
		if (PlayerPrefs.HasKey("Score13") == false)
		{
			PlayerPrefs.SetInt("Score13", 0);
		}
		if (PlayerPrefs.HasKey("Score14") == false)
		{
			PlayerPrefs.SetInt("Score14", 0);
		}
		if (PlayerPrefs.HasKey("Score15") == false)
		{
			PlayerPrefs.SetInt("Score15", 0);
		}
		if (PlayerPrefs.HasKey("Score16") == false)
		{
			PlayerPrefs.SetInt("Score16", 0);
		}
		if (PlayerPrefs.HasKey("Score17") == false)
		{
			PlayerPrefs.SetInt("Score17", 0);
		}
		if (PlayerPrefs.HasKey("Score18") == false)
		{
			PlayerPrefs.SetInt("Score18", 0);
		}
		if (PlayerPrefs.HasKey("Score19") == false)
		{
			PlayerPrefs.SetInt("Score19", 0);
		}
		if (PlayerPrefs.HasKey("Score20") == false)
		{
			PlayerPrefs.SetInt("Score20", 0);
		}
		if (PlayerPrefs.HasKey("Score21") == false)
		{
			PlayerPrefs.SetInt("Score21", 0);
		}
		if (PlayerPrefs.HasKey("Score22") == false)
		{
			PlayerPrefs.SetInt("Score22", 0);
		}
		if (PlayerPrefs.HasKey("Score23") == false)
		{
			PlayerPrefs.SetInt("Score23", 0);
		}
		if (PlayerPrefs.HasKey("Score24") == false)
		{
			PlayerPrefs.SetInt("Score24", 0);
		}
		if (PlayerPrefs.HasKey("Score25") == false)
		{
			PlayerPrefs.SetInt("Score25", 0);
		}
		if (PlayerPrefs.HasKey("Score26") == false)
		{
			PlayerPrefs.SetInt("Score26", 0);
		}
		if (PlayerPrefs.HasKey("Score27") == false)
		{
			PlayerPrefs.SetInt("Score27", 0);
		}
		if (PlayerPrefs.HasKey("Score28") == false)
		{
			PlayerPrefs.SetInt("Score28", 0);
		}
		if (PlayerPrefs.HasKey("Score29") == false)
		{
			PlayerPrefs.SetInt("Score29", 0);
		}
		// The blocks run in key order, but no block depends on another, so the order has no effect
		// on the result.
		if (PlayerPrefs.HasKey("Score30") == false)
		{
			PlayerPrefs.SetInt("Score30", 0);
		}
		if (PlayerPrefs.HasKey("Score31") == false)
		{
			PlayerPrefs.SetInt("Score31", 0);
		}
		if (PlayerPrefs.HasKey("Score32") == false)
		{
			PlayerPrefs.SetInt("Score32", 0);
		}
		if (PlayerPrefs.HasKey("Score33") == false)
		{
			PlayerPrefs.SetInt("Score33", 0);
		}
		if (PlayerPrefs.HasKey("Score34") == false)
		{
			PlayerPrefs.SetInt("Score34", 0);
		}
		if (PlayerPrefs.HasKey("Score35") == false)
		{
			PlayerPrefs.SetInt("Score35", 0);
		}
		if (PlayerPrefs.HasKey("Score36") == false)
		{
			PlayerPrefs.SetInt("Score36", 0);
		}
		if (PlayerPrefs.HasKey("Score37") == false)
		{
			PlayerPrefs.SetInt("Score37", 0);
		}
		if (PlayerPrefs.HasKey("Score38") == false)
		{
			PlayerPrefs.SetInt("Score38", 0);
		}
		if (PlayerPrefs.HasKey("Score39") == false)
		{
			PlayerPrefs.SetInt("Score39", 0);
		}
		if (PlayerPrefs.HasKey("Score40") == false)
		{
			PlayerPrefs.SetInt("Score40", 0);
		}
		if (PlayerPrefs.HasKey("Score41") == false)
		{
			PlayerPrefs.SetInt("Score41", 0);
		}
		if (PlayerPrefs.HasKey("Score42") == false)
		{
			PlayerPrefs.SetInt("Score42", 0);
		}
		if (PlayerPrefs.HasKey("Score43") == false)
		{
			PlayerPrefs.SetInt("Score43", 0);
		}
		if (PlayerPrefs.HasKey("Score44") == false)
		{
			PlayerPrefs.SetInt("Score44", 0);
		}
		if (PlayerPrefs.HasKey("Score45") == false)
		{
			PlayerPrefs.SetInt("Score45", 0);
		}
		if (PlayerPrefs.HasKey("Score46") == false)
		{
			PlayerPrefs.SetInt("Score46", 0);
		}
		if (PlayerPrefs.HasKey("Score47") == false)
		{
			PlayerPrefs.SetInt("Score47", 0);
		}
		if (PlayerPrefs.HasKey("Score48") == false)
		{
			PlayerPrefs.SetInt("Score48", 0);
		}
		if (PlayerPrefs.HasKey("Score49") == false)
		{
			PlayerPrefs.SetInt("Score49", 0);
		}
		if (PlayerPrefs.HasKey("Score50") == false)
		{
			PlayerPrefs.SetInt("Score50", 0);
		}
		if (PlayerPrefs.HasKey("Score51") == false)
		{
			PlayerPrefs.SetInt("Score51", 0);
		}
		if (PlayerPrefs.HasKey("Score52") == false)
		{
			PlayerPrefs.SetInt("Score52", 0);
		}
		if (PlayerPrefs.HasKey("Score53") == false)
		{
			PlayerPrefs.SetInt("Score53", 0);
		}
		if (PlayerPrefs.HasKey("Score54") == false)
		{
			PlayerPrefs.SetInt("Score54", 0);
		}
		if (PlayerPrefs.HasKey("Score55") == false)
		{
			PlayerPrefs.SetInt("Score55", 0);
		}
		if (PlayerPrefs.HasKey("Score56") == false)
		{
			PlayerPrefs.SetInt("Score56", 0);
		}
		if (PlayerPrefs.HasKey("Score57") == false)
		{
			PlayerPrefs.SetInt("Score57", 0);
		}
		if (PlayerPrefs.HasKey("Score58") == false)
		{
			PlayerPrefs.SetInt("Score58", 0);
		}
		if (PlayerPrefs.HasKey("Score59") == false)
		{
			PlayerPrefs.SetInt("Score59", 0);
		}
		if (PlayerPrefs.HasKey("Score60") == false)
		{
			PlayerPrefs.SetInt("Score60", 0);
		}
		if (PlayerPrefs.HasKey("Score61") == false)
		{
			PlayerPrefs.SetInt("Score61", 0);
		}
		if (PlayerPrefs.HasKey("Score62") == false)
		{
			PlayerPrefs.SetInt("Score62", 0);
		}
		// Score63 is the last key seeded; a higher-numbered score key is not created here.
		if (PlayerPrefs.HasKey("Score63") == false)
		{
			PlayerPrefs.SetInt("Score63", 0);
		}

	}
}

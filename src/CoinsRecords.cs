/*
 * Seeds the PlayerPrefs keys Level1 to Level20 with 0 when the loaded scene is Venice, Paris,
 * Dubai, New York or Sydney, and leaves any existing value untouched. All five scenes write the
 * same unprefixed keys, so they share one set of level records rather than keeping one per city. A
 * scene with any other name leaves the prefs unchanged.
 */
using UnityEngine;

public class CoinsRecords : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Runs once, when the component starts.
		CheckPF ();
	}

	/// <summary>
	/// Compares the active scene name exactly, including case. The first matching branch runs and
	/// the rest are skipped.
	/// </summary>
	void CheckPF(){
			if (Application.loadedLevelName == "Venice") {
                // The HasKey guard keeps saved progress: a Level1 holding 3 stays 3, and only a
                // missing key becomes 0.
                if (!PlayerPrefs.HasKey("Level1"))
                {
                    // GetInt would already return 0 for a missing key, but writing the 0 here
                    // makes HasKey true from now on.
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
                // Level20 is the highest key seeded; nothing here creates Level21 or beyond.
                if (!PlayerPrefs.HasKey("Level20"))
                {
                    PlayerPrefs.SetInt("Level20", 0);
                }
			} else if (Application.loadedLevelName == "Paris") {
                // Paris seeds exactly the same keys as Venice. After either scene has run this,
                // entering the other finds every key present and writes nothing.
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
			}  else if (Application.loadedLevelName == "Dubai") {
                // Dubai branch with the identical key list; control reaches it only when the scene
                // is neither Venice nor Paris.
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
			} else if (Application.loadedLevelName == "New York") {
                // The scene name contains a space, so a scene named "NewYork" would match no
                // branch.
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
			} else if (Application.loadedLevelName == "Sydney") {
                // Sydney is the last name checked; a scene matching none of the five names falls
                // through with no writes.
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
			}
	}
}

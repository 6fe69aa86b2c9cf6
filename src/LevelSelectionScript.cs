/*
 * Drives a stage's level-selection grid and may show an ad when the screen starts. Start counts
 * visits in the static InitialPlayerPrefs.Attempts when the "Ads" pref is 1. Update watches the
 * static RefreshLevelSelection flag and calls LevelSelectionTechnique. That method reads the saved
 * "Level" progress and per-level star counts from PlayerPrefs and toggles each slot's unlocked,
 * locked and star objects. InitialPlayerPrefs.SelectedStage must be set before a rebuild, and
 * StageLevels needs at least 21 slots.
 */
using UnityEngine;
using ChartboostSDK;
using UnityEngine.Advertisements;

public class LevelSelectionScript : MonoBehaviour {


	/// <summary>
	/// One entry per on-screen level slot; slot i of the current stage is level i + 1 + 21 × (stage
	/// − 1).
	/// </summary>
	public Levels[] StageLevels;

	/// <summary>
	/// Number of slots unlocked in the current stage, capped at 21 by each rebuild.
	/// </summary>
	public int LevelsToPlayWith;


	void Start () {

		// Ad counting happens only when the "Ads" pref is 1; any other value, including a missing
		// key (read as 0), skips it.
		if (PlayerPrefs.GetInt ("Ads") == 1) {
			
			InitialPlayerPrefs.Attempts += 1;
			
			// True only when the counter reaches 4 (4 % 3 is 1); resetting it to 1 means the ad
			// chance comes back on every third Start after a reset.
			if (InitialPlayerPrefs.Attempts == 4 && InitialPlayerPrefs.Attempts % 3 == 1) {
				
				InitialPlayerPrefs.Attempts = 1;
				
				// Shows a Unity Ads video only if the zone is ready, with ShowOptions.pause off;
				// the show result is ignored.
				if (Advertisement.isReady ("defaultVideoAndPictureZone")) {
					ShowOptions options = new ShowOptions ();
					options.pause = false;
					options.resultCallback = result => {
					};
					Advertisement.Show ("defaultVideoAndPictureZone", options);
				}
			} else if (InitialPlayerPrefs.Attempts == 4 && InitialPlayerPrefs.Attempts % 3 == 1 && !Advertisement.isReady("defaultVideoAndPictureZone")) {
				
				InitialPlayerPrefs.Attempts = 1;
				
				Chartboost.showInterstitial (CBLocation.Default);
			} 
		}
	}
	
	void Update () {
	
		// Clearing the flag before rebuilding makes each request cause exactly one rebuild, on the
		// next frame this object is active.
		if (InitialPlayerPrefs.RefreshLevelSelection == true) {
			InitialPlayerPrefs.RefreshLevelSelection = false;
			LevelSelectionTechnique();
		}
	}




	//also be used for re-initialize
	public void LevelSelectionTechnique(){
		// Each stage block maps the global "Level" count into this stage's 21 slots: stage 1 uses
		// it directly, stage 2 subtracts 21, stage 3 subtracts 42, and each caps at 21; any other
		// SelectedStage changes nothing.
		if (InitialPlayerPrefs.SelectedStage == 1) {
			
			LevelsToPlayWith = PlayerPrefs.GetInt ("Level");
			
			
			// E.g. "Level" 25 on stage 1 caps to 21, so every slot opens.
			if (LevelsToPlayWith >= 21) {
				LevelsToPlayWith = 21;
			}
			
			
			// Unlocked slots show stars from the "LevelN" pref: values 0 to 3 turn on that many
			// stars, and any other value leaves the stars as they were.
			for (int i=0; i < LevelsToPlayWith; i++) {
				
				StageLevels [i].UnLockedObject.SetActive (true);

				int levelNumber = i + 1;
				string levelString = "Level" + levelNumber.ToString ();
				
				if (PlayerPrefs.GetInt (levelString) == 0) {
					StageLevels [i].Star1.SetActive (false);
					StageLevels [i].Star2.SetActive (false);
					StageLevels [i].Star3.SetActive (false);
				}
				
				if (PlayerPrefs.GetInt (levelString) == 1) {
					StageLevels [i].Star1.SetActive (true);
					StageLevels [i].Star2.SetActive (false);
					StageLevels [i].Star3.SetActive (false);
				}
				
				if (PlayerPrefs.GetInt (levelString) == 2) {
					StageLevels [i].Star1.SetActive (true);
					StageLevels [i].Star2.SetActive (true);
					StageLevels [i].Star3.SetActive (false);
				}
				
				if (PlayerPrefs.GetInt (levelString) == 3) {
					StageLevels [i].Star1.SetActive (true);
					StageLevels [i].Star2.SetActive (true);
					StageLevels [i].Star3.SetActive (true);
				}
				
				
				StageLevels [i].LockedObject.SetActive (false);
				
			}
			
			
			
			// Remaining slots up to index 20 are set back to locked, so a rebuild after a stage
			// change leaves no unlocked slots from before.
			if (LevelsToPlayWith < 21) {
				for (int i = LevelsToPlayWith; i < 21; i++) {
					StageLevels [i].UnLockedObject.SetActive (false);
					StageLevels [i].LockedObject.SetActive (true);
				}
			}
			
			
			
		}
	
	
		if (InitialPlayerPrefs.SelectedStage == 2) {
			
			// E.g. "Level" 25 gives 4 here, unlocking slots 0 to 3 as levels 22 to 25.
			LevelsToPlayWith = PlayerPrefs.GetInt ("Level") - 21;
			
			
			
			if (LevelsToPlayWith >= 21) {
				LevelsToPlayWith = 21;
			}
			
			
			
			for (int i=0; i < LevelsToPlayWith; i++) {
				
				StageLevels [i].UnLockedObject.SetActive (true);

				// Offset 22 makes slot 0 read the key "Level22".
				int levelNumber = i + 22;
				string levelString = "Level" + levelNumber.ToString ();
				
				if (PlayerPrefs.GetInt (levelString) == 0) {
					StageLevels [i].Star1.SetActive (false);
					StageLevels [i].Star2.SetActive (false);
					StageLevels [i].Star3.SetActive (false);
				}
				
				if (PlayerPrefs.GetInt (levelString) == 1) {
					StageLevels [i].Star1.SetActive (true);
					StageLevels [i].Star2.SetActive (false);
					StageLevels [i].Star3.SetActive (false);
				}
				
				if (PlayerPrefs.GetInt (levelString) == 2) {
					StageLevels [i].Star1.SetActive (true);
					StageLevels [i].Star2.SetActive (true);
					StageLevels [i].Star3.SetActive (false);
				}
				
				if (PlayerPrefs.GetInt (levelString) == 3) {
					StageLevels [i].Star1.SetActive (true);
					StageLevels [i].Star2.SetActive (true);
					StageLevels [i].Star3.SetActive (true);
				}
				
				
				
				StageLevels [i].LockedObject.SetActive (false);
				
			}
			
			
			
			if (LevelsToPlayWith < 21) {
				for (int i = LevelsToPlayWith; i < 21; i++) {
					StageLevels [i].UnLockedObject.SetActive (false);
					StageLevels [i].LockedObject.SetActive (true);
				}
			}
			
			
			
		}
	
	
		if (InitialPlayerPrefs.SelectedStage == 3) {
			
			
			// E.g. "Level" 50 gives 8, so slots 0 to 7 map to levels 43 to 50.
			LevelsToPlayWith = PlayerPrefs.GetInt ("Level") - 42;
			
			
			if (LevelsToPlayWith >= 21) {
				LevelsToPlayWith = 21;
			}
			
			
			for (int i=0; i < LevelsToPlayWith; i++) {
				
				StageLevels [i].UnLockedObject.SetActive (true);

				int levelNumber = i + 43;
				string levelString = "Level" + levelNumber.ToString ();
				
				if (PlayerPrefs.GetInt (levelString) == 0) {
					StageLevels [i].Star1.SetActive (false);
					StageLevels [i].Star2.SetActive (false);
					StageLevels [i].Star3.SetActive (false);
				}
				
				if (PlayerPrefs.GetInt (levelString) == 1) {
					StageLevels [i].Star1.SetActive (true);
					StageLevels [i].Star2.SetActive (false);
					StageLevels [i].Star3.SetActive (false);
				}
				
				if (PlayerPrefs.GetInt (levelString) == 2) {
					StageLevels [i].Star1.SetActive (true);
					StageLevels [i].Star2.SetActive (true);
					StageLevels [i].Star3.SetActive (false);
				}
				
				if (PlayerPrefs.GetInt (levelString) == 3) {
					StageLevels [i].Star1.SetActive (true);
					StageLevels [i].Star2.SetActive (true);
					StageLevels [i].Star3.SetActive (true);
				}
				
				
				
				StageLevels [i].LockedObject.SetActive (false);
				
			}
			
			
			if (LevelsToPlayWith < 21) {
				for (int i = LevelsToPlayWith; i < 21; i++) {
					StageLevels [i].UnLockedObject.SetActive (false);
					StageLevels [i].LockedObject.SetActive (true);
				}
			}
			
			
			
		}
	
	}


	/// <summary>
	/// Serializable so the per-slot object references can be assigned in the Unity Inspector.
	/// </summary>
	[System.Serializable]
	public class Levels{
		public GameObject UnLockedObject;
		public GameObject Star1;
		public GameObject Star2;
		public GameObject Star3;
		public GameObject LockedObject;
	}


}

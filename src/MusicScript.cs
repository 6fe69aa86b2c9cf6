/*
 * Toggles music on or off. The two button objects mirror the saved "MusicValue" pref. A click
 * flips that pref and calls Music() on the MusicSourceScript of the Player object during gameplay,
 * or of the Panel object in scene 0.
 */
using UnityEngine;

public class MusicScript : MonoBehaviour {

	public GameObject MusicDisable;

	public GameObject MusicEnable;

	GameObject GamePlayObject;
	GameObject PlayerObject;
	GameObject MainMenuObject;

	void Start () {

		GamePlayObject = GameObject.Find ("GamePlay");
		PlayerObject = GameObject.Find ("Player");
		MainMenuObject = GameObject.Find ("Panel");

		// A missing key reads as 0, so music shows as disabled until it is first toggled.
		if (PlayerPrefs.GetInt ("MusicValue") == 0) {
			MusicDisable.SetActive (true);
			MusicEnable.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("MusicValue") == 1) {
			MusicDisable.SetActive (false);
			MusicEnable.SetActive (true);
		}


	}

	void OnClick(){
		// The toggle direction depends on this object's name, so the same script sits on both
		// buttons; the pref is saved before Music() is called.
		if (transform.name == "MusicDisableButton") {
			MusicDisable.SetActive (false);
			MusicEnable.SetActive (true);
			PlayerPrefs.SetInt("MusicValue",1);

			if(GamePlayObject != null){
				PlayerObject.GetComponent<MusicSourceScript>().Music();
			}

			if(Application.loadedLevel == 0){
				if(MainMenuObject != null){
					MainMenuObject.GetComponent<MusicSourceScript>().Music();
				}
			}

			} else if (transform.name == "MusicEnableButton") {
			MusicDisable.SetActive (true);
			MusicEnable.SetActive (false);
			PlayerPrefs.SetInt("MusicValue",0);

			if(GamePlayObject != null){
				PlayerObject.GetComponent<MusicSourceScript>().Music();
			}
			
			if(Application.loadedLevel == 0){
				if(MainMenuObject != null){
					MainMenuObject.GetComponent<MusicSourceScript>().Music();
				}
			}



			}


		Debug.Log(PlayerPrefs.GetInt("MusicValue"));
	}


}

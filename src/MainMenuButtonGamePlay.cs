/*
 * Returns to scene 0, restoring time scale 1 and clearing the pause and menu-bypass flags.
 */
using UnityEngine;

public class MainMenuButtonGamePlay : MonoBehaviour {



	void OnClick(){
		InitialPlayerPrefs.isPause = false;
		InitialPlayerPrefs.ByPassMainMenu = false;
		Time.timeScale = 1f;
		Application.LoadLevel (0);
	}


}

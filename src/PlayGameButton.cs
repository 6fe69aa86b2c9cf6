/*
 * Starts the selected stage by showing the loader and then loading the scene whose build index
 * equals SelectedStage (1 to 3), after clearing the pause and zoom flags and setting
 * ByPassMainMenu.
 */
using UnityEngine;

public class PlayGameButton : MonoBehaviour {

	public GameObject Loader;
	
	void OnClick(){
		
		// The loader appears first; for a SelectedStage outside 1 to 3 it stays up and no scene
		// loads.
		Loader.SetActive(true);
		
		//when stage 1 is selected
		if (InitialPlayerPrefs.SelectedStage == 1) {
			
			InitialPlayerPrefs.ByPassMainMenu = true;
			InitialPlayerPrefs.isPause = false;
			BowPhysics.ZoomIn = false;
			Application.LoadLevelAsync (1);
			
		}
		
		
		//when stage 2 is selected
		if (InitialPlayerPrefs.SelectedStage == 2) {
			
			InitialPlayerPrefs.ByPassMainMenu = true;
			InitialPlayerPrefs.isPause = false;
			BowPhysics.ZoomIn = false;
			Application.LoadLevelAsync (2);
			
		}
		
		//when stage 3 is selected
		if (InitialPlayerPrefs.SelectedStage == 3) {
			
			InitialPlayerPrefs.ByPassMainMenu = true;
			InitialPlayerPrefs.isPause = false;
			BowPhysics.ZoomIn = false;
			Application.LoadLevelAsync (3);
			
		}
		
		
		
	}
	
	
}

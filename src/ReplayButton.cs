/*
 * Restarts the current stage by reloading the scene whose build index equals
 * InitialPlayerPrefs.SelectedStage, after clearing the pause state.
 */
using UnityEngine;

public class ReplayButton : MonoBehaviour 
{
	private void OnClick()
	{
		// Stages 1 to 3 map to scene indices 1 to 3; any other stage value makes the click do
		// nothing.
		if (InitialPlayerPrefs.SelectedStage == 1)
		{
			InitialPlayerPrefs.isPause = false;
			// Time.timeScale is global and outlives a scene load.
			Time.timeScale = 1f;
			BowPhysics.ZoomIn = false;
			Application.LoadLevel(1);
		}
		else if (InitialPlayerPrefs.SelectedStage == 2)
		{
			InitialPlayerPrefs.isPause = false;
			Time.timeScale = 1f;
			BowPhysics.ZoomIn = false;
			Application.LoadLevel(2);
		}
		else if (InitialPlayerPrefs.SelectedStage == 3)
		{
			InitialPlayerPrefs.isPause = false;		
			Time.timeScale = 1f;
			BowPhysics.ZoomIn = false;
			Application.LoadLevel(3);
		}
	}
}

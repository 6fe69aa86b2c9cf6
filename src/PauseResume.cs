/*
 * Pauses the game when clicked: it swaps the pause button for the resume button, shows the pause
 * menu, hides the listed buttons, sets the shared pause flag and stops game time; on level 1 it
 * shows only the mission label.
 */
using UnityEngine;

public class PauseResume : MonoBehaviour {

	public GameObject PauseButton;
	public GameObject ResumeButton;
	public GameObject PauseMenu;
	public GameObject[]	ButtonsToHide;

	//for tutorial level
	public GameObject PauseLabel;
	public GameObject MissionLabel;
	public GameObject BoardLabel;
	public GameObject ZoomGuideLabel;
	private void Start () {
		PauseButton.SetActive(true);
	}
	
	private void OnClick ()
	{
		PauseButton.SetActive(false);
		ResumeButton.SetActive(true);
		InitialPlayerPrefs.isPause = true;
		// A timeScale of zero halts time-scaled movement and physics until another script sets it
		// back.
		Time.timeScale = 0f;
		PauseMenu.SetActive(true);
		for (int i = 0; i < ButtonsToHide.Length; i++) {
			ButtonsToHide[i].SetActive(false);
		}
		if ( InitialPlayerPrefs.CurrentPlayingLevel == 1 ){
			PauseLabel.SetActive(false);
			MissionLabel.SetActive(true);
			BoardLabel.SetActive(false);
			ZoomGuideLabel.SetActive(false);
		}
	}
}

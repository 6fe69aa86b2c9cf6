/*
 * On click, hides the main menu and shows the stage-selection panel.
 */
using UnityEngine;

public class PlayButtonScript : MonoBehaviour {
	
	public GameObject MainMenu;
	public GameObject StageSelection;
	
	void OnClick(){
		
		MainMenu.SetActive (false);
		StageSelection.SetActive (true);
		
		
	}
	
	
}

/*
 * On click, hides the From panel and shows level selection when a static flag asks for it,
 * otherwise the main menu.
 */
using UnityEngine;


public class BackButtonInStore : MonoBehaviour
{
		
	private GameObject GoTo;
	public GameObject From;
	public GameObject LevelSelection;
	public GameObject MainMenu;

	private	void OnClick ()
	{
		if (InitialPlayerPrefs.ShouldGoToLevelSelectionFromStore) {
			// The flag is cleared as it is read, so it redirects only one back press.
			InitialPlayerPrefs.ShouldGoToLevelSelectionFromStore = false;
			GoTo = LevelSelection;
			GoTo.SetActive (true);
			From.SetActive (false);
		} else {
			GoTo = MainMenu;	
			GoTo.SetActive (true);
			From.SetActive (false);
		}
	}
}

/*
 * On click, sets InitialPlayerPrefs.ShouldGoToLevelSelectionFromStore, then shows GoTo and hides
 * From.
 */
using UnityEngine;

public class StoreButtonInPopUpMenu : MonoBehaviour {
	
	public GameObject GoTo;
	public GameObject From;

	private void OnClick()
	{
		InitialPlayerPrefs.ShouldGoToLevelSelectionFromStore = true;
		GoTo.SetActive(true);
		From.SetActive(false);
	}
}

/*
 * On click, opens the settings menu and hides the play, cart and settings buttons, leaving only
 * the menu visible.
 */
using UnityEngine;

public class SettingsButtonScript : MonoBehaviour 
{
	public GameObject SettingsMenu;
	public GameObject PlayButton;
	public GameObject CartButton;
	public GameObject SettingsButton;

	void OnClick()
	{
		SettingsMenu.SetActive(true);
		PlayButton.SetActive(false);
		CartButton.SetActive(false);
		SettingsButton.SetActive(false);
	}
}

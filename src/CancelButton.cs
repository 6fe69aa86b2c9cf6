/*
 * On click, reactivates the main menu with its play, settings and cart buttons and hides the
 * settings menu.
 */
using UnityEngine;

public class CancelButton : MonoBehaviour
{
	public GameObject MainMenu;
	public GameObject SettingsMenu;
	public GameObject PlayButton;
	public GameObject SettingsButton;
	public GameObject CartButton;
	void OnClick()
	{
		MainMenu.SetActive(true);
		SettingsMenu.SetActive(false);
		PlayButton.SetActive(true);
		SettingsButton.SetActive(true);
		CartButton.SetActive(true);
	}
}

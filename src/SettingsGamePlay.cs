/*
 * On click, shows the toOpen object and hides toClose, swapping one panel for the other.
 */
using UnityEngine;

public class SettingsGamePlay : MonoBehaviour 
{
	public GameObject toOpen;
	public GameObject toClose;

	private void OnClick()
	{
		toOpen.SetActive(true);
		toClose.SetActive(false);
	}
}

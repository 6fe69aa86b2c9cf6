/*
 * Keeps the SfxValue pref and its two toggle buttons in step. Start shows the saved state. A click
 * flips both the pref and the buttons, then notifies the GamePlay object if the scene has one.
 */
using UnityEngine;

public class SfxScript : MonoBehaviour 
{
	public GameObject SfxDisable;
	public GameObject SfxEnable;
	
	private GameObject GamePlayObject;
	
	private void Start()
	{		
		GamePlayObject = GameObject.Find("GamePlay");
		// Values other than 0 and 1 leave both buttons as they were set in the scene.
		if (PlayerPrefs.GetInt("SfxValue") == 0)
		{
			SfxDisable.SetActive(true);
			SfxEnable.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("SfxValue") == 1)
		{		
			SfxDisable.SetActive(false);
			SfxEnable.SetActive(true);
		}
	}
	
	private void OnClick()

	{
		// Both buttons share this script and are told apart by their object name; a click on an
		// object with any other name does nothing.
		if (transform.name == "SfxDisableButton")
		{
			SfxDisable.SetActive(false);
			SfxEnable.SetActive(true);
			PlayerPrefs.SetInt("SfxValue", 1);
			
			if(GamePlayObject !=null)
			{
				GamePlayObject.GetComponent<GamePlay>().SoundEffects();
			}
		}
		else if (transform.name == "SfxEnableButton")
		{
			SfxDisable.SetActive(true);
			SfxEnable.SetActive(false);
			PlayerPrefs.SetInt("SfxValue", 0);
			if(GamePlayObject !=null)
			{
				GamePlayObject.GetComponent<GamePlay>().SoundEffects();
			}
		}
	}
}

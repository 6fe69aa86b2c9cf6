/*
 * Toggles a zoomed scope view for the selected bow when this button is clicked. Start disables the
 * main camera's PinchZoom, hides ZoomTexture, and picks Bow and Arrow from the arrays using the
 * 1-based PlaySelectedLevel.BowNumber. OnPress disables swipe rotation. OnClick, when the game is
 * not paused, re-enables swipe rotation and flips BowPhysics.ZoomIn. Zooming in shows the texture,
 * enables pinch zoom and hides the bow and arrow; zooming out does the reverse.
 */
using UnityEngine;

public class ZoomFunctionalityScript : MonoBehaviour
{
	public GameObject ZoomTexture;
	public GameObject[] AllBows;
	public GameObject[] AllArrows;
	public GameObject Bow;
	public GameObject Arrow;

	public static bool ReloadingEffect;
	public GameObject LabelsToTurnOff, LabelsToTurnOn;
	public static int MaxValueOfZoom = 0;

	void OnPress()
	{
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<SwipeRotationPlayer>().enabled = false;
		GamePlayGuiScript.isGuiButtonPressed = true;
	}

	void Start()
	{
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<PinchZoom>().enabled = false;
		ZoomTexture.SetActive(false);
				
		// BowNumber 1 maps to index 0. A BowNumber of 0, or one past the array length, throws.
		Bow = AllBows[PlaySelectedLevel.BowNumber - 1];
		Arrow = AllArrows[PlaySelectedLevel.BowNumber - 1];
	}

	void OnClick()
	{
		if (!InitialPlayerPrefs.isPause)
		{
			GameObject.FindGameObjectWithTag("MainCamera").GetComponent<SwipeRotationPlayer>().enabled = true;

			BowPhysics.ZoomIn = !BowPhysics.ZoomIn;

			if (BowPhysics.ZoomIn)
			{
				ZoomTexture.SetActive(true);
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<PinchZoom>().enabled = true;

				Bow.SetActive(false);
				Arrow.SetActive(false);

				if (InitialPlayerPrefs.CurrentPlayingLevel == 1)
				{
					LabelsToTurnOff.SetActive(false);
					LabelsToTurnOn.SetActive(true);
				}
			}

			else if (!BowPhysics.ZoomIn)
			{
				ZoomTexture.SetActive(false);
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<PinchZoom>().enabled = false;
				
				Bow.SetActive(true);
				Arrow.SetActive(true);

				if (InitialPlayerPrefs.CurrentPlayingLevel == 1)
				{
					LabelsToTurnOff.SetActive(true);
					LabelsToTurnOn.SetActive(false);
				}
			}
		}
	}



		/// <summary>
		/// Restores the bow, arrow and texture, but leaves PinchZoom and BowPhysics.ZoomIn
		/// unchanged.
		/// </summary>
		public void CancelZoom()
	{
		Bow.SetActive(true);
		Arrow.SetActive(true);
		
		ZoomTexture.SetActive(false);
	}

	/// <summary>
	/// Shows the zoomed view again without flipping BowPhysics.ZoomIn.
	/// </summary>
	public void ZoomReload()
	{
		ZoomTexture.SetActive(true);
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<PinchZoom>().enabled = true;
		
		Bow.SetActive(false);
		Arrow.SetActive(false);	
	}
}

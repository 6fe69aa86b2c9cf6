/*
 * Resumes from the stats panel by unpausing time, requesting a level-selection rebuild through the
 * static flag, and swapping panels.
 */
using UnityEngine;

public class PlayButtonInStatsMenu : MonoBehaviour {

	public GameObject toClose;
	public GameObject toOpen;

	void OnClick(){
		Time.timeScale = 1f;
		InitialPlayerPrefs.RefreshLevelSelection = true;
		InitialPlayerPrefs.isPause = false;
		BowPhysics.ZoomIn = false;
		toClose.SetActive (false);
		toOpen.SetActive (true);

	}




}

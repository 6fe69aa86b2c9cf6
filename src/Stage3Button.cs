/*
 * Shows the Dubai totals from PlayerPrefs and a locked or unlocked look taken from the Stage3
 * pref. On click, it swaps stage selection for level selection with stage 3 chosen.
 */
using UnityEngine;

public class Stage3Button : MonoBehaviour 
{
	public GameObject StageSelection;
	public GameObject LevelSelection;

	public GameObject Stage3Disable;			
	public GameObject Stage3Enable;
	
	public UILabel DubaiScore;
	public UILabel DubaiCoins;
	public UILabel DubaiStars;
	public UILabel DubaiGems;

	private void Start()
	{
		// 0 shows the disabled object and 1 the enabled one; any other value keeps the scene's
		// setup. The click handler does not read this pref.
		if (PlayerPrefs.GetInt("Stage3") == 0)
		{
			Stage3Disable.SetActive(true);
			Stage3Enable.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Stage3") == 1)
		{
			Stage3Disable.SetActive(false);
			Stage3Enable.SetActive(true);
		}
	}
	
	private void Update()
	{
		// Labels are rewritten every frame, so pref changes appear without any other call.
		DubaiScore.text = PlayerPrefs.GetInt("DubaiScore").ToString();
		DubaiCoins.text = PlayerPrefs.GetInt("DubaiCoins").ToString();
		DubaiStars.text = PlayerPrefs.GetInt("DubaiStars").ToString();
		DubaiGems.text = PlayerPrefs.GetInt("DubaiGems").ToString();
	}
	
	private void OnClick()
	{
		StageSelection.SetActive(false);
		LevelSelection.SetActive(true);	
		// SelectedStage is what the replay button uses to pick the scene to reload.
		InitialPlayerPrefs.SelectedStage = 3;
		InitialPlayerPrefs.RefreshLevelSelection = true;	
	}
}

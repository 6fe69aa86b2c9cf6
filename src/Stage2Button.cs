/*
 * Shows the Paris totals from PlayerPrefs and a locked or unlocked look taken from the Stage2
 * pref. On click, it swaps stage selection for level selection with stage 2 chosen.
 */
using UnityEngine;

public class Stage2Button : MonoBehaviour 
{
	public GameObject StageSelection;
	public GameObject LevelSelection;
	
	public GameObject Stage2Disable;			
	public GameObject Stage2Enable;
	
	public UILabel ParisCoins;
	public UILabel ParisStars;
	public UILabel ParisScore;
	public UILabel ParisGems;

	private void Start()
	{
		// 0 shows the disabled object and 1 the enabled one; any other value keeps the scene's
		// setup. The click handler does not read this pref.
		if (PlayerPrefs.GetInt("Stage2") == 0)
		{
			Stage2Disable.SetActive(true);
			Stage2Enable.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("Stage2") == 1)
		{
			Stage2Disable.SetActive(false);
			Stage2Enable.SetActive(true);
		}
	}
	
	private void Update()
	{
		// Labels are rewritten every frame, so pref changes appear without any other call.
		ParisScore.text = PlayerPrefs.GetInt("ParisScore").ToString();
		ParisCoins.text = PlayerPrefs.GetInt("ParisCoins").ToString();
		ParisStars.text = PlayerPrefs.GetInt("ParisStars").ToString();
		ParisGems.text = PlayerPrefs.GetInt("ParisGems").ToString();
	}
	
	private void OnClick()
	{
		StageSelection.SetActive(false);
		LevelSelection.SetActive(true);
		// SelectedStage is what the replay button uses to pick the scene to reload.
		InitialPlayerPrefs.SelectedStage = 2;
		InitialPlayerPrefs.RefreshLevelSelection = true;
	}
}

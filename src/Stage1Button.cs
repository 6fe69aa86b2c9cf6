/*
 * Shows the Venice totals from PlayerPrefs. On click, it swaps stage selection for level selection
 * with stage 1 chosen.
 */
using UnityEngine;

public class Stage1Button : MonoBehaviour 
{
	public GameObject StageSelection;
	public GameObject LevelSelection;
	
	public UILabel VeniceScore;
	public UILabel VeniceCoins;
	public UILabel VeniceStars;
	public UILabel VeniceGems;

	/// <summary>
	/// Labels are rewritten every frame, so pref changes appear without any other call.
	/// </summary>
	private void Update()
	{
		VeniceScore.text = PlayerPrefs.GetInt("VeniceScore").ToString();
		VeniceCoins.text = PlayerPrefs.GetInt("VeniceCoins").ToString();
		VeniceStars.text = PlayerPrefs.GetInt("VeniceStars").ToString();
		VeniceGems.text = PlayerPrefs.GetInt("VeniceGems").ToString();
	}
	
	private void OnClick()
	{
		StageSelection.SetActive(false);
		LevelSelection.SetActive(true);
		// SelectedStage is what the replay button uses to pick the scene to reload.
		InitialPlayerPrefs.SelectedStage = 1;
		InitialPlayerPrefs.RefreshLevelSelection = true;
	}
}

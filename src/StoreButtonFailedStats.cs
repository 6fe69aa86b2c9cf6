/*
 * On click, shows the store panel and hides the failed-stats panel.
 */
using UnityEngine;

public class StoreButtonFailedStats : MonoBehaviour {
	public GameObject StoreObject;
	public GameObject FailedStatsObject;

	private void OnClick()
	{
		StoreObject.SetActive(true);
		FailedStatsObject.SetActive(false);
	}
}

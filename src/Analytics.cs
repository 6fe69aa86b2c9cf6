/*
 * At start, sends queued analytics hits and then records a MainMenu screen view.
 */
using UnityEngine;

public class Analytics : MonoBehaviour
{
	public GoogleAnalyticsV3 GoogleAnalyticPrefab;
	
	private void Start ()
	{
		GoogleAnalyticPrefab.DispatchHits ();
		GoogleAnalyticPrefab.LogScreen ("MainMenu");
	}
}

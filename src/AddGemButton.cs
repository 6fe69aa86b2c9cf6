/*
 * On click, logs a GetGems analytics event, shows toOpen and OpenGemGUI, and hides toClose and
 * CloseCoinGUI.
 */
using UnityEngine;

public class AddGemButton : MonoBehaviour
{
		
	public GameObject toClose;
	public GameObject toOpen;
	public GameObject OpenGemGUI;
	public GameObject CloseCoinGUI;
	public GoogleAnalyticsV3 GoogleAnalyticPrefab;
	
	private	void OnClick ()
	{
		GoogleAnalyticPrefab.LogEvent ("Button", "GetGems", "GetGems", 17L);
		toClose.SetActive (false);
		toOpen.SetActive (true);
		OpenGemGUI.SetActive (true);
		CloseCoinGUI.SetActive (false);
	}
}

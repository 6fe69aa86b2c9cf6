/*
 * Logs a GetCoins analytics event on click, then hides toClose and CloseGemGUI and shows toOpen
 * and OpenCoinGUI.
 */
using UnityEngine;

public class AddCoinsButton : MonoBehaviour
{
		
	public GameObject toClose;
	public GameObject toOpen;
	public GameObject CloseGemGUI;
	public GameObject OpenCoinGUI;
	public GoogleAnalyticsV3 GoogleAnalyticPrefab;
	private	void OnClick ()
	{
		GoogleAnalyticPrefab.LogEvent ("Button", "GetCoins", "GetCoins", 18L);
		toClose.SetActive (false);
		toOpen.SetActive (true);
		CloseGemGUI.SetActive (false);
		OpenCoinGUI.SetActive (true);
	}
}

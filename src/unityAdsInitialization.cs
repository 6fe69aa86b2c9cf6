/*
 * At start, enables ad precaching and initializes Unity Ads with the given game ID and test mode
 * off.
 */
using UnityEngine;

public class unityAdsInitialization : MonoBehaviour {
	


	void Start ()
		{
			UnityEngine.Advertisements.Advertisement.allowPrecache = true;
			UnityEngine.Advertisements.Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
		}
}

/*
 * On click, opens the game's store listing through a market URL and logs.
 */
using UnityEngine;

public class RateusScript : MonoBehaviour {
	void OnClick(){
		Application.OpenURL("market://details?id=com.zennera.archerdiaries");
			Debug.Log ("Rate UUUUSSSSS");	
	}
}

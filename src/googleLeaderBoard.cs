/*
 * Opens the platform leaderboard UI whenever OnClick is sent to this object.
 */
using UnityEngine;

public class googleLeaderBoard : MonoBehaviour 
{
	
	
	
	void OnClick (){
		Social.ShowLeaderboardUI();
	}

		
}

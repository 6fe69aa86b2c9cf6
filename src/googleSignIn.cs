/*
 * Builds a default Play Games configuration, installs it, and turns on debug logging. It then
 * activates the platform as the backend for Social and authenticates the local user, logging
 * success or failure.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms.GameCenter;

public class googleSignIn : MonoBehaviour 
{

	void Start(){
		PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();

		PlayGamesPlatform.InitializeInstance(config);
		
		PlayGamesPlatform.DebugLogEnabled = true;
		
		PlayGamesPlatform.Activate();

		Social.localUser.Authenticate((bool success) =>{
			if(success)
				Debug.Log("Auth Successful");
			else
				Debug.Log("Auth Failed");
		});
	}
}

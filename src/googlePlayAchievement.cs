/*
 * Opens the platform achievements UI whenever OnClick is sent to this object.
 */
using UnityEngine;

public class googlePlayAchievement : MonoBehaviour 
{


	void OnClick (){
		Social.ShowAchievementsUI();
	}
}

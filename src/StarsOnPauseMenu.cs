/*
 * Every frame, turns each of three star sprites white once the mission reports zero or fewer hits
 * left for its matching target.
 */
using UnityEngine;

public class StarsOnPauseMenu : MonoBehaviour {

	private Mission MissionScript;
	public UISprite Star1;
	public UISprite Star2;
	public UISprite Star3;

	void Start () {
		MissionScript = GameObject.FindGameObjectWithTag("MissionController").GetComponent<Mission>();
	}
	
	void Update () {
		// Stars are only set white and never reset, so a lit star stays lit.
		if(MissionScript.TargetsLeft(MissionScript.Target1,MissionScript.Target1.TargetHits)<=0) {
			Star1.color = Color.white;
		}
		if(MissionScript.TargetsLeft(MissionScript.Target2,MissionScript.Target2.TargetHits)<=0) {
			Star2.color = Color.white;
		}
		if(MissionScript.TargetsLeft(MissionScript.Target3,MissionScript.Target3.TargetHits)<=0) {
			Star3.color = Color.white;
		}
	}
}

/*
 * Seeds Stage1 to 1 and Stage2 through Stage5 to 0 on start, writing only keys not already saved.
 */
using UnityEngine;

public class LevelPrefs : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckPrefs();
	}
	
	public void CheckPrefs(){
		// Mission.gameResult later sets Stage2 and Stage3 to 1.
		if (!PlayerPrefs.HasKey("Stage1"))
			PlayerPrefs.SetInt ("Stage1",1);
		if (!PlayerPrefs.HasKey("Stage2"))
			PlayerPrefs.SetInt ("Stage2",0);
		if (!PlayerPrefs.HasKey("Stage3"))
			PlayerPrefs.SetInt ("Stage3",0);
		if (!PlayerPrefs.HasKey("Stage4"))
			PlayerPrefs.SetInt ("Stage4",0);
		if (!PlayerPrefs.HasKey("Stage5"))
			PlayerPrefs.SetInt ("Stage5",0);

	}

}

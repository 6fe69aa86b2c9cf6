/*
 * Each physics step, shows the saved TotalScore preference in the label, 0 if unset.
 */
using UnityEngine;

public class ScoresLabel : MonoBehaviour {
	public UILabel ScoreLabel;


	void FixedUpdate(){
		ScoreLabel.text = PlayerPrefs.GetInt ("TotalScore").ToString ();
	}
}

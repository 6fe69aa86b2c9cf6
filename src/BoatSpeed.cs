/*
 * Adds 0.2 per level to the boat's speed at start, then moves the boat forward each physics step.
 */
using UnityEngine;

public class BoatSpeed : MonoBehaviour {
	public float SpeedOfBoat;

	// Use this for initialization
	void Start () {
		float level = PlayerPrefs.GetInt ("Level");
		// Level 30 maps to 9 and level 45 to 4, so the speed bonus restarts at those bands.
		if (level > 21 && level < 42) {
			level = level - 21;
		}
		if (level >= 42) {
			level = level - 41;
		}
		float speedIncrement = 0.2f * level;
		// Keeps the sign, so a speed of -3 at level 5 becomes -4.
		if (Mathf.Sign (SpeedOfBoat) == -1f) {
			speedIncrement = -1f * speedIncrement;
		}
		
		SpeedOfBoat = SpeedOfBoat + speedIncrement;
		
	}
	
	void FixedUpdate () {
		transform.Translate (Vector3.forward * SpeedOfBoat * Time.deltaTime);

	}
}

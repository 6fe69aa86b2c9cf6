/*
 * Scores an arrow hit on a bull's-eye. When an object tagged Arrow enters the trigger, a new
 * bull's-eye is spawned through GamePlay, this object's score is added to the mission total, and
 * the arrow and this object's parent are destroyed.
 */
using UnityEngine;

public class BullsEyeScoringSystem : MonoBehaviour {

	private Mission MissionController;
	private GameObject GamePlayObject;

	public int score;
	// Use this for initialization
	void Start ()
	{
		MissionController = GameObject.FindGameObjectWithTag("MissionController").GetComponent<Mission>();
		GamePlayObject = GameObject.FindGameObjectWithTag ("GamePlay");
	}
	
	void OnTriggerEnter(Collider Col)
	{
		Debug.Log (Col.gameObject.name);
		if (Col.gameObject.tag == "Arrow") 
		{
			GamePlayObject.GetComponent<GamePlay> ().InstantiateBullEyes (); 
			MissionController.Scores += score;
			Destroy(Col.gameObject);
			Destroy (this.transform.parent.gameObject);
		}
	}
}

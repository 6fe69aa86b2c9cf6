/*
 * Shows a boat target only while a mission goal named "BoatTarget" still needs hits. Start decides
 * once, from mission state and a coin flip, whether the target can appear, and Update then shows
 * or hides it by distance. The player position is read only in Start, so later distance checks
 * measure from that spot.
 */
using UnityEngine;

public class BoatTarget : MonoBehaviour
{
	public int randomNumber;
	public GameObject boatTarget;
	public int TargetRange;
	public Vector3 PlayerPosition;
	private Mission MissionController;
	public bool ShoudGenerateTarget=true;
	// Use this for initialization
	void Start () {
		MissionController = GameObject.FindGameObjectWithTag("MissionController").GetComponent<Mission>();
		// True when any of the three mission targets is named "BoatTarget" and TargetsLeft still
		// reports a nonzero count for it.
		if((MissionController.Target1.TargetName=="BoatTarget" && MissionController.TargetsLeft(MissionController.Target1,MissionController.Target1.TargetHits)!=0) || (MissionController.Target2.TargetName=="BoatTarget" && MissionController.TargetsLeft(MissionController.Target2,MissionController.Target2.TargetHits)!=0)||(MissionController.Target3.TargetName=="BoatTarget" && MissionController.TargetsLeft(MissionController.Target3,MissionController.Target3.TargetHits)!=0)){
			TargetRange = GameObject.FindGameObjectWithTag("WeaponController").GetComponent<WeaponUpgrades>().GetRange(3);
			TargetRange=50;
			PlayerPosition = GameObject.FindGameObjectWithTag("Player").transform.position;
			// The integer overload excludes the upper bound, so this yields 0 or 1, an even
			// chance.
			randomNumber=Random.Range(0,2);
			if(randomNumber==1){
				ShoudGenerateTarget=true;
			}else if(randomNumber==0){
				ShoudGenerateTarget=false;
			}
			if(ShoudGenerateTarget){
				boatTarget.SetActive(true);
			}else{
				boatTarget.SetActive(false);
			}
		}else{
			boatTarget.SetActive(false);
			ShoudGenerateTarget=false;
		}
	}
	void Update ()
	{
		// Stays false when Start found no open boat goal or lost the flip, so Update never shows
		// the target then; a distance exactly equal to TargetRange leaves the current state
		// unchanged.
		if(ShoudGenerateTarget){
			if(Vector3.Distance(gameObject.transform.position,PlayerPosition)>TargetRange){
				if(boatTarget!=null){
					boatTarget.SetActive(false);
				}
				
			}else if(Vector3.Distance(gameObject.transform.position,PlayerPosition)<TargetRange){
				if(boatTarget!=null){
					boatTarget.SetActive(true);
				}
				
			}
		}
	}
}

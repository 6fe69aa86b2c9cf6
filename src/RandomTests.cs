/*
 * Logs the world-space distance between the Pivot and EndPoint transforms once at start; both must
 * be assigned.
 */
using UnityEngine;

public class RandomTests : MonoBehaviour {
	
	public GUIText Target1;
	public GUIText Target2;
	public GUIText Target3;

	GameObject MissionContObject;
	Mission MissionContScript;
	public Transform Pivot;
	public Transform EndPoint;

	// Use this for initialization
	void Start () {
		Debug.Log (Vector3.Distance (Pivot.transform.position, EndPoint.transform.position));
	}
	
}

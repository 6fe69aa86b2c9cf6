using UnityEngine;

public class RotateTarget : MonoBehaviour {
	public float RotorSpeed;
	public Vector3 RotateDirection;
	
	// Update is called once per frame
	void Update () {
		// Scaled by deltaTime, so (0,1,0) with RotorSpeed 90 turns 90 degrees per second.
		transform.Rotate(RotateDirection*Time.deltaTime*RotorSpeed);
	}
}

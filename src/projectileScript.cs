using UnityEngine;

public class projectileScript : MonoBehaviour {
	
	//public variables
	public Vector3 muzzleVelocity;
	public float TTL;
	public bool isBallistic;
	public float Drag;
	
	// Use this for initialization
	void Start () {
		
		// A TTL left at 0 becomes 5 seconds.
		if(TTL==0)
			TTL=5;
		
		print (TTL);
		
		
		// Invoked by name, so renaming projectileTimeout breaks the timeout.
		Invoke("projectileTimeout",TTL);
	}
	
	void Update () {
		
		//Drag ?
		if(Drag!=0)
		muzzleVelocity += muzzleVelocity* (-Drag* Time.deltaTime);
		
		//Ballistic
		if(isBallistic)
			muzzleVelocity += Physics.gravity * Time.deltaTime;
		
		// Skips the move and LookAt when there is no direction to face.
		if(muzzleVelocity == Vector3.zero){
			return;
		}
		
		//actually change the position of the transform
		transform.position += muzzleVelocity*Time.deltaTime;
		
		
		// make sure to tell the lookat where the front of the arrow is
		transform.LookAt(transform.position + muzzleVelocity.normalized);
		
		//debug line
		Debug.DrawLine(transform.position,transform.position+muzzleVelocity.normalized,Color.red);
		
		
		
	}
	
	// called by invoke to destroy the projectile after its TTL elapses
	void projectileTimeout(){
		Destroy(gameObject);
	}
}

/*
 * Destroys any object tagged Arrow whose collider enters this trigger.
 */
using UnityEngine;

public class DubaiSideColliders : MonoBehaviour {

	void OnTriggerEnter(Collider col)
	{

		if(col.gameObject.tag == "Arrow")
		{
			Destroy(col.gameObject);
		}

	}
	



}

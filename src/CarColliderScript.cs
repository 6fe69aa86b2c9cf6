/*
 * Destroys any object tagged Cars that enters this trigger.
 */
using UnityEngine;

public class CarColliderScript : MonoBehaviour
{
	void OnTriggerEnter(Collider collider)
	{
		if(collider.gameObject.tag == "Cars")
		{
			Destroy(collider.gameObject);
		}
	}
}

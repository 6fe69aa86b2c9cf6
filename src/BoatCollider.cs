/*
 * Destroys any object tagged Boat that enters this trigger.
 */
using UnityEngine;

public class BoatCollider : MonoBehaviour
{

	void OnTriggerEnter (Collider col)
	{
		if (col.gameObject.tag == "Boat") {
			Destroy(col.gameObject);
		}
	}
}

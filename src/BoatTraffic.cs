/*
 * Spawns a random one of two boat prefabs every BoatTiming seconds, counting down in FixedUpdate
 * and resetting after each spawn.
 */
using UnityEngine;

public class BoatTraffic : MonoBehaviour
{
	public GameObject[] Boat;
	public float BoatTiming;
	private float WaitTime;

	// Use this for initialization
	void Start ()
	{
		WaitTime = BoatTiming;
	}

	void FixedUpdate ()
	{
		WaitTime -= Time.deltaTime;
		if(WaitTime<=0)
		{
			GenerateBoat();
			WaitTime = BoatTiming;
		}
	}

	void GenerateBoat()
	{
		// Yields 1 or 2, so Boat must hold at least two prefabs.
		int randomBoat = Random.Range(1,3);
		if(randomBoat==1)
		{
			Instantiate (Boat[0]);
		}
		else if(randomBoat==2)
		{
			Instantiate (Boat[1]);
		}
	}
}

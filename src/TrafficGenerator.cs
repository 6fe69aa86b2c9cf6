/*
 * Spawns traffic: each CarTime seconds, after a one-second delay, one random car from each lane
 * array.
 */
using UnityEngine;

public class TrafficGenerator : MonoBehaviour {

    public GameObject[] Lane1Cars;
    public GameObject[] Lane2Cars;

    int FirstCar;
    int SecondCar;
    public float CarTime = 10f;

    void GenerateTraffic()
    {
        // The integer Random.Range excludes 4, so indexes are 0 to 3 and each array needs four
        // entries.
        FirstCar = Random.Range(0, 4);
        Instantiate(Lane1Cars[FirstCar]);

        SecondCar = Random.Range(0, 4);
        Instantiate(Lane2Cars[SecondCar]);
    }

    void Start ()
    {
        InvokeRepeating("GenerateTraffic", 1, CarTime);
    }
}

/*
 * Spins four tyre objects every physics step. On Start it gives this car an active target, by coin
 * toss, only if one of Mission's three targets is named CarLight and still has hits left. A chosen
 * target is then shown only while the car is within TargetRange of where the player stood at
 * Start.
 */
using UnityEngine;

public class TyreMovement : MonoBehaviour
{
    public float TyreSpeed;
    public GameObject Tyre1;
    public GameObject Tyre2;
    public GameObject Tyre3;
    public GameObject Tyre4;
    public int randomNumber;

    public GameObject CarTarget;
    public int TargetRange;
    public Vector3 PlayerPosition;

    public bool ShoudGenerateTarget = true;
    private Mission MissionController;

    void Start()
    {
        MissionController = GameObject.FindGameObjectWithTag("MissionController").GetComponent<Mission>();
            if (MissionController.Target1.TargetName == "CarLight" && MissionController.TargetsLeft(MissionController.Target1, MissionController.Target1.TargetHits) != 0
                || MissionController.Target2.TargetName == "CarLight" && MissionController.TargetsLeft(MissionController.Target2, MissionController.Target2.TargetHits) != 0
                || MissionController.Target3.TargetName == "CarLight" && MissionController.TargetsLeft(MissionController.Target3, MissionController.Target3.TargetHits) != 0)
            {
                // Whatever GetRange returns, the next line sets TargetRange to 100 units, and that
                // value is what FixedUpdate compares against.
                TargetRange = GameObject.FindGameObjectWithTag("WeaponController").GetComponent<WeaponUpgrades>().GetRange(3);
                TargetRange = 100;

                // The player's position is read only here, so later player movement does not
                // change the distance test.
                PlayerPosition = GameObject.FindGameObjectWithTag("Player").transform.position;



                // The integer Random.Range(0, 2) returns 0 or 1, so about half the cars spawned
                // while a CarLight target remains get a target.
                randomNumber = Random.Range(0, 2);

                if (randomNumber == 1)
                {
                    ShoudGenerateTarget = true;
                }

                else if (randomNumber == 0)
                {
                    ShoudGenerateTarget = false;
                }

                if (ShoudGenerateTarget)
                {
                    CarTarget.SetActive(true);
                }

                else
                {
                    CarTarget.SetActive(false);
                }
            }

            else
            {
                CarTarget.SetActive(false);
                ShoudGenerateTarget = false;
            }
    }

    void FixedUpdate()
    {
        // Rotate takes degrees, so each tyre turns at TyreSpeed degrees per second about the
        // negative z axis. Inside FixedUpdate, Time.deltaTime gives the fixed step.
        Tyre1.transform.Rotate(Vector3.back * Time.deltaTime * TyreSpeed);
        Tyre2.transform.Rotate(Vector3.back * Time.deltaTime * TyreSpeed);
        Tyre3.transform.Rotate(Vector3.back * Time.deltaTime * TyreSpeed);
        Tyre4.transform.Rotate(Vector3.back * Time.deltaTime * TyreSpeed);

        if (ShoudGenerateTarget)
        {
            // A distance exactly equal to TargetRange matches neither branch, so the target keeps
            // its last state. With range 100, 100.5 hides it and 99.5 shows it.
            if (Vector3.Distance(gameObject.transform.position, PlayerPosition) > TargetRange)
            {
                if (CarTarget != null)
                {
                    CarTarget.SetActive(false);
                }
            }

            else if (Vector3.Distance(gameObject.transform.position, PlayerPosition) < TargetRange)
            {
                if (CarTarget != null)
                {
                    CarTarget.SetActive(true);
                }
            }
        }
    }
}

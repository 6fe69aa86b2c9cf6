/*
 * Shows the tutorial labels only on level 1 and hides them elsewhere. On level 1, each frame hides
 * a target's label once Mission reports no hits left for that target. When all three labels are
 * hidden, it shows the pause label once.
 */
using UnityEngine;

public class TutorialLabels : MonoBehaviour {

    public GameObject Label1;
    public GameObject Label2;
    public GameObject Label3;
    public GameObject PauseLabel;

    public bool TurnOffThisCode = false;
    public Mission MissionController;

    public GameObject ZoomGuideLabel;
    public GameObject HitTargetBoardLabel;

	// Use this for initialization
	void Start () {
        // Needs a scene object tagged MissionController that carries a Mission component, or
        // Update fails when it reads MissionController.
        MissionController = GameObject.FindGameObjectWithTag("MissionController").GetComponent<Mission>();

        if (InitialPlayerPrefs.CurrentPlayingLevel == 1)
        {
            Label1.SetActive(true);
            Label2.SetActive(true);
            Label3.SetActive(true);
            HitTargetBoardLabel.SetActive(true);
            ZoomGuideLabel.SetActive(true);
        }

        else
        {
            Label1.SetActive(false);
            Label2.SetActive(false);
            Label3.SetActive(false);
            ZoomGuideLabel.SetActive(false);
            HitTargetBoardLabel.SetActive(false);
        }
	}
	
	// Update is called once per frame
	void Update () {

        if (InitialPlayerPrefs.CurrentPlayingLevel == 1)
        {
            // Nothing re-activates a label after this, so a target label stays hidden for the rest
            // of the level.
            if (MissionController.TargetsLeft(MissionController.Target1, MissionController.Target1.TargetHits) <= 0)
            {
                Label1.SetActive(false);
            }

            if (MissionController.TargetsLeft(MissionController.Target2, MissionController.Target2.TargetHits) <= 0)
            {
                Label2.SetActive(false);
            }

            if (MissionController.TargetsLeft(MissionController.Target3, MissionController.Target3.TargetHits) <= 0)
            {
                Label3.SetActive(false);
            }

            // activeInHierarchy is also false when a parent is inactive. TurnOffThisCode latches
            // after the first pass, so PauseLabel is activated only once and can be closed
            // afterwards.
            if (!Label1.activeInHierarchy && !Label2.activeInHierarchy && !Label3.activeInHierarchy && !TurnOffThisCode)
            {
                PauseLabel.SetActive(true);
                TurnOffThisCode = true;
            }
        }
	}
}

/*
 * Drives a bow. Each frame it picks the arrow launch point from the shared ZoomIn flag, cycles the
 * bow between its "load" and "idle" animations, and eases the camera's field of view back toward
 * FOV when not zoomed in or when X is pressed. While zoomed it hides the nocked arrow and the red
 * dot. Fire spawns the arrow prefab, plays the shot sound, and starts coroutines that block the
 * next shot for waitTime seconds and replay the idle animation 0.75 seconds later. The static
 * flags shouldFire, ZoomIn, PlayIdle and FOV, along with ZoomFunctionalityScript.ReloadingEffect,
 * are shared by every instance and with other scripts.
 */
using UnityEngine;
using System.Collections;


public class BowPhysics : MonoBehaviour {

	public float initialSpeed = 30f;
    public float reloadTime = 0.5f;
    public int arrowCount = 20;
    private float lastShot = -10f;
    public GameObject arrowPrefab;
    public GameObject launchPosition;
	public GameObject launchPosition1;
	public GameObject launchPosition2;
    public GameObject anim;
    public AudioClip soundFire;
	public GameObject arrowGO;
	private float initSpeed;
	public LayerMask layerM;
	private RaycastHit hitInfo;
	
	public Font font;
	public Color color;
	public Camera mainCamera;
	public float zoomSpeed;

	public bool SlowMotionCamWork;

	public static bool ZoomIn;
	public bool ZoomOut;

	public static bool PlayIdle;
	public static bool PlayLoad;

	public GameObject ArrowToHide;
    public GameObject HideRedDot;

	public float MaxZoom = 35f;
	public float MinZoom = 55f;
	
	/// <summary>
	/// Default and upper limit of the field of view: CameraZoomOut clamps to it, and
	/// ZoomInWithoutBow resets the main camera to it.
	/// </summary>
	public static float FOV = 60f;

	public ZoomFunctionalityScript ZoomReload;

	public static bool shouldFire=true;
	
	public float waitTime=.1f;

	/// <summary>
	/// Setting PlayIdle back to true lets a later Update, once "idle" is no longer playing, show
	/// the arrow and play "load" again.
	/// </summary>
	public IEnumerator PlayLoadAnimation(){
		yield return new WaitForSeconds(0.75f);
		ArrowToHide.SetActive(false);
        anim.animation ["idle"].speed = 1;
		anim.animation.Play("idle");
		PlayIdle = true;
	}

    /// <summary>
    /// Keeps ReloadingEffect true for 2 seconds, so Update does not hide the arrow and red dot
    /// while the zoom reload runs.
    /// </summary>
    public IEnumerator ZoomInWithoutBow()
    {
		ZoomFunctionalityScript.ReloadingEffect = true;
		Camera.main.fieldOfView = FOV;
        yield return new WaitForSeconds(2f);
		ZoomReload.ZoomReload();
		ZoomFunctionalityScript.ReloadingEffect = false;
    }
	
	
	
	/// <summary>
	/// Because shouldFire is static, this cooldown blocks Fire on every BowPhysics instance, not
	/// just this one.
	/// </summary>
	IEnumerator WaitForNextShot() {
		shouldFire = false;
		yield return new WaitForSeconds(waitTime);
		shouldFire = true;
	}
	

	void Start(){
		PlayIdle = true;
		// FindGameObjectWithTag returns null when no object has the tag, so GetComponent would
		// throw here.
		ZoomReload = GameObject.FindGameObjectWithTag ("ZoomReload").GetComponent<ZoomFunctionalityScript> ();
		shouldFire = true;
	}



	void Update () {
		if (!InitialPlayerPrefs.isPause) {
				if (ZoomIn) {
					launchPosition = launchPosition2;
				} 
				if (!ZoomIn) {
					launchPosition = launchPosition1;
				}
		
				// PlayIdle works as a one-shot trigger: clearing it stops "load" from restarting
				// on every frame.
				if (!anim.animation.IsPlaying ("idle") && PlayIdle == true) {
					ArrowToHide.SetActive (true);
                    anim.animation["load"].speed = 1;
					anim.animation.Play ("load");
					PlayIdle = false;
				}
		
				
		
				//Zoom Out
				if (!ZoomIn || Input.GetKeyDown (KeyCode.X)) {
					CameraZoomOut ();
                    HideRedDot.SetActive(true);
				}

				Vector3 rayDirection = transform.TransformDirection(Vector3.forward);
				
				
                if (Physics.Raycast(launchPosition.transform.position, rayDirection, out hitInfo, 1f, layerM.value))
			{
			}
			// Draw ray
			else
			{
                Debug.DrawLine(launchPosition.transform.position, hitInfo.point, Color.red);
			}


		if (ZoomIn && !ZoomFunctionalityScript.ReloadingEffect) {
						ArrowToHide.SetActive (false);
            HideRedDot.SetActive(false);
				}

		}
	}
	
	
	public void Fire () {
		if(shouldFire){
			StartCoroutine(WaitForNextShot());
			StartCoroutine (PlayLoadAnimation ());
		PlayIdle = false;
		ArrowToHide.SetActive(false);

				if (ZoomIn) {
					ZoomReload.CancelZoom();
					StartCoroutine (PlayLoadAnimation ());
					StartCoroutine (ZoomInWithoutBow ());
				}

			// Uses the launch point chosen by the latest Update, so the spawn position follows the
			// zoom state as of that frame.
			GameObject arrow = Instantiate (arrowPrefab, launchPosition.transform.position, launchPosition.transform.rotation) as GameObject;
			// GetInt yields 0 for a missing key, so the sound stays off until SfxValue has been
			// set to 1.
			if (PlayerPrefs.GetInt ("SfxValue") == 1) {
				audio.clip = soundFire;
				audio.Play ();
			}

			Physics.IgnoreCollision (arrow.collider, transform.root.collider);
			lastShot = Time.time;

                arrowCount  -- ;
		}
    }

	

	void CameraZoomOut () {
			// Example: with FOV 60, zoomSpeed 0.5 and deltaTime 0.02, each frame adds 2.4 degrees,
			// so a view of 35 reaches 60 in about 11 frames.
			mainCamera.camera.fieldOfView += FOV * Time.deltaTime / zoomSpeed;
			
			if(mainCamera.camera.fieldOfView > FOV){
				mainCamera.camera.fieldOfView = FOV;
			}
	}
}

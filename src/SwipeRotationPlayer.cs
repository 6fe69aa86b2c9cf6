using UnityEngine;

/// <summary>
/// Swipe aiming of the player transform with sway driven by stability. Pitch is clamped to
/// minY..maxY and yaw to minX..maxX.
/// </summary>
public class SwipeRotationPlayer : TouchLogic
{
	public Transform player;
	public static float rotateSpeed = 3.2f;
	public int invertPitch = 1;
	public float minX = -25f;
	public float maxX = 25f;
	public float minY = -25f;
	public float maxY = 25f;  
	private float pitch;
	private float yaw;
	private Vector3 oRotation;

	//Noise 
	public float noiseX;
	public float noiseY;
	private float breathHolderValtarget = 1f;
	private float noisedeltaX;
	private float noisedeltaY;
	public bool Noise;
	private float breathHolderVal = 1f;
	private float rotationXtemp;
	private float rotationYtemp;
	public float sensitivityXMult = 1f;
	public float sensitivityX = 15;
	public float sensitivityYMult = 1f;
	public float sensitivityY = 15;

	void Start()
	{
		oRotation = player.eulerAngles;
		// eulerAngles reads 0..360, so a slightly negative start angle is turned back from about 350.
		pitch = oRotation.x > 180 ? oRotation.x - 360 : oRotation.x;
		yaw = oRotation.y > 180 ? oRotation.y - 360 : oRotation.y;
		// Stability divided by 100 picks the sway: 5 gives 0.15, 10 gives 0.08, 15 gives 0.04 and
		// 20 gives 0. Any other value keeps value/100.
		float stability = PlaySelectedLevel.StabilityValue;
		noiseX = stability / 100;
		noiseY = stability / 100;

		if (noiseX == 0.05f)
		{
			noiseX = 0.15f;
			noiseY = 0.15f;
		}

		else if (noiseX == 0.1f)
		{
			noiseX = 0.08f;
			noiseY = 0.08f;
		}
				
		else if (noiseX == 0.15f)
		{
			noiseX = 0.04f;
			noiseY = 0.04f;
		}

		else if (noiseX == 0.2f)
		{
			noiseX = 0f;
			noiseY = 0f;
		}			
	}

	void OnTouchBeganAnyWhere()
	{
		touch2Watch = TouchLogic.currTouch;
	}

	public void OnTouchMovedAnywhere()
	{
		// Sensitivity grows exponentially with rotateSpeed, which starts at 3.2, rises by 0.02 per
		// move up to 4.2 and drops back to 3.2 on a stationary touch. At 3.2, Exp is about 24.5, so
		// a 10 px delta at 60 fps turns about 1.36 degrees; a long drag turns at most e (about 2.7)
		// times as fast. invertPitch inverts the vertical axis only.
		pitch += Input.GetTouch(touch2Watch).deltaPosition.y * Mathf.Exp(rotateSpeed) * invertPitch * Time.deltaTime /3;
		yaw -= Input.GetTouch(touch2Watch).deltaPosition.x * Mathf.Exp(rotateSpeed) * Time.deltaTime /3;
		
		rotateSpeed = Mathf.Min(rotateSpeed + 0.02f, 4.2f);
		Debug.Log(rotateSpeed);

		pitch = Mathf.Clamp(pitch, minY, maxY); 
		yaw = Mathf.Clamp(yaw, minX, maxX);
		
		player.eulerAngles = new Vector3(pitch, yaw, 0f);
	}

	void OnTouchStayedAnywhere()
	{
		rotateSpeed = 3.2f;
    }
	
	void OnTouchEndedAnywhere()
	{
		if (TouchLogic.currTouch == touch2Watch || Input.touches.Length <= 0)
		{
			touch2Watch = 64;
		}
    }

	void Update()
	{
		if (!InitialPlayerPrefs.isPause)
		{
			if (Noise)
			{
				// Each frame the drift moves 1/100 of the way toward a random target. Random.Range
				// with ints returns -10..9, so the target lies within -2..1.8 times noiseX times
				// the cosine. Scaling by timeScale freezes the drift when time is stopped.
				noisedeltaX += (Mathf.Cos(Time.time) * Random.Range(-10, 10) / 5f * noiseX - noisedeltaX) / 100f * Time.timeScale;
				noisedeltaY += (Mathf.Sin(Time.time) * Random.Range(-10, 10) / 5f * noiseY - noisedeltaY) / 100f * Time.timeScale;
				
				rotationXtemp += sensitivityX * sensitivityXMult + noisedeltaX * breathHolderVal;
				rotationYtemp += sensitivityY * sensitivityYMult + noisedeltaY * breathHolderVal;
				breathHolderVal += (breathHolderValtarget - breathHolderVal) / 10f;
				
				// The drift is added per frame, not per second, so sway speed depends on frame
				// rate.
				pitch += noisedeltaY;
				yaw += noisedeltaX;
				
				pitch = Mathf.Clamp(pitch, minY, maxY); 
				yaw = Mathf.Clamp(yaw, minX, maxX);
				
				player.eulerAngles = new Vector3(pitch, yaw, 0f);
			}

			else
			{
				// Clearing the drift makes re-enabling Noise start from rest.
				noisedeltaX = 0;
				noisedeltaY = 0;
			}
		}
	}
}

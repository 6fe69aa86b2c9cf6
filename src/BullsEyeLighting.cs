/*
 * Makes a point light pulse between two intensities, using speed as the Lerp fraction, which rises
 * with elapsed seconds.
 */
using UnityEngine;

public class BullsEyeLighting : MonoBehaviour
{
	private Light BullsEyeLight;
	public float WaitTime;
	public float intensity1;
	public float intensity2;
	public float speed;

	// Use this for initialization
	void Start ()
	{
		BullsEyeLight = gameObject.GetComponent<Light>();
		BullsEyeLight.type = LightType.Point;
	}

	// Update is called once per frame
	void Update ()
	{
		BullsEyeLight.intensity = Mathf.Lerp(intensity1,intensity2,speed);
		speed+=Time.deltaTime;
		// After one second the fraction restarts and the ends swap, so the light fades back, e.g.
		// 0 to 2, then 2 to 0.
		if(speed>=1)
		{
			speed=0;
			float temp=intensity1;
			intensity1=intensity2;
			intensity2=temp;
		}
	}
}

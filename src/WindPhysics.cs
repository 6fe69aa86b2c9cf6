/*
 * Draws a random wind direction and strength into static fields that other scripts can read
 * without holding an instance.
 */
using UnityEngine;

public class WindPhysics : MonoBehaviour
{
	
		public float windMin = 10f;
		public float windMax = 30f;
		public float windFrequency = 0.1f;
		public static Vector3 windDirection = Vector3.left;
	
		public static string AirDirection;
		public static int AirDirectionNumber;
	
		public static float currentWindForce;
	
		public static float AirValue;

		public void EvaluateWind ()
		{
			
				// Integer Random.Range excludes its upper bound, so this yields 1 or 2.
				AirDirectionNumber = Random.Range (1, 3);
			
				if (AirDirectionNumber == 1) {
						AirDirection = "East";
						// East gives an x between -0.1 and 0, West below gives one between 0 and
						// 0.1, and AirValue mirrors it.
						windDirection.x = Random.Range (0f, -0.1f);
						AirValue= windDirection.x;
				} else if (AirDirectionNumber == 2) {
						AirDirection = "West";
						windDirection.x = Random.Range (0f, 0.1f);
						AirValue= windDirection.x;
				} else if (AirDirectionNumber == 3) {
						AirDirection = "North";
						windDirection.y = Random.Range (0.1f, 0.2f);
						AirValue = windDirection.y;
			
				} else if (AirDirectionNumber == 4) {
						AirDirection = "South";
				}

				
				// Perlin noise, roughly 0 to 1, scales force between windMin and windMax; with
				// defaults, noise 0.5 gives 10 + 20 * 0.5 = 20.
				currentWindForce = windMin + (windMax - windMin) * Mathf.PerlinNoise (Time.time * windFrequency, 0);

				
			
		}
	
}

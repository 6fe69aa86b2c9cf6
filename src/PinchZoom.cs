using UnityEngine;


public class PinchZoom : MonoBehaviour {
	//Sensitivity of pinch zoom  
	public float perspectiveZoomSpeed = 0.5f;
    public float orthoZoomSpeed = 0.5f;
	//Use to set minimum viewable area coverage
	private float zoomValue;
	
	private void Start () 
	{
		BowPhysics.shouldFire = true;
		zoomValue = PlaySelectedLevel.ZoomValue;

	}
	private void Update ()
	{
		//Check if player has made a shot
		if (BowPhysics.shouldFire == true) 
		{		
			//Detect for two finger touch 
			//==TOUCH PLATFORM==
			if (Input.touchCount == 2)
			{
				Touch touchZero = Input.GetTouch(0);
				Touch touchOne = Input.GetTouch(1);
				
				Vector2 touchZeroPrevPos = (touchZero.position - touchZero.deltaPosition);
				Vector2 touchOnePrevPos = (touchOne.position - touchOne.deltaPosition);
				
					float prevTouchDeltaMag = (touchZeroPrevPos - touchOnePrevPos).magnitude;
					float touchDeltaMag = (touchZero.position - touchOne.position).magnitude;
					
					// Positive when the fingers move closer. For example, a gap going from 300 to
					// 280 pixels gives 20, so at speed 0.5 the field of view widens by 10 and the
					// view zooms out.
					float deltaMagnitudeDiff = prevTouchDeltaMag - touchDeltaMag;
					if (camera.isOrthoGraphic)
					{
						camera.orthographicSize += deltaMagnitudeDiff * orthoZoomSpeed;
						// The floor keeps the orthographic size positive. No upper bound is
						// applied.
						camera.orthographicSize = Mathf.Max(camera.orthographicSize, 0.1f);
					}
					else
					{
						camera.fieldOfView += deltaMagnitudeDiff * perspectiveZoomSpeed;
						// Keeps the view between 60 and 60 minus the level's zoom value. For
						// example, a zoom value of 20 allows 40 to 60.
						camera.fieldOfView = Mathf.Clamp(camera.fieldOfView,60 - zoomValue, 60);
					}
			}
		
		    //==NON TOUCH PLATFORM==
		    //Detect if player spin the wheel to the left
	        if (Input.GetAxis("Mouse ScrollWheel") > 0f)
			{
				var scrollDelta = Input.GetAxis("Mouse ScrollWheel");
				// Scrolling up widens the view. The factor 15 scales small wheel steps: 0.1 × 0.5
				// × 15 gives 0.75 degrees.
				camera.fieldOfView += scrollDelta * perspectiveZoomSpeed * 15;
				camera.fieldOfView = Mathf.Clamp(camera.fieldOfView,60 - zoomValue,60);
				
			}
			//Detect if player spin the wheel to the right 
	        else if (Input.GetAxis("Mouse ScrollWheel") < 0f)
			{
				var scrollDelta = Input.GetAxis("Mouse ScrollWheel");
				camera.fieldOfView += scrollDelta * perspectiveZoomSpeed * 15;
				camera.fieldOfView = Mathf.Clamp(camera.fieldOfView,60 - zoomValue,60);

			}
		}
	}
}

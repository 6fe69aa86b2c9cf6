using UnityEngine;

/// <summary>
/// Base for touch-driven scripts. Every frame each touch is reported to this object by its phase:
/// OnTouchBeganAnyWhere, OnTouchMovedAnywhere, OnTouchStayedAnywhere or OnTouchEndedAnywhere.
/// It runs from LateUpdate, because subclasses declare their own Update and Start.
/// </summary>
public class TouchLogic : MonoBehaviour
{
	/// <summary>
	/// Index in Input.touches of the touch being reported.
	/// </summary>
	public static int currTouch = 0;
	/// <summary>
	/// Index of the touch a subclass follows; 64 means none.
	/// </summary>
	public int touch2Watch = 64;

	void LateUpdate()
	{
		for (int i = 0; i < Input.touches.Length; i++)
		{
			currTouch = i;
			switch (Input.touches[i].phase)
			{
				case TouchPhase.Began:
					gameObject.SendMessage("OnTouchBeganAnyWhere", SendMessageOptions.DontRequireReceiver);
					break;
				case TouchPhase.Moved:
					gameObject.SendMessage("OnTouchMovedAnywhere", SendMessageOptions.DontRequireReceiver);
					break;
				case TouchPhase.Stationary:
					gameObject.SendMessage("OnTouchStayedAnywhere", SendMessageOptions.DontRequireReceiver);
					break;
				case TouchPhase.Ended:
					gameObject.SendMessage("OnTouchEndedAnywhere", SendMessageOptions.DontRequireReceiver);
					break;
			}
		}
	}
}

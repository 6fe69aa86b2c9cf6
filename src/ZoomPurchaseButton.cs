/*
 * Clicking sets the static SwipeDetection.isZoomPurchaseButtonPressed flag to true.
 */
using UnityEngine;

public class ZoomPurchaseButton : MonoBehaviour {

	void OnClick()
	{
		SwipeDetection.isZoomPurchaseButtonPressed = true;
	}
}

using UnityEngine;

public class BowPurchaseButton : MonoBehaviour {

	/// <summary>
	/// Only sets a static flag, which SwipeDetection reads. SwipeDetection disables this button's
	/// collider while the player has too few stars for the bow.
	/// </summary>
	void OnClick()
	{
		SwipeDetection.BowPurchaseButtonPressed = true;
	}
}

/*
 * On click, sets a static flag on SwipeDetection marking a purchase press.
 */
using UnityEngine;

public class RangePurchaseButton : MonoBehaviour {
	void OnClick(){
		SwipeDetection.isPurchaseButtonPressed = true;
	}
}

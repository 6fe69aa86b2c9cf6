/*
 * On click, activates toOpen and then deactivates toClose, swapping two panels.
 */
using UnityEngine;

public class CartButtonScript : MonoBehaviour {
	public GameObject toClose;
	public GameObject toOpen;
	
	void OnClick(){
		toOpen.SetActive (true);
		toClose.SetActive( false);
	}
}

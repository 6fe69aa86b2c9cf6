/*
 * On click, activates toOpen before deactivating toClose, swapping two objects.
 */
using UnityEngine;

public class CancelButtonGamePlay : MonoBehaviour {
	public GameObject toOpen;
	public GameObject toClose;

	void OnClick(){
		toOpen.SetActive (true);
		toClose.SetActive (false);
	}
	
}

/*
 * On click, hides toClose and shows toOpen in its place.
 */
using UnityEngine;

public class CloseButtonStore : MonoBehaviour {

public	GameObject toClose;
	public GameObject toOpen;
	
	
	void OnClick ()
	{
		toClose.SetActive (false);
		toOpen.SetActive (true);
		
	}
}

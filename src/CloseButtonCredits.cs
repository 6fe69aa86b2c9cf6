/*
 * On click, hides toClose and shows both toOpen and OpenAnother.
 */
using UnityEngine;

public class CloseButtonCredits : MonoBehaviour {

	public GameObject toClose;
	public GameObject toOpen;
	public GameObject OpenAnother;

	void OnClick ()
	{
		toClose.SetActive (false);
		toOpen.SetActive (true);
		OpenAnother.SetActive (true);
	}
}

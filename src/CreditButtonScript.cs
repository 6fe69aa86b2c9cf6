/*
 * On click, shows GoTo and hides both From and Close.
 */
using UnityEngine;

public class CreditButtonScript : MonoBehaviour {


	public GameObject GoTo;
	public GameObject From;
	 public GameObject Close;

	void OnClick ()
	{
		GoTo.SetActive (true);
		From.SetActive (false);
		Close.SetActive (false);

	}
}

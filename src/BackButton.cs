/*
 * Click handler that shows GoTo and then hides From, swapping panels.
 */
using UnityEngine;

public class BackButton : MonoBehaviour
{
	public GameObject GoTo;
	public GameObject From;
	void OnClick()
	{
		GoTo.SetActive(true);
		From.SetActive(false);
	}
}

/*
 * Shows one randomly chosen caption from Captions and hides the rest.
 */
using UnityEngine;

public class CaptionsScript : MonoBehaviour
{
	public GameObject[] Captions;
	public UILabel lab;
	// Use this for initialization
	void Start ()
	{
		// The exclusive upper bound keeps the index inside the array.
		int RandomNumber = Random.Range(0,Captions.Length);
		for(int i =0 ; i < Captions.Length; i++)
		{
			if(i==RandomNumber)
			{
				Captions[i].SetActive(true);
			}
			else
			{
				Captions[i].SetActive(false);
			}
		}
	}	
}

/*
 * On start, stores 0 under Scene2 through Scene5 if each key is not already present, keeping saved
 * values.
 */
using UnityEngine;

public class ScenePrefs : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{
		if (!PlayerPrefs.HasKey("Scene2"))
			PlayerPrefs.SetInt("Scene2", 0);
		if (!PlayerPrefs.HasKey("Scene3"))
			PlayerPrefs.SetInt("Scene3", 0);
		if (!PlayerPrefs.HasKey("Scene4"))
			PlayerPrefs.SetInt("Scene4", 0);
		if (!PlayerPrefs.HasKey("Scene5"))
			PlayerPrefs.SetInt("Scene5", 0);
	}
}

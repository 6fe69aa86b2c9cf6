using UnityEngine;

/// <summary>
/// Both methods are empty, so this component currently has no effect.
/// </summary>
public class BackButtonAndroid : MonoBehaviour
{
	
	private void Start ()
	{
	}

	// Update is called once per frame
	void Update ()
	{
		
	}
}

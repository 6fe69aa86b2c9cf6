using UnityEngine;

/// <summary>
/// The music player on Player in the city scenes and on Panel in the menu scene. It follows the
/// saved "MusicValue": 1 plays the AudioSource, 0 stops it.
/// </summary>
public class MusicSourceScript : MonoBehaviour {

	void Start()
	{
		Music();
	}

	/// <summary>
	/// MusicScript saves the new value before calling this. Any value other than 0 or 1 leaves the
	/// music as it is.
	/// </summary>
	public void Music()
	{
		if (PlayerPrefs.GetInt("MusicValue") == 1)
		{
			audio.Play();
		}
		else if (PlayerPrefs.GetInt("MusicValue") == 0)
		{
			audio.Stop();
		}
	}
}

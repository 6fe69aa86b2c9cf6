using UnityEngine;

/// <summary>
/// Enabled by ShareButtonFacebook. It opens the Facebook share page for the game's store page and
/// then disables itself, so the next click shares again.
/// </summary>
public class FaceBookSharing : MonoBehaviour {

	void OnEnable()
	{
		// The store page of the running app, by its bundle id.
		Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=" + Application.bundleIdentifier);
		enabled = false;
	}
}

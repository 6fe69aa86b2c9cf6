using UnityEngine;

/// <summary>
/// Enabled by ShareButtonFacebook. It opens the Facebook share page for the game's store page and
/// then disables itself, so the next click shares again.
/// </summary>
public class FaceBookSharing : MonoBehaviour {

	void OnEnable()
	{
		// The same store page that RateusScript opens by its market:// id.
		Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=com.zennera.archerdiaries");
		enabled = false;
	}
}

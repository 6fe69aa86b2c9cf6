using UnityEngine;

public class GemsLabel : MonoBehaviour {

	/// <summary>
	/// Re-read from PlayerPrefs every frame so any gem change shows at once.
	/// </summary>
	public UILabel GemLabel;
	
	// Update is called once per frame
	void Update () {
		GemLabel.text = PlayerPrefs.GetInt("TotalGems").ToString();
	}
}

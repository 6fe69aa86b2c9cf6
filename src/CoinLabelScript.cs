using UnityEngine;

/// <summary>
/// Reads TotalCoins every frame so the label follows changes made anywhere.
/// </summary>
public class CoinLabelScript : MonoBehaviour {
	 public UILabel CoinsLabel;

	// Update is called once per frame
	void Update () {
		CoinsLabel.text = PlayerPrefs.GetInt ("TotalCoins").ToString();
	}
}

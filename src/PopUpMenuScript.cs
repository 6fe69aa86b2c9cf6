using UnityEngine;

/// <summary>
/// The level pop-up. PlaySelectedLevel writes Message and Numerics1 just before it opens the
/// pop-up, and the two labels show them each time it opens.
/// </summary>
public class PopUpMenuScript : MonoBehaviour {

	public UILabel MessageLabel;
	public UILabel Numerics1Label;

	void OnEnable()
	{
		MessageLabel.text = PlaySelectedLevel.Message;
		Numerics1Label.text = PlaySelectedLevel.Numerics1;
	}
}

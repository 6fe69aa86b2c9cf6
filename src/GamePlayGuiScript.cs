using UnityEngine;

/// <summary>
/// Shooting by touch in the city scenes: a touch that ends on the play field fires the selected
/// bow, unless the game is paused or a GUI button is being pressed.
/// </summary>
public class GamePlayGuiScript : MonoBehaviour
{
	/// <summary>
	/// Set by GUI buttons (such as the scope's) on press, so their touch does not also shoot.
	/// Cleared once no finger is down.
	/// </summary>
	public static bool isGuiButtonPressed;

	/// <summary>
	/// The bows in bow-number order; PlaySelectedLevel.BowNumber is 1-based.
	/// </summary>
	public BowPhysics[] AllBows;

	void Update()
	{
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Ended && !InitialPlayerPrefs.isPause && !isGuiButtonPressed)
			{
				AllBows[PlaySelectedLevel.BowNumber - 1].Fire();
			}
		}

		if (Input.touchCount == 0)
		{
			isGuiButtonPressed = false;
		}
	}
}

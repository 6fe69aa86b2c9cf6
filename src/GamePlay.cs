using UnityEngine;

/// <summary>
/// Sits on the object named and tagged GamePlay in the city scenes. It spawns the bullseye boards
/// and switches the scene's sound effects by the saved SfxValue.
/// </summary>
public class GamePlay : MonoBehaviour
{
	public GameObject BullsEyePrefab;
	/// <summary>
	/// Places a new board can appear at; one is picked at random for each board.
	/// </summary>
	public Transform[] SpawnPoints;
	/// <summary>
	/// Sound-effect sources of the scene that follow the sound toggle.
	/// </summary>
	public AudioSource[] SoundEffectSources;

	/// <summary>
	/// Called after a board is hit, so a fresh one stands at one of the spawn points. The copy
	/// keeps the prefab's name, because ArrowPhysics scores a board by its name.
	/// </summary>
	public void InstantiateBullEyes()
	{
		Transform SpawnPoint = SpawnPoints[Random.Range(0, SpawnPoints.Length)];
		GameObject NewBullsEye = Instantiate(BullsEyePrefab, SpawnPoint.position, SpawnPoint.rotation) as GameObject;
		NewBullsEye.name = BullsEyePrefab.name;
	}

	/// <summary>
	/// SfxScript saves SfxValue before calling this; only 1 turns the sources on, any other value
	/// mutes them.
	/// </summary>
	public void SoundEffects()
	{
		foreach (AudioSource Source in SoundEffectSources)
		{
			Source.mute = PlayerPrefs.GetInt("SfxValue") != 1;
		}
	}
}

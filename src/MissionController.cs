using UnityEngine;

/// <summary>
/// Holds a Mission reference but has no behaviour yet.
/// </summary>
public class MissionController : MonoBehaviour
{
	private Mission MissionScript;

	// Use this for initialization
	void Start()
	{
	}
}

/*
 * Sets the Animator speed to CarSpeed plus 0.01 per level. Levels 22 to 41 fold to 1 to 20, and
 * levels from 42 fold to 1 and up. For example, level 30 adds 0.09.
 */
using UnityEngine;

public class carAnimationController : MonoBehaviour {

	
	Animator animator;
	
	public float CarSpeed;
	// Use this for initialization
	void Start () {

		animator = GetComponent<Animator>();

		float level = PlayerPrefs.GetInt("Level");

		if(level>21 && level < 42)
		{
			level = level - 21;
		}
		else if(level>=42 )
		{
			level = level - 41;
		}

		float levelCoefficient = 0.01f * level;	
		animator.speed = CarSpeed + levelCoefficient;

		Debug.Log(animator.speed);
		
	}

}

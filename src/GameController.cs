/*
 * Picks a level number from 1 to 3 at start and spawns the matching prefab from Levels at this
 * object's position.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{

		public static int SceneNumber;
		public static int LevelNumber;

		public GameObject[] Levels;


		private GameObject LevelToPlayWith;

		// Use this for initialization
		void Start ()
		{
		LoadLevel ();
		}
	
		public void LoadLevel ()
		{
		LevelNumber = Random.Range(1, 4);

			for (int i = 0; i < Levels.Length; i++) {

				// Level i+1 maps to Levels[i], so a draw of 3 with only two prefabs spawns
				// nothing.
				if(LevelNumber==i+1)
				{
					LevelToPlayWith = Instantiate(Levels[i], transform.position, Quaternion.identity) as GameObject;

					break;
				}
			
		}
				} 
	}

/*
 * After a three-second delay and then every ten seconds, spawns a random camel prefab with a
 * random walk speed while the mission still needs CamelBell hits. It also randomly shows or hides
 * the highlighter sprite that pairs with that prefab. Start finds the mission controller by tag,
 * and the three targets are checked in order, Target1 first.
 */
using UnityEngine;

public class camelGenerator : MonoBehaviour {


	 Mission MissionScript ;
	public GameObject[] Camels;
	public GameObject[] CamelHighLighter;
	void Start () {
		
		// If no object carries the MissionController tag, the chained GetComponent call fails.
		MissionScript =  GameObject.FindGameObjectWithTag("MissionController").GetComponent<Mission>();
		// InvokeRepeating finds the method by name, so GenerateCamels keeps spawning on this
		// schedule only while its name matches this string.
		InvokeRepeating ("GenerateCamels",3.0f,10.0f);
	}

	public	void GenerateCamels(){
	
		if(MissionScript.Target1.TargetName == "CamelBell")
		{
			// Spawns only while TargetsLeft, given the target and its hit count, returns more than
			// zero.
			if(MissionScript.TargetsLeft(MissionScript.Target1,MissionScript.Target1.TargetHits)>0)
			{
				// Integer Random.Range excludes its upper bound and gives 0 to 7, so Camels and
				// CamelHighLighter need at least eight entries each, paired by index.
				int RandomCamel = Random.Range(0,8);
				GameObject camel = (GameObject)Instantiate(Camels[RandomCamel]);



				// The random walking speed goes to the camel just spawned, not to its prefab.
				camel.animation["walk"].speed = Random.Range(0.0f,5.0f);
				// Yields 0 or 1 with equal chance: 0 hides the highlighter and 1 shows it.
				int highlighterRoll = Random.Range (0,2);

				if(highlighterRoll == 0)
				{
					// The highlighter toggled here is picked from the array by the camel's index
					// and is a separate object, not a part of the spawned clone.
					CamelHighLighter[RandomCamel].GetComponent<SpriteRenderer>().enabled = false;
				}
				else if(highlighterRoll == 1)
				{
					CamelHighLighter[RandomCamel].GetComponent<SpriteRenderer>().enabled = true;
				}
			}
			
		}
		
		else if(MissionScript.Target2.TargetName == "CamelBell" ){
			
			if(MissionScript.TargetsLeft(MissionScript.Target2,MissionScript.Target2.TargetHits)>0)
			{
				int RandomCamel = Random.Range(0,8);
				GameObject camel = (GameObject)Instantiate(Camels[RandomCamel]);

				
				
				// The float overload of Random.Range includes both ends, so a speed of 0 is
				// possible.
				camel.animation["walk"].speed = Random.Range(0.0f,5.0f);
				int highlighterRoll = Random.Range (0,2);
				
				if(highlighterRoll == 0)
				{
					CamelHighLighter[RandomCamel].GetComponent<SpriteRenderer>().enabled = false;
				}
				else if(highlighterRoll == 1)
				{
					CamelHighLighter[RandomCamel].GetComponent<SpriteRenderer>().enabled = true;
				}
			}
			
		}
		else if(MissionScript.Target3.TargetName == "CamelBell" ){
			
			if(MissionScript.TargetsLeft(MissionScript.Target3,MissionScript.Target3.TargetHits)>0)
			{
				int RandomCamel = Random.Range(0,8);
				GameObject camel = (GameObject)Instantiate(Camels[RandomCamel]);

				
				
				camel.animation["walk"].speed = Random.Range(0.0f,5.0f);
				int highlighterRoll = Random.Range (0,2);
				
				if(highlighterRoll == 0)
				{
					CamelHighLighter[RandomCamel].GetComponent<SpriteRenderer>().enabled = false;
				}
				else if(highlighterRoll == 1)
				{
					CamelHighLighter[RandomCamel].GetComponent<SpriteRenderer>().enabled = true;
				}
			}
			
		}

		
		else if (MissionScript.Target1.TargetName != "CamelBell" && MissionScript.Target2.TargetName == "CamelBell"
		         && MissionScript.Target3.TargetName == "CamelBell")
		{

			int RandomCamel = Random.Range(0,8);
				GameObject camel = (GameObject)Instantiate(Camels[RandomCamel]);
			camel.animation["walk"].speed = Random.Range(0.0f,5.0f);
					CamelHighLighter[RandomCamel].GetComponent<SpriteRenderer>().enabled = false;

		}
}
}

/*
 * Builds the results screen after a level. Start reads the last play's score, coins, stars and
 * level from InitialPlayerPrefs and reports the score to the platform leaderboard. It then checks
 * whether enough stars have been earned for a locked bow and sets the level label, the cleared
 * marker and the star icons. Update then animates the score and coin labels counting up to their
 * totals, and a held mouse button jumps both counts to the end.
 */
using UnityEngine;


public class LevelJustPlayed : MonoBehaviour {
	
	public UILabel LevelPlayed;
	public GameObject LevelClearedOrNot;
	
	public GameObject FirstStar;
	public GameObject SecondStar;
	public GameObject ThirdStar;
	
	public GameObject BlackStar1;
	public GameObject BlackStar2;
	public GameObject BlackStar3;
	
	public UILabel ScoresGet;
	
		
	public UILabel CoinsGet;
	
	
	public int score;
	string ScoreOfThisStage;
	
	public int coins;
	string CoinsOfThisStage;

	public AudioClip MissionFailedSound;
	public AudioSource ScoreSound;	
	
	public WeaponController controller;
	public GameObject HudTextObject;
	
	HUDText Hudtext;
	
	public int noOfBowsUnlocked;	
	public GameObject NotifyForNewBow;
	
	public AudioClip newBowSound;
	
	// Use this for initialization
	void Start()
	{
		controller = GameObject.FindGameObjectWithTag("WeaponController").GetComponent<WeaponController>();
			
		WeaponPurchaseRecord purchaseRecord=controller.GetComponent<WeaponPurchaseRecord>();
		
		
		
		
			// The callback ignores whether the report succeeded.
			Social.ReportScore( InitialPlayerPrefs.ScoresInTheLastPlay,"YOUR_LEADERBOARD_ID",(bool success)=>{
                                    return;
			                        });

		
        // The nesting stops counting at the first locked key. If keys 1 and 2 are set but 3 is
        // not, the count is 2 even when 4 is set.
        if(PlayerPrefs.GetInt("1WeaponUnlock")==1)
		{
			noOfBowsUnlocked++;
			if(PlayerPrefs.GetInt("2WeaponUnlock")==1)
		    {	
				noOfBowsUnlocked++;	
				if(PlayerPrefs.GetInt("3WeaponUnlock")==1)
			    {		
					noOfBowsUnlocked++;	
					if(PlayerPrefs.GetInt("4WeaponUnlock")==1)
			        {		
						noOfBowsUnlocked++;	
						if(PlayerPrefs.GetInt("5WeaponUnlock")==1)
			    	    {	
							noOfBowsUnlocked++;
							if(PlayerPrefs.GetInt("6WeaponUnlock")==1)
			    	        {	
								noOfBowsUnlocked++;	
							}
						}
					}
				}
			}
		}
		
		// The loop starts at the first bow not counted as unlocked, so a bow is treated as locked
		// by its array index. Each qualifying bow plays the sound again, so reaching two bows
		// plays it twice.
		for(int i=noOfBowsUnlocked ;i<purchaseRecord.StarsRequiredToPurchaseWeapon.Length;i++)
		{
    		// Each locked bow whose stars are reached shows the notice and plays the sound.
    		if(PlayerPrefs.GetInt("TotalStars")>=purchaseRecord.StarsRequiredToPurchaseWeapon[i])
			{
				NotifyForNewBow.SetActive(true);
				
				AudioSource.PlayClipAtPoint(newBowSound,this.gameObject.transform.position);
			}
		
		}
		
		
		// This replaces any inspector value. Update disables this source once the score count
		// finishes.
		ScoreSound = GetComponent<AudioSource>();
		
		
		
// LEVEL PLAYED LABEL------------------------------
		if(InitialPlayerPrefs.CurrentPlayingLevel<=21)
		{
		   // Levels come in groups of 21, and each group is labelled from 1. For example, level 30
		   // shows "Level 9" and level 45 shows "Level 3".
		   LevelPlayed.text = "Level "+ InitialPlayerPrefs.CurrentPlayingLevel;
		}
		else if(InitialPlayerPrefs.CurrentPlayingLevel>21&&InitialPlayerPrefs.CurrentPlayingLevel<=42)
		{
		   LevelPlayed.text = "Level "+(InitialPlayerPrefs.CurrentPlayingLevel-21);
		}
		else if(InitialPlayerPrefs.CurrentPlayingLevel>42)
		{
		   LevelPlayed.text = "Level "+(InitialPlayerPrefs.CurrentPlayingLevel-42);
		}
// ----------------------------------------------

		
		
		
// LEVEL CLEARED OR NOT--------------------------
		if(PlayerPrefs.GetInt("Level")>=InitialPlayerPrefs.CurrentPlayingLevel+1 && InitialPlayerPrefs.CoinsInTheLastPlay != 0)
		{
			// The level counts as cleared only when the saved progress is past this level and the
			// play earned coins. Zero coins is treated as failure here and below.
			LevelClearedOrNot.SetActive(true);
		}
		else
		{
			LevelClearedOrNot.SetActive(false);
		}
		
// ----------------------------------------------

		
		
	
			
		 if( InitialPlayerPrefs.CoinsInTheLastPlay == 0)
		    {
			    AudioSource.PlayClipAtPoint(MissionFailedSound, transform.position);
		    }
		
		  // Star counts outside 0 to 3 match no branch and leave the icons as set in the scene.
		  if(InitialPlayerPrefs.StarsInTheLastPlay==0)
		    {
			 FirstStar.SetActive(false);
		     SecondStar.SetActive(false);
			 ThirdStar.SetActive(false);
			
			 BlackStar1.SetActive(true);
		     BlackStar2.SetActive(true);
		     BlackStar3.SetActive(true);	
		  
		    }
		    else if(InitialPlayerPrefs.StarsInTheLastPlay==1)
		    {
			 FirstStar.SetActive(true);
		     SecondStar.SetActive(false);
			 ThirdStar.SetActive(false);
			
			 BlackStar1.SetActive(false);
		     BlackStar2.SetActive(true);
		     BlackStar3.SetActive(true);	
		  
  		    }
		 else if(InitialPlayerPrefs.StarsInTheLastPlay==2)
		    {
			 FirstStar.SetActive(true);
		     SecondStar.SetActive(true);
			 ThirdStar.SetActive(false);
			
			 BlackStar1.SetActive(false);
		     BlackStar2.SetActive(false);
		     BlackStar3.SetActive(true);	
		  
		   }
		  else if(InitialPlayerPrefs.StarsInTheLastPlay==3)
		    {
			 FirstStar.SetActive(true);
		     SecondStar.SetActive(true);
			 ThirdStar.SetActive(true);
			
			 BlackStar1.SetActive(false);
		     BlackStar2.SetActive(false);
		     BlackStar3.SetActive(false);
	  	    }
		    
		ScoreOfThisStage = "Score"+InitialPlayerPrefs.CurrentPlayingLevel;
		CoinsOfThisStage = "Coins"+InitialPlayerPrefs.CurrentPlayingLevel;



	}
	
	// Update is called once per frame
	void Update () 
	{
		
	    	// Counts up 100 per frame, then shows the exact total.
	    	if(score<= InitialPlayerPrefs.ScoresInTheLastPlay)
	   		{
	    		// The label shows the value before it is stepped. For a total of 250, the frames
	    		// show 0, 100 and 200; then the score reaches 300 and the exact 250 is shown.
	    		ScoresGet.text = score.ToString();
				score = score + 100;
		
			    
			}	
			else
			{
			    ScoresGet.text = InitialPlayerPrefs.ScoresInTheLastPlay.ToString();
			    // Turning the source off ends the counting sound when the score label settles.
			    ScoreSound.enabled = false;
			}
		
		
		
   		// Counts up 25 per frame, then shows the exact total.
   		if(coins <= InitialPlayerPrefs.CoinsInTheLastPlay)
   		{
    		CoinsGet.text = coins.ToString();
			// For a total of 60, the label shows 0, 25 and 50, then 60 once the count passes the
			// total.
			coins = coins + 25;
	   	}	
		else
		{
			CoinsGet.text = InitialPlayerPrefs.CoinsInTheLastPlay.ToString();
		}
		
	   if (Input.GetMouseButton(0))
	   {
	   		// Setting the counts equal to the totals still passes the <= test on the next frame.
	   		// That frame shows the total and steps past it, and the else branches take over after
	   		// that.
	   		score = InitialPlayerPrefs.ScoresInTheLastPlay;
			coins =InitialPlayerPrefs.CoinsInTheLastPlay;
		}
		
	}
	
		
		
	
}

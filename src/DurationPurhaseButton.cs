/*
 * Sells play-time upgrades for gems. While the stored TotalTime is below 300, each purchase adds
 * 10 to it, charges TimeUpgradePrice from TotalGems and one stage's gem balance, and raises the
 * price by one. Start and OnClick both redraw two bars from the stored values: the foreground
 * shows the current time as a fraction of 300, and the midground shows the time after one more
 * purchase. When gems fall short, OnClick shows the toOpen objects and hides the toClose ones
 * instead.
 */
using UnityEngine;

public class DurationPurhaseButton : MonoBehaviour {
public UISprite		DurationMidGround;
public UISprite		DurationForeGround;
public GameObject DurationButton;
public GameObject DurationPriceLabel;
public GameObject DurationTagLabel;

public float CurrentDurationValue;
public float NextDurationValue;

public GameObject toOpen;
public GameObject toClose;
public	GameObject toOpen1;
public	GameObject toClose1;

public UILabel TimePurchasePrice;	
	
	// Use this for initialization
	void Start () {
		
		Debug.Log(PlayerPrefs.GetInt("TotalTime"));
		TimePurchasePrice.text = PlayerPrefs.GetInt("TimeUpgradePrice").ToString();
		// When the time is already maxed at startup, the buy controls are hidden right away. The
		// bars are still drawn below.
		if(PlayerPrefs.GetInt("TotalTime")>=300)
		{
			DurationButton.SetActive(false);
			DurationPriceLabel.SetActive(false);
			DurationTagLabel.SetActive(false);
			
		}
		
		
		CurrentDurationValue = PlayerPrefs.GetInt("TotalTime");
		// CurrentDurationValue is a float, so this division keeps the fraction. For example, 120
		// becomes 0.4.
		CurrentDurationValue = CurrentDurationValue/300;
		Debug.Log(CurrentDurationValue);
		
		// This previews the next purchase. For example, 120 + 10 = 130 gives about 0.433, so the
		// midground runs just past the foreground.
		NextDurationValue = PlayerPrefs.GetInt("TotalTime")+10;
		NextDurationValue = NextDurationValue/300;
		Debug.Log(NextDurationValue);
		
		DurationForeGround.fillAmount = CurrentDurationValue;
		DurationMidGround.fillAmount = NextDurationValue;

		
	}
	
	void OnClick()
	{
		// At 300 or more the controls are hidden and nothing is bought.
		if(PlayerPrefs.GetInt("TotalTime")>=300)
		{
			DurationButton.SetActive(false);
			DurationPriceLabel.SetActive(false);
			DurationTagLabel.SetActive(false);
			
		}
		
		else if(PlayerPrefs.GetInt("TotalGems")>=PlayerPrefs.GetInt("TimeUpgradePrice"))
		{
			// Time is added before the stage checks. If no stage flag matches, no gems are taken.
			PlayerPrefs.SetInt("TotalTime",PlayerPrefs.GetInt("TotalTime")+10);
			
			// The highest stage flag that is set picks which city balance is charged alongside
			// TotalGems.
			if(PlayerPrefs.GetInt("Stage3")==1)
			{
			    PlayerPrefs.SetInt("TotalGems",PlayerPrefs.GetInt("TotalGems")-PlayerPrefs.GetInt("TimeUpgradePrice"));	
			    PlayerPrefs.SetInt("DubaiGems",PlayerPrefs.GetInt("DubaiGems")-PlayerPrefs.GetInt("TimeUpgradePrice"));
			}
			else if(PlayerPrefs.GetInt("Stage2")==1&&PlayerPrefs.GetInt("Stage3")==0)
			{
			    PlayerPrefs.SetInt("TotalGems",PlayerPrefs.GetInt("TotalGems")-PlayerPrefs.GetInt("TimeUpgradePrice"));	
			    PlayerPrefs.SetInt("ParisGems",PlayerPrefs.GetInt("ParisGems")-PlayerPrefs.GetInt("TimeUpgradePrice"));
			}
			else if(PlayerPrefs.GetInt("Stage1")==1&&PlayerPrefs.GetInt("Stage2")==0&&PlayerPrefs.GetInt("Stage3")==0)
			{
				
			    PlayerPrefs.SetInt("TotalGems",PlayerPrefs.GetInt("TotalGems")-PlayerPrefs.GetInt("TimeUpgradePrice"));	
			    PlayerPrefs.SetInt("VeniceGems",PlayerPrefs.GetInt("VeniceGems")-PlayerPrefs.GetInt("TimeUpgradePrice"));
			}
			
			
		    // The price rises by one per purchase, for example from 5 to 6. The label is refreshed
		    // so the next click shows the new cost.
		    PlayerPrefs.SetInt("TimeUpgradePrice",PlayerPrefs.GetInt("TimeUpgradePrice")+1);
		    TimePurchasePrice.text = PlayerPrefs.GetInt("TimeUpgradePrice").ToString();
			
		    CurrentDurationValue = PlayerPrefs.GetInt("TotalTime");
		    CurrentDurationValue = CurrentDurationValue/300;
		    Debug.Log(CurrentDurationValue);
		
		    NextDurationValue = PlayerPrefs.GetInt("TotalTime")+10;
		    NextDurationValue = NextDurationValue/300;
		    Debug.Log(NextDurationValue);
		
		    DurationForeGround.fillAmount = CurrentDurationValue;
 	   	    DurationMidGround.fillAmount = NextDurationValue;

		}
		
		else
		{
			// This branch is reached only when the time is below 300 and gems are short of the
			// price.
			toOpen.SetActive(true);
			toOpen1.SetActive(true);
			
			toClose.SetActive(false);
			toClose1.SetActive(false);
		}
		
		
		
	}
}

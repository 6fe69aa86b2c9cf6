/*
 * Drives a bow-selection store screen. It shows one entry of Bows at a time, lets a one-finger
 * horizontal swipe step to the neighbouring bow, and redraws that bow's locked or unlocked state,
 * upgrade bars, prices and balances. BowIndex is the 0-based selection. The WeaponUpgrades,
 * WeaponController and WeaponPurchaseRecord components fetched in Awake are queried with a 1-based
 * number, BowIndex+1, which UpdateRangeStabilityZoom stores in WeaponNumber. Purchase requests
 * arrive as static flags that Update polls each frame, hands to WeaponController, then redraws for
 * and clears. Awake must have run before Start or any refresh method, since they all use those
 * components.
 */
using UnityEngine;

public class SwipeDetection : MonoBehaviour {
	
	
	/// <summary>
	/// Time.time recorded when the touch began; the Ended phase subtracts it to get the gesture's
	/// duration.
	/// </summary>
	private float fingerStartTime = 0.0f;
	/// <summary>
	/// Screen position of the touch when it began; the Ended phase measures the swipe vector from
	/// here.
	/// </summary>
	private Vector2 fingerStartPos = Vector2.zero;
	public AudioClip SwipeSound;
	/// <summary>
	/// Set when a touch begins and cleared if it is cancelled; a gesture is judged only while this
	/// is true.
	/// </summary>
	private bool isSwipe = false;
	/// <summary>
	/// A gesture must travel more than this distance, in the same screen units as Touch.position,
	/// to count as a swipe.
	/// </summary>
	private float minSwipeDist = 50.0f;
	/// <summary>
	/// A gesture must finish in under this many seconds to count as a swipe.
	/// </summary>
	private float maxSwipeTime = 0.5f;
	/// <summary>
	/// One object per bow; Bows[i] is weapon number i+1, and exactly one is kept active.
	/// </summary>
	public GameObject[] Bows;
	// Use this for initialization
	void Start () 
	{
		// BowNumber is 1-based, so subtracting one gives the array index; a value of 0 or less is
		// clamped to the first bow, e.g. BowNumber 3 gives BowIndex 2.
		BowIndex = PlaySelectedLevel.BowNumber -1;
		if(BowIndex <0)
		{
			BowIndex=0;
		}
		// Activates only the selected bow and hides every other one.
		for(int i=0; i<Bows.Length; i++)
		{
			if(i == BowIndex)
			{
				Bows[i].SetActive(true);
			}
			else 
			{
				Bows[i].SetActive(false);
			}
		}

		UnlockedOrLockedBowFunction();
		UpdateRangeStabilityZoom();
	}

	void Update () 
	{
		// OnStartUp is static and starts true, so this block runs only on a frame after other code
		// has set it false; it then re-reads BowNumber, repeats Start's selection and sets the
		// flag back, so it runs once per reset.
		if(!OnStartUp)
		{
		BowIndex = PlaySelectedLevel.BowNumber -1;
		OnStartUp=true;

		for(int i=0; i<Bows.Length; i++)
		{
			if(i == BowIndex)
			{
				Bows[i].SetActive(true);
			}
			else 
			{
				Bows[i].SetActive(false);
			}
		}
		
		UnlockedOrLockedBowFunction();
		UpdateRangeStabilityZoom();
		}

		// The static purchase flags are checked in the order upgrade, zoom upgrade, bow purchase,
		// and only one is handled per frame; any other flag left set is handled on a later frame.
		if(isPurchaseButtonPressed)
		{
			// UpdatePurchases runs after the purchase so it can compare the new range against the
			// stored Range and count a bought upgrade.
			WeaponControllerScript.PurchaseUpgrade(WeaponNumber);
			UpdatePurchases();
			// When WeaponController has set isCoinReq, the store is swapped for the purchase panel
			// in its coin view; the flag is then cleared so the panel is opened once per request.
			if(WeaponController.isCoinReq==true)
			{
				PurchaseGui.SetActive(true);
				StoreGui.SetActive(false);
				CoinGui.SetActive(true);
				GemGui.SetActive(false);
			}

			isPurchaseButtonPressed=false;
			WeaponController.isCoinReq=false;

		
		}
		else if(isZoomPurchaseButtonPressed)
		{
			// Same flow as the upgrade branch, but it redraws only the zoom parts and opens the
			// gem view when isGemReq is set.
			WeaponControllerScript.PurchaseZoomUpgrade(WeaponNumber);
			UpdateZoomPurchase();
			if(WeaponController.isGemReq==true)
			{
				PurchaseGui.SetActive(true);
				StoreGui.SetActive(false);
				CoinGui.SetActive(false);
				GemGui.SetActive(true);
			}
			WeaponController.isGemReq=false;
			isZoomPurchaseButtonPressed=false;
		}
		else if(BowPurchaseButtonPressed)
		{
			// After a bow purchase the lock state and stats are redrawn for the same BowIndex.
			WeaponControllerScript.purchaseWeapon(WeaponNumber);
			UnlockedOrLockedBowFunction();
			UpdateRangeStabilityZoom();
			if(WeaponController.isCoinReq==true)
			{
				PurchaseGui.SetActive(true);
				StoreGui.SetActive(false);
				CoinGui.SetActive(true);
				GemGui.SetActive(false);
			}

			BowPurchaseButtonPressed=false;
			WeaponController.isCoinReq=false;
		}
		


		// Swipes are read only while exactly one finger is down, so this loop sees a single touch.
		if(Input.touchCount == 1)
		{
			foreach(Touch touch in Input.touches)
			{
				
				switch(touch.phase)
				{
				case TouchPhase.Began: 
				{
					isSwipe =true;
					fingerStartTime = Time.time;
					fingerStartPos = touch.position;
					break;
				}
					
				case TouchPhase.Canceled:
				{
					isSwipe = false;
					break; 
				}
					
				case TouchPhase.Ended:
				{
					
					// Duration and straight-line distance from the starting position; e.g. start
					// (100,200), end (220,230) after 0.3 s gives a distance of about 123.7, which
					// passes both limits.
					float gestureTime =Time.time - fingerStartTime;
					float gestureDist =(touch.position - fingerStartPos).magnitude;
					if(isSwipe && gestureTime < maxSwipeTime && gestureDist > minSwipeDist)
					{
						Vector2 direction = touch.position - fingerStartPos;
						Vector2 swipeType = Vector2.zero;
						
						// The larger axis wins, and a tie goes vertical; for direction (120,30)
						// swipeType becomes (1,0), a rightward swipe.
						if(Mathf.Abs(direction.x) > Mathf.Abs(direction.y))
						{
							swipeType= Vector2.right * Mathf.Sign(direction.x);
						}
						else
						{
							swipeType= Vector2.up * Mathf.Sign(direction.y);
						}
						
						// Mathf.Sign makes each component exactly -1, 0 or 1, so the ±0.1 tests
						// only check the sign.
						if(swipeType.x != 0.0f)
						{
							if(swipeType.x > 0.1f)
							{
								// MOVE RIGHT
								Debug.Log ("Right"); 
								// A rightward swipe steps back one bow; BowIndex > 0 keeps it from
								// going below the first entry. The new bow is shown and the one it
								// came from, at BowIndex+1, is hidden.
								if(BowIndex <= Bows.Length && BowIndex > 0)
								{
									
									BowIndex --; 
									
									Bows[BowIndex].SetActive (true);
									Bows[BowIndex].SetActive (true);
									
									Bows[BowIndex+1].SetActive (false);
									Bows[BowIndex+1].SetActive (false);
									
									// UpdateRangeStabilityZoom runs on every selection change
									// because it derives WeaponNumber from the new BowIndex.
									UpdateRangeStabilityZoom();
									UnlockedOrLockedBowFunction();
									Debug.Log (BowIndex);
									// Plays the swipe clip as a one-shot at this object's
									// position.
									AudioSource.PlayClipAtPoint(SwipeSound,transform.position);
								}
							}
							
							else if(swipeType.x < -0.1f)
							{
								// MOVE LEFT
								Debug.Log ("Left"); 
								// A leftward swipe advances one bow; BowIndex < Bows.Length-1
								// stops it at the last entry, and the bow at BowIndex-1 is hidden.
								if(BowIndex < Bows.Length-1 && BowIndex >= 0)
								{
									BowIndex ++; 
									
									Bows[BowIndex].SetActive (true);
									Bows[BowIndex].SetActive (true);
									
									Bows[BowIndex-1].SetActive (false);
									Bows[BowIndex-1].SetActive (false);
									
									UpdateRangeStabilityZoom();
									UnlockedOrLockedBowFunction();
									Debug.Log (BowIndex);
									AudioSource.PlayClipAtPoint(SwipeSound,transform.position);
								}
							}
						}
						// Vertical swipes are only logged and change nothing.
						if(swipeType.y != 0.0f)
						{
							if(swipeType.y > 0.0f)
							{
								// MOVE UP
								Debug.Log ("Up"); 
							}
							else
							{
								// MOVE DOWN
								Debug.Log ("Down");  
							}
						}
					}
					break; 
				}
					
					
				}

			}
		}
	}

	/// <summary>
	/// Found by tag in Awake; the three script fields below are components read from it.
	/// </summary>
	public GameObject WeaponAndEconomyController;
	public WeaponUpgrades WeaponUpgradeScript;
	public WeaponController WeaponControllerScript;
	public WeaponPurchaseRecord WeaponPurchaseRecordScript;
	
	public UISprite RangeSprite1;
	public UISprite RangeSprite2;
	/// <summary>
	/// Range last shown for the selected weapon; UpdatePurchases compares the fresh value against
	/// it to detect a bought upgrade.
	/// </summary>
	public int Range;
	
	public UISprite StabilitySprite1;
	public UISprite StabilitySprite2;
	public int Stability;
	public static bool OnStartUp = true;

	public UILabel NextUpgradePriceLabel;
	public int NextUpgradePrice;
	
	public UISprite ZoomSprite1;
	public UISprite ZoomSprite2;
	public int Zoom;
	
	/// <summary>
	/// 1-based weapon number used for all upgrade queries, always BowIndex+1 as of the last
	/// UpdateRangeStabilityZoom call.
	/// </summary>
	private int WeaponNumber;
	
	/// <summary>
	/// Set outside this class to request an upgrade purchase; Update consumes and clears it.
	/// </summary>
	public static bool isPurchaseButtonPressed;
	public UILabel CoinsLabel;
	
	public UILabel NextUpgradePriceLabelZoom;
	public int NextUpgradePriceZoom;
	
	/// <summary>
	/// Set outside this class to request a zoom upgrade; Update consumes and clears it.
	/// </summary>
	public static bool isZoomPurchaseButtonPressed;
	public UILabel GemsLabel;

	public GameObject PurchaseButton;
	public GameObject RangeSpriteGrey;
	public GameObject StabilitySpriteGrey;
	public GameObject ZoomSpriteGrey;
	public GameObject RangeBar;
	public GameObject StabilityBar;
	public GameObject ZoomBar;
	public GameObject ButtonMenu;
	public UISprite[] BowsTags;
	public UILabel TextLabel;
	/// <summary>
	/// 0-based index into Bows, BowsTags, WeaponPrices and SkillLevelsForBows.
	/// </summary>
	public int BowIndex;
	/// <summary>
	/// Set outside this class to request buying the shown bow; Update consumes and clears it.
	/// </summary>
	public static bool BowPurchaseButtonPressed;
	public UILabel BowPriceLabel;
	public UILabel RangeStabilityZoomLabel;
	
	/// <summary>
	/// Asks the purchase record about weapon BowIndex+1 and switches the screen between the locked
	/// view (purchase button, grey stat images, hidden bars and menu, grey text, price) and the
	/// owned view.
	/// </summary>
	public void UnlockedOrLockedBowFunction()
	{
		if(!WeaponPurchaseRecordScript.isWeaponPurchased(BowIndex+1))
		{
			Debug.Log ("Here"); 
						PurchaseButton.SetActive(true);
						RangeSpriteGrey.SetActive(true);
						StabilitySpriteGrey.SetActive(true);
						ZoomSpriteGrey.SetActive(true);
						RangeBar.SetActive(false);
						StabilityBar.SetActive(false);
						ZoomBar.SetActive(false);
						ButtonMenu.SetActive(false);
			BowsTags[BowIndex].color =Color.gray;
			TextLabel.color= Color.gray;
			// Needs WeaponPrices to hold one entry per bow, indexed by BowIndex.
			BowPriceLabel.text =WeaponPurchaseRecordScript.WeaponPrices[BowIndex].ToString();
			CoinSprite.SetActive(true);
						
						Debug.Log(WeaponNumber);

			RangeStabilityZoomLabel.color=Color.gray;

			// Compares the saved star total against the bow's requirement; e.g. 12 needed and 8
			// earned shows "12 Stars to Unlock", disables the button's collider and hides the coin
			// icon, while 12 or more shows the price and enables the button.
			if(PlayerPrefs.GetInt ("TotalStars") < SkillLevelsForBows[BowIndex])
			{
				BowPriceLabel.text=string.Empty + SkillLevelsForBows[BowIndex] + " Stars\n to Unlock";
				PurchaseButton.collider.enabled=false;
				CoinSprite.SetActive(false);
			}
			else if(PlayerPrefs.GetInt ("TotalStars") >= SkillLevelsForBows[BowIndex])
			{
				TextLabel.color= Color.white;
				BowPriceLabel.text=WeaponPurchaseRecordScript.WeaponPrices[BowIndex].ToString();
				PurchaseButton.collider.enabled=true;
				CoinSprite.SetActive(true);
			}
		}
		else if (WeaponPurchaseRecordScript.isWeaponPurchased(BowIndex+1))
		{
			Debug.Log ("Here"); 
			// Owned view: hides the purchase button and grey images, shows the stat bars and menu,
			// and restores white text.
			PurchaseButton.SetActive(false);
			RangeSpriteGrey.SetActive(false);
			StabilitySpriteGrey.SetActive(false);
			ZoomSpriteGrey.SetActive(false);
			RangeBar.SetActive(true);
			StabilityBar.SetActive(true);
			ZoomBar.SetActive(true);
			ButtonMenu.SetActive(true);
			BowsTags[BowIndex].color =Color.white;
			TextLabel.color= Color.white;
			RangeStabilityZoomLabel.color=Color.white;
			
		}
		
	}
	
	void Awake () 
	{
		// Runs before Start, so Start and all refresh methods can use these components.
		WeaponAndEconomyController= GameObject.FindGameObjectWithTag("WeaponController");
		WeaponUpgradeScript = WeaponAndEconomyController.GetComponent<WeaponUpgrades>();
		WeaponControllerScript = WeaponAndEconomyController.GetComponent<WeaponController>();
		WeaponPurchaseRecordScript = WeaponAndEconomyController.GetComponent<WeaponPurchaseRecord>();
	}
	/// <summary>
	/// Refresh after a range/stability upgrade; it reuses the WeaponNumber stored by the last
	/// UpdateRangeStabilityZoom call, not BowIndex.
	/// </summary>
	public void UpdatePurchases()
	{
		if (WeaponUpgradeScript.isUpgradeAvailable(WeaponNumber))
		{
			NextUpgradePrice=	WeaponUpgradeScript.GetNextUpgradePrice(WeaponNumber);
			float NextUpgradePrice2= NextUpgradePrice;
			NextUpgradePriceLabel.text= NextUpgradePrice2.ToString();
			Debug.Log ("true");
		}
		else if (!WeaponUpgradeScript.isUpgradeAvailable(WeaponNumber))
		{
			NextUpgradePriceLabel.text= string.Empty;
			Debug.Log ("false");
		}
		
		// Range still holds the value before the purchase, so only an upgrade that was bought counts.
		if(WeaponUpgradeScript.GetRange(WeaponNumber) != Range)
		{
			// Persists a running count of bought upgrades in PlayerPrefs.
			PlayerPrefs.SetInt("UpgradeCount",PlayerPrefs.GetInt("UpgradeCount") +1);
		}
		Range = WeaponUpgradeScript.GetRange(WeaponNumber);
		
		int MaxRange = WeaponUpgradeScript.GetMaxRange(WeaponNumber);
		// The cast avoids integer division; e.g. Range 30 and MaxRange 60 fill the bar to 0.5, and
		// the second sprite shows the next level's fill.
		float RangeFraction = (float)Range/MaxRange;
		RangeSprite1.fillAmount = RangeFraction;
		
		int NextUpgradeRange = WeaponUpgradeScript.GetNextUpgradeRange(WeaponNumber);
		float NextUpgradeRangeFraction = (float)NextUpgradeRange/MaxRange;
		RangeSprite2.fillAmount = NextUpgradeRangeFraction;
		
		Debug.Log (NextUpgradeRange);
		Debug.Log (NextUpgradeRangeFraction);
		
		CoinsLabel.text = PlayerPrefs.GetInt ("TotalCoins").ToString();
		
		Stability = WeaponUpgradeScript.GetStability(WeaponNumber);
		
		int MaxStability = WeaponUpgradeScript.GetMaxStability(WeaponNumber);
		float StabilityFraction = (float)Stability/MaxStability;
		StabilitySprite1.fillAmount = StabilityFraction;
		
		int NextUpgradeStability = WeaponUpgradeScript.GetNextUpgradeStability(WeaponNumber);
		float NextUpgradeStabilityFraction = (float)NextUpgradeStability/MaxStability;
		StabilitySprite2.fillAmount = NextUpgradeStabilityFraction;
		
		// Next-level text; the stability table maps 10, 15 and 20 to 50%, 65% and 80%, and any
		// other value leaves SLabel unchanged.
		if(WeaponUpgradeScript.isUpgradeAvailable(WeaponNumber))
		{			
			
			RLabel.text = "upto " + WeaponUpgradeScript.GetNextUpgradeRange(WeaponNumber).ToString() + " meters";
			{
				if (WeaponUpgradeScript.GetNextUpgradeStability(WeaponNumber) == 10)
				{
					SLabel.text = "upto 50% stability";
				}
				else if (WeaponUpgradeScript.GetNextUpgradeStability(WeaponNumber) == 15)
				{
					SLabel.text = "upto 65% stability";
				}
				else if (WeaponUpgradeScript.GetNextUpgradeStability(WeaponNumber) == 20)
				{
					SLabel.text = "upto 80% stability";
				}
			}
			
			
			
			
		}
		else
		{
			RLabel.text = string.Empty;
			SLabel.text = string.Empty;
		}
		// Maps the next zoom value to a scope label; values outside the table leave ZLabel
		// unchanged.
		if(WeaponUpgradeScript.isZoomUpgradeAvailable(WeaponNumber))
		{
			if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 20)
			{
				ZLabel.text = "2x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 25)
			{
				ZLabel.text = "4x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 30)
			{
				ZLabel.text = "6x scope";
			}
			
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 35)
			{
				ZLabel.text = "8x scope";
			}		
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 36)
			{
				ZLabel.text = "10x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 37)
			{
				ZLabel.text = "12x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 40)
			{
				ZLabel.text = "14x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 45)
			{
				ZLabel.text = "16x scope";
			}
		}
		else
		{
			ZLabel.text = string.Empty;
		}		
	}
	
	public UILabel RLabel;
	public UILabel SLabel;
	public UILabel ZLabel;
	
	
	/// <summary>
	/// Refresh after a zoom upgrade: redraws the zoom price, zoom bars, gem balance and the three
	/// text labels, but not the range or stability bars or the upgrade count.
	/// </summary>
	public void UpdateZoomPurchase()
	{
		if (WeaponUpgradeScript.isZoomUpgradeAvailable(WeaponNumber))
		{
			NextUpgradePriceZoom = WeaponUpgradeScript.GetNextUpgradePriceZoom(WeaponNumber);
			float NextUpgradePriceZoom2 = NextUpgradePriceZoom;
			NextUpgradePriceLabelZoom.text = NextUpgradePriceZoom2.ToString();
			Debug.Log ("true");
		}
		else if (!WeaponUpgradeScript.isZoomUpgradeAvailable(WeaponNumber))
		{
			NextUpgradePriceLabelZoom.text = string.Empty;
			Debug.Log ("false");
		}
		
		
		
		
		Zoom = WeaponUpgradeScript.GetZoom(WeaponNumber);
		
		int MaxZoom = WeaponUpgradeScript.GetMaxZoom(WeaponNumber);
		float ZoomFraction = (float)Zoom/MaxZoom;
		ZoomSprite1.fillAmount = ZoomFraction;
		
		int NextUpgradeZoom = WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber);
		float NextUpgradeZoomFraction = (float)NextUpgradeZoom/MaxZoom;
		ZoomSprite2.fillAmount = NextUpgradeZoomFraction;
		
		GemsLabel.text = PlayerPrefs.GetInt ("TotalGems").ToString();
		
		Debug.Log (Zoom);
		Debug.Log (MaxZoom);
		
		if(WeaponUpgradeScript.isUpgradeAvailable(WeaponNumber))
		{			
			RLabel.text = "upto " + WeaponUpgradeScript.GetNextUpgradeRange(WeaponNumber).ToString() + " meters";
			{
				if (WeaponUpgradeScript.GetNextUpgradeStability(WeaponNumber) == 10)
				{
					SLabel.text = "upto 50% stability";
				}
				else if (WeaponUpgradeScript.GetNextUpgradeStability(WeaponNumber) == 15)
				{
					SLabel.text = "upto 65% stability";
				}
				else if (WeaponUpgradeScript.GetNextUpgradeStability(WeaponNumber) == 20)
				{
					SLabel.text = "upto 80% stability";
				}
			}
			
			
			
			
		}
		else
		{
			RLabel.text = string.Empty;
			SLabel.text = string.Empty;
		}
		if(WeaponUpgradeScript.isZoomUpgradeAvailable(WeaponNumber))
		{
			if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 20)
			{
				ZLabel.text = "2x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 25)
			{
				ZLabel.text = "4x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 30)
			{
				ZLabel.text = "6x scope";
			}		
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 35)
			{
				ZLabel.text = "8x scope";
			}		
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 36)
			{
				ZLabel.text = "10x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 37)
			{
				ZLabel.text = "12x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 40)
			{
				ZLabel.text = "14x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 45)
			{
				ZLabel.text = "16x scope";
			}
			
		}
		else
		{
			ZLabel.text = string.Empty;
		}			
	}
	
	/// <summary>
	/// Full refresh for the selected bow. It sets WeaponNumber first, so it must run after every
	/// BowIndex change before the other two refresh methods are used.
	/// </summary>
	public void UpdateRangeStabilityZoom()
	{
		WeaponNumber = BowIndex+1;
		if (WeaponUpgradeScript.isUpgradeAvailable(WeaponNumber))
		{
			NextUpgradePrice=	WeaponUpgradeScript.GetNextUpgradePrice(WeaponNumber);
			float NextUpgradePrice2= NextUpgradePrice;
			NextUpgradePriceLabel.text= NextUpgradePrice2.ToString();
			Debug.Log ("true");
		}
		else if (!WeaponUpgradeScript.isUpgradeAvailable(WeaponNumber))
		{
			NextUpgradePriceLabel.text= string.Empty;
			Debug.Log ("false");
		}
		
		if (WeaponUpgradeScript.isZoomUpgradeAvailable(WeaponNumber))
		{
			NextUpgradePriceZoom = WeaponUpgradeScript.GetNextUpgradePriceZoom(WeaponNumber);
			float NextUpgradePriceZoom2 = NextUpgradePriceZoom;
			NextUpgradePriceLabelZoom.text = NextUpgradePriceZoom2.ToString();
			Debug.Log ("true");
		}
		else if (!WeaponUpgradeScript.isZoomUpgradeAvailable(WeaponNumber))
		{
			NextUpgradePriceLabelZoom.text = string.Empty;
			Debug.Log ("false");
		}
		
		
		// Range is overwritten here without counting, so only UpdatePurchases adds to
		// UpgradeCount.
		Range = WeaponUpgradeScript.GetRange(WeaponNumber);
		
		int MaxRange = WeaponUpgradeScript.GetMaxRange(WeaponNumber);
		float RangeFraction = (float)Range/MaxRange;
		RangeSprite1.fillAmount = RangeFraction;
		
		int NextUpgradeRange = WeaponUpgradeScript.GetNextUpgradeRange(WeaponNumber);
		float NextUpgradeRangeFraction = (float)NextUpgradeRange/MaxRange;
		RangeSprite2.fillAmount = NextUpgradeRangeFraction;
		
		Debug.Log (NextUpgradeRange);
		Debug.Log (NextUpgradeRangeFraction);
		
		CoinsLabel.text = PlayerPrefs.GetInt ("TotalCoins").ToString();
		
		Stability = WeaponUpgradeScript.GetStability(WeaponNumber);
		
		int MaxStability = WeaponUpgradeScript.GetMaxStability(WeaponNumber);
		float StabilityFraction = (float)Stability/MaxStability;
		StabilitySprite1.fillAmount = StabilityFraction;
		
		int NextUpgradeStability = WeaponUpgradeScript.GetNextUpgradeStability(WeaponNumber);
		float NextUpgradeStabilityFraction = (float)NextUpgradeStability/MaxStability;
		StabilitySprite2.fillAmount = NextUpgradeStabilityFraction;
		
		
		Zoom = WeaponUpgradeScript.GetZoom(WeaponNumber);
		
		int MaxZoom = WeaponUpgradeScript.GetMaxZoom(WeaponNumber);
		float ZoomFraction = (float)Zoom/MaxZoom;
		ZoomSprite1.fillAmount = ZoomFraction;
		
		int NextUpgradeZoom = WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber);
		float NextUpgradeZoomFraction = (float)NextUpgradeZoom/MaxZoom;
		ZoomSprite2.fillAmount = NextUpgradeZoomFraction;
		
		GemsLabel.text = PlayerPrefs.GetInt ("TotalGems").ToString();
		
		Debug.Log (Zoom);
		Debug.Log (MaxZoom);
		
		
		if(WeaponUpgradeScript.isUpgradeAvailable(WeaponNumber))
		{			
			
			RLabel.text = "upto " + WeaponUpgradeScript.GetNextUpgradeRange(WeaponNumber).ToString() + " meters";
			{
				if (WeaponUpgradeScript.GetNextUpgradeStability(WeaponNumber) == 10)
				{
					SLabel.text = "upto 50% stability";
				}
				else if (WeaponUpgradeScript.GetNextUpgradeStability(WeaponNumber) == 15)
				{
					SLabel.text = "upto 65% stability";
				}
				else if (WeaponUpgradeScript.GetNextUpgradeStability(WeaponNumber) == 20)
				{
					SLabel.text = "upto 80% stability";
				}
			}
			
			
			
			
		}
		else
		{
			RLabel.text = string.Empty;
			SLabel.text = string.Empty;
		}
		if(WeaponUpgradeScript.isZoomUpgradeAvailable(WeaponNumber))
		{
			if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 20)
			{
				ZLabel.text = "2x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 25)
			{
				ZLabel.text = "4x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 30)
			{
				ZLabel.text = "6x scope";
			}
			
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 35)
			{
				ZLabel.text = "8x scope";
			}		
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 36)
			{
				ZLabel.text = "10x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 37)
			{
				ZLabel.text = "12x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 40)
			{
				ZLabel.text = "14x scope";
			}
			else if (WeaponUpgradeScript.GetNextUpgradeZoom(WeaponNumber) == 45)
			{
				ZLabel.text = "16x scope";
			}
			
		}
		else
		{
			ZLabel.text = string.Empty;
		}			
	}
	
	/// <summary>
	/// Stars needed to unlock each bow, indexed by BowIndex.
	/// </summary>
	public int[] SkillLevelsForBows;
	public GameObject CoinSprite;
	/// <summary>
	/// Panels that Update switches when WeaponController sets isCoinReq or isGemReq: PurchaseGui
	/// replaces StoreGui, showing CoinGui or GemGui.
	/// </summary>
	public GameObject PurchaseGui;
	public GameObject StoreGui;
	public GameObject CoinGui;
	public GameObject GemGui;
}

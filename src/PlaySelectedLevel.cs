/*
 * Handles a tap on a level slot button: this GameObject's name picks one of 21 slots and
 * InitialPlayerPrefs.SelectedStage picks the stage, and together they determine the level name and
 * number written to InitialPlayerPrefs. For that pair the code picks a bow by asking
 * WeaponPurchaseRecord which bows are owned, copies the bow's range, stability and zoom from
 * WeaponUpgrades into public static fields, and compares the copies against entries of that bow's
 * threshold arrays. If the checks pass, toClose is hidden and toOpen shown; otherwise the code
 * raises PopUpMenu with Message and Numerics1 filled in, logs to the console, or leaves the screen
 * as it was. Start must run before any click, because it finds both weapon components through the
 * object tagged WeaponController.
 */
using UnityEngine;

/// <summary>
/// Sits on a level slot button, and the name of its own GameObject decides which slot branch
/// OnClick takes, so renaming a button object changes which level it opens, and a name that matches
/// no branch makes the click do nothing.
/// </summary>
public class PlaySelectedLevel : MonoBehaviour {
    
	/// <summary>
	/// On success toClose is deactivated and then toOpen is activated. Both are public serialized
	/// fields that nothing in this class assigns, so they must be set on the component, or the
	/// first SetActive call on a null one throws.
	/// </summary>
	public GameObject toClose;
	public GameObject toOpen;
	/// <summary>
	/// Filled in Start from the object tagged WeaponController. Every stat read, threshold array
	/// read and GetNextUpgradeRange call in OnClick goes through this reference, so it must be
	/// non-null before the first click.
	/// </summary>
	private WeaponUpgrades WeaponUpgardesScript;
	/// <summary>
	/// Taken from the same tagged object as the upgrades component. Its isWeaponPurchased answer
	/// decides which bow a slot uses and whether the level may open at all.
	/// </summary>
	private WeaponPurchaseRecord WeaponPurchaseCode;
	/// <summary>
	/// These four statics keep the chosen bow's range, stability, zoom and number after a click.
	/// Because they are static, they belong to no instance and any script can read them directly.
	/// Only RangeValue has an explicit initializer, but an int static defaults to 0 anyway.
	/// </summary>
	public static int RangeValue=0;
	public static int ZoomValue;
	public static int StabilityValue;
	/// <summary>
	/// BowNumber is also written on several failure paths, for example when a needed bow is not
	/// owned and the purchase popup opens. After a failed click it can therefore hold a bow that
	/// was never used to start a level.
	/// </summary>
	public static int BowNumber;

    /// <summary>
    /// Message and Numerics1 carry the popup text. Message gets one of the three prefixes set in
    /// Start, and Numerics1 gets either a fixed literal or a distance built from
    /// GetNextUpgradeRange. Both are written only just before PopUpMenu is raised, and other paths
    /// leave their old values in place.
    /// </summary>
    public static string Message;
    public static string Numerics1;
	/// <summary>
	/// Whenever a requirement popup is raised, these two are switched together: PopUpMenu is
	/// activated and LevelSelectionMenu deactivated. The success path uses toClose and toOpen
	/// instead.
	/// </summary>
	public GameObject PopUpMenu;
	public GameObject LevelSelectionMenu;

	/// <summary>
	/// Assigned in Start rather than at their declaration. The bow prefix is used when a required
	/// bow is not owned. The range prefix always comes with a metre figure, and the zoom prefix
	/// with a literal such as "6x".
	/// </summary>
	string PurchaseBowMessage;
	string PurchaseUpgradeMessage;
    string PurchaseZoomMessage;



	/// <summary>
	/// Used only to log a milestone event for certain level numbers. The call comes before any
	/// ownership or upgrade check, so the event is logged whether or not the level then opens.
	/// </summary>
	public GoogleAnalyticsV3 GoogleAnalyticsPrefab;


	/// <summary>
	/// Runs once, before this component's first frame. It caches the two weapon components and the
	/// three popup prefixes that OnClick depends on.
	/// </summary>
	void Start () 
	{
		// FindGameObjectWithTag returns an active object carrying the tag, or null if there is
		// none, in which case the chained GetComponent throws. If the object exists but lacks the
		// component, GetComponent returns null and the failure only appears at the first use in
		// OnClick.
		WeaponUpgardesScript = GameObject.FindGameObjectWithTag("WeaponController").GetComponent<WeaponUpgrades>();
		WeaponPurchaseCode=GameObject.FindGameObjectWithTag("WeaponController").GetComponent<WeaponPurchaseRecord>();

		PurchaseBowMessage="You Need To Unlock Another Bow";
		PurchaseUpgradeMessage="Upgrade Range To Minimum ";
        PurchaseZoomMessage = "Upgrade Scope To Minimum ";
	}

	
	
	/// <summary>
	/// Takes no arguments: the slot comes from transform.name and the stage from SelectedStage.
	/// Level numbers follow the slot n: stage 1 gives n, stage 2 gives 21 + n, stage 3 gives 42 + n
	/// and stage 4 gives 63 + n, so slot 5 in stage 2 is Level26. Stage 4 is handled only for slots
	/// 1 to 4 and 12 to 14. A name matching no slot changes nothing, and a stage that a slot does
	/// not handle changes only SelectedLevel.
	/// </summary>
	void OnClick()
	{
		/***************
		Level 1 
		****************/
		if(transform.name=="level01_UnLock")
		{

			// SelectedLevel stores the slot number, 1 to 21, whatever the stage.
			// CurrentPlayingLevel below stores the number across all stages, so slot 1 gives 1,
			// 22, 43 or 64.
			InitialPlayerPrefs.SelectedLevel=1;

			// Stage 1 slot 1 plays with bow 1 and has no ownership or stat check, so the panel
			// switch below runs unconditionally.
			if(InitialPlayerPrefs.SelectedStage==1)
			{
			// Level holds the name string and CurrentPlayingLevel the matching number, always
			// written as a pair, for example "Level1" and 1.
			InitialPlayerPrefs.Level="Level1";
			InitialPlayerPrefs.CurrentPlayingLevel=1;

			// The three stats of the bow in use are copied into the statics. Later comparisons use
			// these copies, not fresh reads, against the bow's WeaponRange and WeaponZoom arrays.
			RangeValue=WeaponUpgardesScript.GetRange(1);
			StabilityValue=WeaponUpgardesScript.GetStability(1);
			ZoomValue=WeaponUpgardesScript.GetZoom(1);
			BowNumber=1;
			// Both flags are cleared before the panel switch; the success paths throughout this
			// method clear them the same way.
			SwipeDetection.OnStartUp=false;
			InitialPlayerPrefs.RefreshMission=false;

			// toClose is hidden before toOpen is shown, so during this call the two panels are
			// never both active.
			toClose.SetActive(false);
			toOpen.SetActive(true);

			}

			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				// Level and CurrentPlayingLevel are written before the ownership check. If bow 3
				// is not owned, they still become Level22 and 22, while the screen stays as it was
				// and the stat statics keep their values from an earlier click.
				InitialPlayerPrefs.Level="Level22";
				InitialPlayerPrefs.CurrentPlayingLevel=22;
				// Only bow 3 is accepted for this level, with no fallback bow and no range or zoom
				// requirement.
				if(WeaponPurchaseCode.isWeaponPurchased(3))
				{
					RangeValue=WeaponUpgardesScript.GetRange(3);
					StabilityValue=WeaponUpgardesScript.GetStability(3);
					ZoomValue=WeaponUpgardesScript.GetZoom(3);
					BowNumber=3;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;

					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
				}
			}



			else if (InitialPlayerPrefs.SelectedStage==3)
			{
				InitialPlayerPrefs.Level="Level43";

				InitialPlayerPrefs.CurrentPlayingLevel=43;


				// Bow 6 is tried first and bow 5 second, and whichever is owned opens Level43 with
				// no range or zoom test. Owning neither leaves the screen unchanged.
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;

					toClose.SetActive(false);
					toOpen.SetActive(true);
				}

				else if(WeaponPurchaseCode.isWeaponPurchased(5))
				{
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;

					toClose.SetActive(false);
					toOpen.SetActive(true);
				}


				else
				{
					
				}



			}


			else if (InitialPlayerPrefs.SelectedStage==4)
			{
				// Stage 4 slot 1 uses bow 6 only. Its stats and BowNumber are copied before the
				// ownership test, so they are set even when the click goes no further.
				InitialPlayerPrefs.Level="Level64";
				
				InitialPlayerPrefs.CurrentPlayingLevel=64;
				
				RangeValue=WeaponUpgardesScript.GetRange(6);
				StabilityValue=WeaponUpgardesScript.GetStability(6);
				ZoomValue=WeaponUpgardesScript.GetZoom(6);
				BowNumber=6;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;	
				
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					// Needs range at or above WeaponRange6[2] and zoom at or above WeaponZoom6[0].
					// For example, with entries of 60 and 8, a range of 55 fails even with a zoom
					// of 10, and nothing changes on screen.
					if(RangeValue>=WeaponUpgardesScript.WeaponRange6[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom6[0])
					{
					toClose.SetActive(false);
					toOpen.SetActive(true);
					}
					else
						{

					}


				}
				else
				{
					
				}
				
				
				
			}



			



		}

		/***************
		Level 2 
		****************/
		else if(transform.name=="level02_UnLock")
		{
			
			// Slot 2 in short: stage 1 has no checks, stage 2 adds a zoom floor for bow 3, stage 3
			// prefers bow 6 with a zoom floor on the bow 5 fallback, and stage 4 needs bow 7.
			InitialPlayerPrefs.SelectedLevel=2;
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				InitialPlayerPrefs.Level="Level2";
				InitialPlayerPrefs.CurrentPlayingLevel=2;
				
				RangeValue=WeaponUpgardesScript.GetRange(1);
				StabilityValue=WeaponUpgardesScript.GetStability(1);
				ZoomValue=WeaponUpgardesScript.GetZoom(1);
				BowNumber=1;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				toClose.SetActive(false);
				toOpen.SetActive(true);					
				
			}
		
	else	if (InitialPlayerPrefs.SelectedStage==2)
			{
				// Level23 always uses bow 3. Its stats are copied before the ownership test, so
				// the zoom comparison below reads the bow 3 value.
				InitialPlayerPrefs.Level="Level23";
				InitialPlayerPrefs.CurrentPlayingLevel=23;

				RangeValue=WeaponUpgardesScript.GetRange(3);
				StabilityValue=WeaponUpgardesScript.GetStability(3);
				ZoomValue=WeaponUpgardesScript.GetZoom(3);
				BowNumber=3;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;

				if(WeaponPurchaseCode.isWeaponPurchased(3))
				{

					// Only zoom is tested here, against the first entry of WeaponZoom3; range does
					// not matter for this level.
					if(ZoomValue>=WeaponUpgardesScript.WeaponZoom3[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						// Message and Numerics1 are set before the popup is activated. Unity runs
						// OnEnable during SetActive(true) when the object becomes active, so any
						// popup component that reads them there sees the new values.
						Message=PurchaseZoomMessage;
						// On zoom failures Numerics1 is a fixed literal chosen per level, not a
						// value read from the WeaponZoom arrays.
						Numerics1="6x";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);



					}
				}
				else
				{
					
				}
			}



			else if (InitialPlayerPrefs.SelectedStage==3)
			{
				// Logged on every stage 3 click of slot 2, before any bow check. LogEvent takes a
				// category, an action, a label and a long value. Across this method the value
				// rises by one for each logged level, from 1 at Level4 to 16 at Level63, and here
				// it is 11.
				GoogleAnalyticsPrefab.LogEvent("Level","Played44Levels","GamePlay",11L);

				InitialPlayerPrefs.Level="Level44";

				InitialPlayerPrefs.CurrentPlayingLevel=44;
				
				// Owning bow 6 opens Level44 with no stat test; only the bow 5 fallback is held to
				// a zoom floor.
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
				
					// The bow 5 stats and BowNumber 5 are copied before bow 5's ownership is
					// known, so they are set even when neither bow 6 nor bow 5 is owned.
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(5))
					{
						// Bow 5 needs zoom at or above WeaponZoom5[0]; range is not tested.
						if(ZoomValue>=WeaponUpgardesScript.WeaponZoom5[0])
						{
						toClose.SetActive(false);
						toOpen.SetActive(true);
						}

						else
						{
							Message=PurchaseZoomMessage;
							Numerics1="12x";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}

					}
					
					
					else
					{
						
					}
				}
				
			}
			
			
			else if (InitialPlayerPrefs.SelectedStage==4)
			{
				// Stage 4 slot 2 needs bow 7, checks no stats, and is one of the few branches that
				// raise the bow purchase popup.
				InitialPlayerPrefs.Level="Level65";
				
				InitialPlayerPrefs.CurrentPlayingLevel=65;

				if(WeaponPurchaseCode.isWeaponPurchased(7))
				{
					RangeValue=WeaponUpgardesScript.GetRange(7);
					StabilityValue=WeaponUpgardesScript.GetStability(7);
					ZoomValue=WeaponUpgardesScript.GetZoom(7);
					BowNumber=7;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
                    // On this failure path BowNumber becomes 7 and OnStartUp is cleared even
                    // though no level opens. RefreshMission and the range, stability and zoom
                    // statics stay as they were.
                    BowNumber = 7;
					SwipeDetection.OnStartUp=false;
					Message=PurchaseBowMessage;
					// With PurchaseBowMessage, Numerics1 is a fixed label for the bow to unlock
					// rather than a number.
					Numerics1="7th Bow";
					PopUpMenu.SetActive(true);
					LevelSelectionMenu.SetActive(false);
				}
			}

			


		}

		/***************
		Level 3 
		****************/
		else if(transform.name=="level03_UnLock")
		{
			
			// From slot 3 onward, stage 1 checks bow 1's range. The index into WeaponRange1 rises
			// with the slot: [0] for slots 3 to 5, [1] for 6 to 8, and [2] for 9 and 10.
			InitialPlayerPrefs.SelectedLevel=3;
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				InitialPlayerPrefs.Level="Level3";
				InitialPlayerPrefs.CurrentPlayingLevel=3;
				
				RangeValue=WeaponUpgardesScript.GetRange(1);
				StabilityValue=WeaponUpgardesScript.GetStability(1);
				ZoomValue=WeaponUpgardesScript.GetZoom(1);
				BowNumber=1;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
			
					// Passes when RangeValue is at least the first WeaponRange1 entry; equality is
					// enough.
					if(RangeValue>=WeaponUpgardesScript.WeaponRange1[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Message=PurchaseUpgradeMessage;
                        // Numerics1 is the GetNextUpgradeRange(1) result turned to text with " m"
                        // appended; for example, a return of 45 gives "45 m".
                        Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(1).ToString()+" m";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
					
				
				
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{


				// Value 6 is the first stage 2 milestone. Stage 2 logs at Level24, 28, 32, 36 and
				// 40 with values 6 to 10.
				GoogleAnalyticsPrefab.LogEvent("Level","Played24Levels","GamePlay",6L);

				InitialPlayerPrefs.Level="Level24";
				InitialPlayerPrefs.CurrentPlayingLevel=24;
				
				RangeValue=WeaponUpgardesScript.GetRange(3);
				StabilityValue=WeaponUpgardesScript.GetStability(3);
				ZoomValue=WeaponUpgardesScript.GetZoom(3);
				BowNumber=3;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
			
				
				if(WeaponPurchaseCode.isWeaponPurchased(3))
				{
					// Range and zoom must both reach bow 3's first-tier entries. If either falls
					// short, the popup shows the range prefix and the next range figure, even when
					// only zoom was below its floor.
					if(RangeValue>=WeaponUpgardesScript.WeaponRange3[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom3[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Message=PurchaseUpgradeMessage;
                        Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(3).ToString()+ " m";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
					
					
				}
				
				
				else
				{
					
				}
			}
			
			
			
			// This is a plain if, not an else if, but no branch above assigns SelectedStage, so it
			// still runs only when the stage is 3.
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				InitialPlayerPrefs.Level="Level45";
				InitialPlayerPrefs.CurrentPlayingLevel=45;
				
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					
					// The fallback copies bow 5's stats before checking ownership, as the other
					// stage 3 fallbacks do.
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(5))
					{
						// Bow 5 must reach both WeaponRange5[0] and WeaponZoom5[0]. Owning bow 6
						// skips this test entirely.
						if(RangeValue>=WeaponUpgardesScript.WeaponRange5[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom5[0])
						{
						toClose.SetActive(false);
						toOpen.SetActive(true);
						}

						else
						{
                            // Here Numerics1 is assigned before Message, but both are still set
                            // before PopUpMenu is activated, and that is the ordering that counts.
                            Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(5).ToString() + " m";
							Message = PurchaseUpgradeMessage;
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}

					}
					
					
					else
					{
						
					}
				}
				
			}
			
			
			else if (InitialPlayerPrefs.SelectedStage==4)
			{
				InitialPlayerPrefs.Level="Level66";
				
				InitialPlayerPrefs.CurrentPlayingLevel=66;
				
				if(WeaponPurchaseCode.isWeaponPurchased(7))
				{
					RangeValue=WeaponUpgardesScript.GetRange(7);
					StabilityValue=WeaponUpgardesScript.GetStability(7);
					ZoomValue=WeaponUpgardesScript.GetZoom(7);
					BowNumber=7;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
					
				}
			}
			
			
			
			
		}

		/***************
		Level 4 
		****************/
		else if(transform.name=="level04_UnLock")
		{
			
			// Slot 4: stage 1 checks range only, stages 2 and 3 check range and zoom, and stage 4
			// needs bow 7. No failure in this slot raises a popup.
			InitialPlayerPrefs.SelectedLevel=4;
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				// Value 1 starts the milestone sequence. Stage 1 logs at Level4, 8, 12, 16 and 20
				// with values 1 to 5.
				GoogleAnalyticsPrefab.LogEvent("Level","Played4Levels","GamePlay",1L);

				InitialPlayerPrefs.Level="Level4";
				InitialPlayerPrefs.CurrentPlayingLevel=4;
				
				RangeValue=WeaponUpgardesScript.GetRange(1);
				StabilityValue=WeaponUpgardesScript.GetStability(1);
				ZoomValue=WeaponUpgardesScript.GetZoom(1);
				BowNumber=1;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				// On failure nothing is shown, but Level, CurrentPlayingLevel and bow 1's stats
				// have already been written.
				if(RangeValue>=WeaponUpgardesScript.WeaponRange1[0])
				{
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{

				}
				
				
				
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				// Uses the same bow 3 thresholds as slot 3 in stage 2, range and zoom at index
				// [0], but fails silently instead of raising a popup.
				InitialPlayerPrefs.Level="Level25";
				InitialPlayerPrefs.CurrentPlayingLevel=25;
				
				RangeValue=WeaponUpgardesScript.GetRange(3);
				StabilityValue=WeaponUpgardesScript.GetStability(3);
				ZoomValue=WeaponUpgardesScript.GetZoom(3);
				BowNumber=3;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				
				
				if(WeaponPurchaseCode.isWeaponPurchased(3))
				{
					if(RangeValue>=WeaponUpgardesScript.WeaponRange3[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom3[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						
					}
					
					
				}
				
				
				else
				{
					
				}
			}
			
			
			
			// Level46 is written in both branches, so the level number does not depend on which
			// bow ends up chosen.
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					InitialPlayerPrefs.Level="Level46";
					InitialPlayerPrefs.CurrentPlayingLevel=46;
					
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level46";
					InitialPlayerPrefs.CurrentPlayingLevel=46;
					
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					// Bow 5 is held to WeaponRange5[0] and WeaponZoom5[0]. If neither bow is
					// owned, or the test fails, the screen stays as it was.
					if(WeaponPurchaseCode.isWeaponPurchased(5))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange5[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom5[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						
						else
						{
							
						}
						
					}
					
					
					else
					{
						
					}
				}
				
			}
			
			
			else if (InitialPlayerPrefs.SelectedStage==4)
			{
				// Stage 4 slot 4 needs bow 7 and checks no stats; without bow 7 nothing happens.
				InitialPlayerPrefs.Level="Level67";
				
				InitialPlayerPrefs.CurrentPlayingLevel=67;
				
				if(WeaponPurchaseCode.isWeaponPurchased(7))
				{
					RangeValue=WeaponUpgardesScript.GetRange(7);
					StabilityValue=WeaponUpgardesScript.GetStability(7);
					ZoomValue=WeaponUpgardesScript.GetZoom(7);
					BowNumber=7;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
					
				}
			}
			
			
		}
		/***************
		Level 5 
		****************/
		else if(transform.name=="level05_UnLock")
		{
			
			// Slot 5 has no stage 4 branch, so a stage 4 click on it only sets SelectedLevel.
			InitialPlayerPrefs.SelectedLevel=5;

			if(InitialPlayerPrefs.SelectedStage==1)
			{
				InitialPlayerPrefs.Level="Level5";
				InitialPlayerPrefs.CurrentPlayingLevel=5;
				
				RangeValue=WeaponUpgardesScript.GetRange(1);
				StabilityValue=WeaponUpgardesScript.GetStability(1);
				ZoomValue=WeaponUpgardesScript.GetZoom(1);
				BowNumber=1;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				// No isWeaponPurchased call guards bow 1 anywhere in this method; only its range,
				// and from slot 7 its zoom, are tested.
				if(RangeValue>=WeaponUpgardesScript.WeaponRange1[0])
				{
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
					
				}
				
				
				
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{

			// From slot 5 to slot 10, stage 2 prefers bow 4 and falls back to bow 3. Owning bow 4
			// opens the level with no stat test.
			if(WeaponPurchaseCode.isWeaponPurchased(4))
				{
					InitialPlayerPrefs.Level="Level26";
					InitialPlayerPrefs.CurrentPlayingLevel=26;
					
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level26";
					InitialPlayerPrefs.CurrentPlayingLevel=26;

					RangeValue=WeaponUpgardesScript.GetRange(3);
					StabilityValue=WeaponUpgardesScript.GetStability(3);
					ZoomValue=WeaponUpgardesScript.GetZoom(3);
					BowNumber=3;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					// The bow 3 fallback uses the first tier for both range and zoom in this slot.
					if(WeaponPurchaseCode.isWeaponPurchased(3))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange3[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom3[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						
						else
						{
							
						}
						
					}
					
					
					else
					{
						
					}
				}
				
			}
			
			
			// Stage 3 slot 5 works like slot 4: bow 6 opens outright, otherwise bow 5 must meet
			// first-tier range and zoom.
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					InitialPlayerPrefs.Level="Level47";
					InitialPlayerPrefs.CurrentPlayingLevel=47;
					
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level47";
					InitialPlayerPrefs.CurrentPlayingLevel=47;
					
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(5))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange5[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom5[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						
						else
						{
							
						}
						
					}
					
					
					else
					{
						
					}
				}
				
			}



		}
		/***************
		Level 6 
		****************/
		else if(transform.name=="level06_UnLock")
		{			
			
			// Slot 6 uses range tier [1] in each of its three stages and raises range popups when
			// an owned bow falls short.
			InitialPlayerPrefs.SelectedLevel=6;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				InitialPlayerPrefs.Level="Level6";
				InitialPlayerPrefs.CurrentPlayingLevel=6;
				
				RangeValue=WeaponUpgardesScript.GetRange(1);
				StabilityValue=WeaponUpgardesScript.GetStability(1);
				ZoomValue=WeaponUpgardesScript.GetZoom(1);
				BowNumber=1;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				

					// At slot 6, stage 1 moves from WeaponRange1[0] to WeaponRange1[1]; no zoom is
					// required yet.
					if(RangeValue>=WeaponUpgardesScript.WeaponRange1[1])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Message=PurchaseUpgradeMessage;
						// The distance always comes from GetNextUpgradeRange for the same bow
						// number whose range failed, here 1.
						Numerics1=WeaponUpgardesScript.GetNextUpgradeRange(1).ToString()+ " m";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
				
				
				
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				
				if(WeaponPurchaseCode.isWeaponPurchased(4))
				{
					InitialPlayerPrefs.Level="Level27";
					InitialPlayerPrefs.CurrentPlayingLevel=27;
					
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level27";
					InitialPlayerPrefs.CurrentPlayingLevel=27;
					
					RangeValue=WeaponUpgardesScript.GetRange(3);
					StabilityValue=WeaponUpgardesScript.GetStability(3);
					ZoomValue=WeaponUpgardesScript.GetZoom(3);
					BowNumber=3;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(3))
					{

						// Range moves to tier [1] here, while zoom stays at tier [0].
						if(RangeValue>=WeaponUpgardesScript.WeaponRange3[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom3[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						
						else
						{
							Message=PurchaseUpgradeMessage;
                            Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(3).ToString() + " m";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}

						
					}
					
					
					else
					{
						
					}
				}
				
			}
			
			
			// A plain if, as in slot 3. The analytics call with value 12 fires before either bow
			// is checked.
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				GoogleAnalyticsPrefab.LogEvent("Level","Played48Levels","GamePlay",12L);
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					InitialPlayerPrefs.Level="Level48";
					InitialPlayerPrefs.CurrentPlayingLevel=48;
					
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level48";
					InitialPlayerPrefs.CurrentPlayingLevel=48;
					
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(5))
					{
						// The bow 5 fallback needs range tier [1] and zoom tier [0], with a range
						// popup on failure.
						if(RangeValue>=WeaponUpgardesScript.WeaponRange5[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom5[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						
						else
						{
							Message=PurchaseUpgradeMessage;
                            Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(5).ToString() + " m";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}
						
					}
					
					
					else
					{
						
					}
				}
				
			}			

			
		}
		/***************
		Level 7 
		****************/
		else if(transform.name=="level07_UnLock")
		{			
			
			// Slot 7 is the first stage 1 slot that also demands zoom, and each of its three
			// stages reports failure with a zoom popup.
			InitialPlayerPrefs.SelectedLevel=7;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				InitialPlayerPrefs.Level="Level7";
				InitialPlayerPrefs.CurrentPlayingLevel=7;

				RangeValue=WeaponUpgardesScript.GetRange(1);
				StabilityValue=WeaponUpgardesScript.GetStability(1);
				ZoomValue=WeaponUpgardesScript.GetZoom(1);
				BowNumber=1;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				

					// Range tier [1] and zoom tier [0] must both hold. A shortfall in either shows
					// the zoom popup, even when only range was short.
					if(RangeValue>=WeaponUpgardesScript.WeaponRange1[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom1[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Message=PurchaseZoomMessage;
						Numerics1="2x";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
				
				
				
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				// Value 7 logs Level28 before the bow 4 check.
				GoogleAnalyticsPrefab.LogEvent("Level","Played28Levels","GamePlay",7L);
				if(WeaponPurchaseCode.isWeaponPurchased(4))
				{
					InitialPlayerPrefs.Level="Level28";
					InitialPlayerPrefs.CurrentPlayingLevel=28;
					
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level28";
					InitialPlayerPrefs.CurrentPlayingLevel=28;
					
					RangeValue=WeaponUpgardesScript.GetRange(3);
					StabilityValue=WeaponUpgardesScript.GetStability(3);
					ZoomValue=WeaponUpgardesScript.GetZoom(3);
					BowNumber=3;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(3))
					{
						// Bow 3 now needs the second zoom tier as well as the second range tier.
						if(RangeValue>=WeaponUpgardesScript.WeaponRange3[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom3[1])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}		
						else
						{
							Message=PurchaseZoomMessage;
							Numerics1="8x";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}
						
						
					}
					
					
					else
					{
						
					}
				}
				
			}
			
			
			// The bow 5 fallback now needs WeaponRange5[1] and WeaponZoom5[1], and its zoom popup
			// literal differs from those of stages 1 and 2.
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					InitialPlayerPrefs.Level="Level49";
					InitialPlayerPrefs.CurrentPlayingLevel=49;
					
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level49";
					InitialPlayerPrefs.CurrentPlayingLevel=49;
					
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(5))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange5[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom5[1])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						
						else
						{
							Message=PurchaseZoomMessage;
							Numerics1="14x";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}
						
					}
					
					
					else
					{
						
					}
				}
				
			}

			
		}
		/***************
		Level 8 
		****************/
		else if(transform.name=="level08_UnLock")
		{			
			
			// Slot 8 uses the same bows and tiers as slot 7 in each stage but shows nothing on
			// failure.
			InitialPlayerPrefs.SelectedLevel=8;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				// Value 2 logs Level8, the second stage 1 milestone.
				GoogleAnalyticsPrefab.LogEvent("Level","Played8Levels","GamePlay",2L);

				InitialPlayerPrefs.Level="Level8";
				InitialPlayerPrefs.CurrentPlayingLevel=8;
				
				RangeValue=WeaponUpgardesScript.GetRange(1);
				StabilityValue=WeaponUpgardesScript.GetStability(1);
				ZoomValue=WeaponUpgardesScript.GetZoom(1);
				BowNumber=1;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				
				if(RangeValue>=WeaponUpgardesScript.WeaponRange1[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom1[0])
				{
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
					
				}
				
				
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(4))
				{
					InitialPlayerPrefs.Level="Level29";
					InitialPlayerPrefs.CurrentPlayingLevel=29;
					
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level29";
					InitialPlayerPrefs.CurrentPlayingLevel=29;
					
					RangeValue=WeaponUpgardesScript.GetRange(3);
					StabilityValue=WeaponUpgardesScript.GetStability(3);
					ZoomValue=WeaponUpgardesScript.GetZoom(3);
					BowNumber=3;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(3))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange3[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom3[1])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						
						else
						{
							
						}
						
						
					}
					
					
					else
					{
						
					}
				}
				
			}
			
			
			// Level50 is written in both branches. With neither bow owned, or bow 5 below tier [1]
			// in range or zoom, the click only updates these values and the bow 5 statics.
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					InitialPlayerPrefs.Level="Level50";
					InitialPlayerPrefs.CurrentPlayingLevel=50;
					
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level50";
					InitialPlayerPrefs.CurrentPlayingLevel=50;
					
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(5))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange5[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom5[1])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						
						else
						{
							
						}
						
					}
					
					
					else
					{
						
					}
				}
				
			}
			
			
			
		}
		/***************
		Level 9
		****************/
		else if(transform.name=="level09_UnLock")
		{			
			
			// Slot 9 is where stage 1 first tries bow 2. Owning it opens the level at once;
			// otherwise bow 1 must reach range tier [2] and zoom tier [0].
			InitialPlayerPrefs.SelectedLevel=9;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(2))
				{
					InitialPlayerPrefs.Level="Level9";
					InitialPlayerPrefs.CurrentPlayingLevel=9;
					
					RangeValue=WeaponUpgardesScript.GetRange(2);
					StabilityValue=WeaponUpgardesScript.GetStability(2);
					ZoomValue=WeaponUpgardesScript.GetZoom(2);
					BowNumber=2;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level9";
					InitialPlayerPrefs.CurrentPlayingLevel=9;
					
					RangeValue=WeaponUpgardesScript.GetRange(1);
					StabilityValue=WeaponUpgardesScript.GetStability(1);
					ZoomValue=WeaponUpgardesScript.GetZoom(1);
					BowNumber=1;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					// Only a RangeValue at or above the third WeaponRange1 entry lets bow 1 play
					// slots 9 and 10 when bow 2 is not owned.
					if(RangeValue>=WeaponUpgardesScript.WeaponRange1[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom1[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}					
					else
					{
						// Because range and zoom are tested in one condition, the range popup is
						// raised even if only zoom fell short.
						Message=PurchaseUpgradeMessage;
						Numerics1=WeaponUpgardesScript.GetNextUpgradeRange(1).ToString()+ " m";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
				}
				
			}
			
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				// Stage 2 slot 9 uses bow 4, or else bow 3 at range tier [2] and zoom tier [1].
				if(WeaponPurchaseCode.isWeaponPurchased(4))
				{
					InitialPlayerPrefs.Level="Level30";
					InitialPlayerPrefs.CurrentPlayingLevel=30;
					
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level30";
					InitialPlayerPrefs.CurrentPlayingLevel=30;
					
					RangeValue=WeaponUpgardesScript.GetRange(3);
					StabilityValue=WeaponUpgardesScript.GetStability(3);
					ZoomValue=WeaponUpgardesScript.GetZoom(3);
					BowNumber=3;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(3))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange3[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom3[1])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						
						else
						{
							Message=PurchaseUpgradeMessage;
                            Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(3).ToString() + " m";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}
						
						
					}
					
					
					else
					{
						
					}
				}
				
			}
			
			
			// The bow 5 fallback here needs range tier [2] and zoom tier [1], with a range popup
			// on failure.
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					InitialPlayerPrefs.Level="Level51";
					InitialPlayerPrefs.CurrentPlayingLevel=51;
					
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level51";
					InitialPlayerPrefs.CurrentPlayingLevel=51;
					
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(5))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange5[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom5[1])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						
						else
						{
							Message=PurchaseUpgradeMessage;
                            Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(5).ToString() + " m";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}

						
					}
					
					
					else
					{
						
					}
				}
				
			}



		}

		/***************
		Level 10
		****************/
		else if(transform.name=="level10_UnLock")
		{
			
			// Slot 10 repeats slot 9's bows and tiers in stages 1 and 2 but without popups. Its
			// stage 3 has no bow 5 fallback and raises the bow popup instead.
			InitialPlayerPrefs.SelectedLevel=10;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(2))
				{
					InitialPlayerPrefs.Level="Level10";
					InitialPlayerPrefs.CurrentPlayingLevel=10;
					
					RangeValue=WeaponUpgardesScript.GetRange(2);
					StabilityValue=WeaponUpgardesScript.GetStability(2);
					ZoomValue=WeaponUpgardesScript.GetZoom(2);
					BowNumber=2;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level10";
					InitialPlayerPrefs.CurrentPlayingLevel=10;
					
					RangeValue=WeaponUpgardesScript.GetRange(1);
					StabilityValue=WeaponUpgardesScript.GetStability(1);
					ZoomValue=WeaponUpgardesScript.GetZoom(1);
					BowNumber=1;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(RangeValue>=WeaponUpgardesScript.WeaponRange1[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom1[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}					
					else
					{
						
					}
				}
				
			}
			
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(4))
				{
					InitialPlayerPrefs.Level="Level31";
					InitialPlayerPrefs.CurrentPlayingLevel=31;
					
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					InitialPlayerPrefs.Level="Level31";
					InitialPlayerPrefs.CurrentPlayingLevel=31;
					
					RangeValue=WeaponUpgardesScript.GetRange(3);
					StabilityValue=WeaponUpgardesScript.GetStability(3);
					ZoomValue=WeaponUpgardesScript.GetZoom(3);
					BowNumber=3;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					
					if(WeaponPurchaseCode.isWeaponPurchased(3))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange3[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom3[1])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						
						else
						{
							
						}
						
						
					}
					
					
					else
					{
						
					}
				}
				
			}
			
			
			if (InitialPlayerPrefs.SelectedStage==3)
			{

				// Value 13 logs Level52 before the bow check.
				GoogleAnalyticsPrefab.LogEvent("Level","Played52Levels","GamePlay",13L);

				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					InitialPlayerPrefs.Level="Level52";
					InitialPlayerPrefs.CurrentPlayingLevel=52;
					
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					// Unlike the bow 5 fallbacks in nearby slots, this path copies no stats before
					// its check, so on the popup path only BowNumber and OnStartUp change.
					InitialPlayerPrefs.Level="Level52";
					InitialPlayerPrefs.CurrentPlayingLevel=52;
					
					if(WeaponPurchaseCode.isWeaponPurchased(6))
					{
						RangeValue=WeaponUpgardesScript.GetRange(6);
						StabilityValue=WeaponUpgardesScript.GetStability(6);
						ZoomValue=WeaponUpgardesScript.GetZoom(6);
						BowNumber=6;
						SwipeDetection.OnStartUp=false;
						InitialPlayerPrefs.RefreshMission=false;
						
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
                        BowNumber = 6;
						SwipeDetection.OnStartUp=false;
						Message=PurchaseBowMessage;
						Numerics1="Golden Phoenix";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
				}
				
			}
			
			
			
			
		}
		/***************
		Level 11
		****************/
		else if(transform.name=="level11_UnLock")
		{			
			
			// Slot 11 needs a single bow per stage with no stat checks: bow 2, 4 or 6 for stages
			// 1, 2 and 3. Stages 1 and 2 raise the bow popup on failure, and stage 3 does not.
			InitialPlayerPrefs.SelectedLevel=11;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				InitialPlayerPrefs.Level="Level11";
				InitialPlayerPrefs.CurrentPlayingLevel=11;				
				
				if(WeaponPurchaseCode.isWeaponPurchased(2))
				{
					RangeValue=WeaponUpgardesScript.GetRange(2);
					StabilityValue=WeaponUpgardesScript.GetStability(2);
					ZoomValue=WeaponUpgardesScript.GetZoom(2);
					BowNumber=2;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
                    // BowNumber records the bow to unlock, 2 here, while Numerics1 carries a fixed
                    // label for it.
                    BowNumber = 2;
					SwipeDetection.OnStartUp=false;
					Message=PurchaseBowMessage;
					Numerics1="BLADE";
					PopUpMenu.SetActive(true);
					LevelSelectionMenu.SetActive(false);
				}
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				// Value 8 logs Level32 before the bow 4 check.
				GoogleAnalyticsPrefab.LogEvent("Level","Played32Levels","GamePlay",8L);
				InitialPlayerPrefs.Level="Level32";
				InitialPlayerPrefs.CurrentPlayingLevel=32;
				
				if(WeaponPurchaseCode.isWeaponPurchased(4))
				{					
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
                    BowNumber = 4;
					SwipeDetection.OnStartUp=false;
					Message=PurchaseBowMessage;
					Numerics1="ALPHA";
					PopUpMenu.SetActive(true);
					LevelSelectionMenu.SetActive(false);
				}
			}
			
			
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				InitialPlayerPrefs.Level="Level53";
				InitialPlayerPrefs.CurrentPlayingLevel=53;
				
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{
					
				}				
			}
			
			
			
		}


		/***************
		Level 12
		****************/

			else if(transform.name=="level12_UnLock")
			{			
				
				// Slot 12 again needs one bow per stage with no stat checks. Only stage 4, which
				// needs bow 8, raises a popup on failure.
				InitialPlayerPrefs.SelectedLevel=12;		
				
				if(InitialPlayerPrefs.SelectedStage==1)
				{

					// Value 3 logs Level12.
					GoogleAnalyticsPrefab.LogEvent("Level","Played12Levels","GamePlay",3L);


					InitialPlayerPrefs.Level="Level12";
					InitialPlayerPrefs.CurrentPlayingLevel=12;
					
					if(WeaponPurchaseCode.isWeaponPurchased(2))
					{
						RangeValue=WeaponUpgardesScript.GetRange(2);
						StabilityValue=WeaponUpgardesScript.GetStability(2);
						ZoomValue=WeaponUpgardesScript.GetZoom(2);
						BowNumber=2;
						SwipeDetection.OnStartUp=false;
						InitialPlayerPrefs.RefreshMission=false;
						
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					
					else 
					{
						
					}
					
					
					
					
				}
				
				else if (InitialPlayerPrefs.SelectedStage==2)
				{
					InitialPlayerPrefs.Level="Level33";
					InitialPlayerPrefs.CurrentPlayingLevel=33;
					
					if(WeaponPurchaseCode.isWeaponPurchased(4))
					{
						RangeValue=WeaponUpgardesScript.GetRange(4);
						StabilityValue=WeaponUpgardesScript.GetStability(4);
						ZoomValue=WeaponUpgardesScript.GetZoom(4);
						BowNumber=4;
						SwipeDetection.OnStartUp=false;
						InitialPlayerPrefs.RefreshMission=false;
						
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					
					else 
					{
						
					}
				}
				
				
				else if (InitialPlayerPrefs.SelectedStage==3)
				{
					InitialPlayerPrefs.Level="Level54";
					InitialPlayerPrefs.CurrentPlayingLevel=54;
					
					if(WeaponPurchaseCode.isWeaponPurchased(6))
					{
						RangeValue=WeaponUpgardesScript.GetRange(6);
						StabilityValue=WeaponUpgardesScript.GetStability(6);
						ZoomValue=WeaponUpgardesScript.GetZoom(6);
						BowNumber=6;
						SwipeDetection.OnStartUp=false;
						InitialPlayerPrefs.RefreshMission=false;
						
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					
					else 
					{
						
						
					}
					
					
				}
					else if (InitialPlayerPrefs.SelectedStage==4)
					{
						// Stage 4 slot 12 maps to Level75, which is 63 + 12, so stage 4 numbers
						// follow the slot rather than counting only the slots this method handles.
						InitialPlayerPrefs.Level="Level75";
						InitialPlayerPrefs.CurrentPlayingLevel=75;
						
						if(WeaponPurchaseCode.isWeaponPurchased(8))
						{
							RangeValue=WeaponUpgardesScript.GetRange(8);
							StabilityValue=WeaponUpgardesScript.GetStability(8);
							ZoomValue=WeaponUpgardesScript.GetZoom(8);
							BowNumber=8;
							SwipeDetection.OnStartUp=false;
							InitialPlayerPrefs.RefreshMission=false;
							
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						else
						{
                            BowNumber = 8;
							SwipeDetection.OnStartUp=false;
							Message=PurchaseBowMessage;
							Numerics1="8th Bow";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}
					}
			
					
				}

		/***************
		Level 13
		****************/
		else if(transform.name=="level13_UnLock")
		{			
			
			// Slot 13 copies the single bow's stats before the ownership test and checks range
			// only, at tier [0] of that bow's array, with a range popup on failure.
			InitialPlayerPrefs.SelectedLevel=13;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				InitialPlayerPrefs.Level="Level13";
				InitialPlayerPrefs.CurrentPlayingLevel=13;
				RangeValue=WeaponUpgardesScript.GetRange(2);
				StabilityValue=WeaponUpgardesScript.GetStability(2);
				ZoomValue=WeaponUpgardesScript.GetZoom(2);
				BowNumber=2;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;


				
				if(WeaponPurchaseCode.isWeaponPurchased(2))
				{
					
					// Bow 2 needs only its first range tier here. Without bow 2 nothing happens,
					// because this slot has no bow 1 fallback.
					if(RangeValue>=WeaponUpgardesScript.WeaponRange2[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}					
					else
					{
						Message=PurchaseUpgradeMessage;
                        Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(2).ToString()+ " m";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
				}
				
				else 
				{
					
				}
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				InitialPlayerPrefs.Level="Level34";
				InitialPlayerPrefs.CurrentPlayingLevel=34;
				RangeValue=WeaponUpgardesScript.GetRange(4);
				StabilityValue=WeaponUpgardesScript.GetStability(4);
				ZoomValue=WeaponUpgardesScript.GetZoom(4);
				BowNumber=4;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;

				if(WeaponPurchaseCode.isWeaponPurchased(4))
				{
					if(RangeValue>=WeaponUpgardesScript.WeaponRange4[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Message=PurchaseUpgradeMessage;
                        Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(4).ToString() + " m";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);

					}
				}
				
				else 
				{
					
				}
			}
			
			
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				InitialPlayerPrefs.Level="Level55";
				InitialPlayerPrefs.CurrentPlayingLevel=55;
				RangeValue=WeaponUpgardesScript.GetRange(6);
				StabilityValue=WeaponUpgardesScript.GetStability(6);
				ZoomValue=WeaponUpgardesScript.GetZoom(6);
				BowNumber=6;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;

				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					if(RangeValue>=WeaponUpgardesScript.WeaponRange6[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Message=PurchaseUpgradeMessage;
                        Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(6).ToString() + " m";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
				}
				
				else 
				{
					
				}
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==4)
			{
				// Level76 needs bow 8 only. On failure it shows nothing, unlike stage 4 of slot
				// 12.
				InitialPlayerPrefs.Level="Level76";
				InitialPlayerPrefs.CurrentPlayingLevel=76;
				
				if(WeaponPurchaseCode.isWeaponPurchased(8))
				{
					RangeValue=WeaponUpgardesScript.GetRange(8);
					StabilityValue=WeaponUpgardesScript.GetStability(8);
					ZoomValue=WeaponUpgardesScript.GetZoom(8);
					BowNumber=8;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else 
				{
					
				}
				
			}
			
			
		}


		/***************
		Level 14
		****************/
		else if(transform.name=="level14_UnLock")
		{			
			
			// Slot 14 adds a zoom floor to slot 13's range tier [0] and reports failures with zoom
			// popups.
			InitialPlayerPrefs.SelectedLevel=14;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				InitialPlayerPrefs.Level="Level14";
				InitialPlayerPrefs.CurrentPlayingLevel=14;
				RangeValue=WeaponUpgardesScript.GetRange(2);
				StabilityValue=WeaponUpgardesScript.GetStability(2);
				ZoomValue=WeaponUpgardesScript.GetZoom(2);
				BowNumber=2;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;

				
				if(WeaponPurchaseCode.isWeaponPurchased(2))
				{
					
					// Bow 2 needs range tier [0] and zoom tier [0]; failing either shows the "4x"
					// zoom popup.
					if(RangeValue>=WeaponUpgardesScript.WeaponRange2[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom2[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}					
					else
					{
						Message=PurchaseZoomMessage;
						Numerics1="4x";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
				}
				
				else 
				{
					
				}
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{


				// Owning bow 5 opens Level35 with no stat test; the bow 4 fallback must meet range
				// and zoom at tier [0].
				if(WeaponPurchaseCode.isWeaponPurchased(5))
				{
					InitialPlayerPrefs.Level="Level35";
					InitialPlayerPrefs.CurrentPlayingLevel=35;
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{					
					InitialPlayerPrefs.Level="Level35";
					InitialPlayerPrefs.CurrentPlayingLevel=35;
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;

					if(WeaponPurchaseCode.isWeaponPurchased(4))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange4[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom4[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}					
						else
						{
							Message=PurchaseZoomMessage;
							Numerics1="10x";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}
					}
					else
					{
						
					}					
				}
			}
			
			
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				// Value 14 logs Level56.
				GoogleAnalyticsPrefab.LogEvent("Level","Played56Levels","GamePlay",14L);


				InitialPlayerPrefs.Level="Level56";
				InitialPlayerPrefs.CurrentPlayingLevel=56;
				RangeValue=WeaponUpgardesScript.GetRange(6);
				StabilityValue=WeaponUpgardesScript.GetStability(6);
				ZoomValue=WeaponUpgardesScript.GetZoom(6);
				BowNumber=6;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					if(RangeValue>=WeaponUpgardesScript.WeaponRange6[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom6[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}					
					else
					{
						Message=PurchaseZoomMessage;
						Numerics1="16x";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
				}		
				else
				{
					
				}
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==4)
			{
				// Stage 4 slot 14 is Level77, the highest stage 4 level handled here, and needs
				// bow 8 only.
				InitialPlayerPrefs.Level="Level77";
				InitialPlayerPrefs.CurrentPlayingLevel=77;
				
				if(WeaponPurchaseCode.isWeaponPurchased(8))
				{
					RangeValue=WeaponUpgardesScript.GetRange(8);
					StabilityValue=WeaponUpgardesScript.GetStability(8);
					ZoomValue=WeaponUpgardesScript.GetZoom(8);
					BowNumber=8;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else 
				{
					
				}
				
			}
			
			
		}


		/***************
		Level 15
		****************/
		else if(transform.name=="level15_UnLock")
		{			
			
			// Slot 15 uses the same tiers as slot 14 in each of its three stages but never shows a
			// popup.
			InitialPlayerPrefs.SelectedLevel=15;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				InitialPlayerPrefs.Level="Level15";
				InitialPlayerPrefs.CurrentPlayingLevel=15;
				RangeValue=WeaponUpgardesScript.GetRange(2);
				StabilityValue=WeaponUpgardesScript.GetStability(2);
				ZoomValue=WeaponUpgardesScript.GetZoom(2);
				BowNumber=2;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				if(WeaponPurchaseCode.isWeaponPurchased(2))
				{
					
					if(RangeValue>=WeaponUpgardesScript.WeaponRange2[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom2[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}					
					else
					{
						
					}
				}
				
				else 
				{
					
				}
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				// Value 9 logs Level36.
				GoogleAnalyticsPrefab.LogEvent("Level","Played36Levels","GamePlay",9L);


				if(WeaponPurchaseCode.isWeaponPurchased(5))
				{
					InitialPlayerPrefs.Level="Level36";
					InitialPlayerPrefs.CurrentPlayingLevel=36;
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{					
					InitialPlayerPrefs.Level="Level36";
					InitialPlayerPrefs.CurrentPlayingLevel=36;
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					if(WeaponPurchaseCode.isWeaponPurchased(4))
					{
						// This test has no else, so when bow 4 misses either floor the click ends
						// after updating Level, CurrentPlayingLevel and the bow 4 statics.
						if(RangeValue>=WeaponUpgardesScript.WeaponRange4[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom4[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}					
						
					}
					else
					{
						
					}					
				}
			}
			
			
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				InitialPlayerPrefs.Level="Level57";
				InitialPlayerPrefs.CurrentPlayingLevel=57;
				RangeValue=WeaponUpgardesScript.GetRange(6);
				StabilityValue=WeaponUpgardesScript.GetStability(6);
				ZoomValue=WeaponUpgardesScript.GetZoom(6);
				BowNumber=6;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					if(RangeValue>=WeaponUpgardesScript.WeaponRange6[0] && ZoomValue>=WeaponUpgardesScript.WeaponZoom6[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}					
						
				}		
				else
				{
					
				}
				
			}
			
			
		}	


		/***************
		Level 16
		****************/
		else if(transform.name=="level16_UnLock")
		{			
			
			// Slot 16 moves range to tier [1] in all three stages, keeps zoom at tier [0], and
			// raises range popups on failure.
			InitialPlayerPrefs.SelectedLevel=16;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{


				// Value 4 logs Level16.
				GoogleAnalyticsPrefab.LogEvent("Level","Played16Levels","GamePlay",4L);
				InitialPlayerPrefs.Level="Level16";
				InitialPlayerPrefs.CurrentPlayingLevel=16;
				RangeValue=WeaponUpgardesScript.GetRange(2);
				StabilityValue=WeaponUpgardesScript.GetStability(2);
				ZoomValue=WeaponUpgardesScript.GetZoom(2);
				BowNumber=2;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				
				if(WeaponPurchaseCode.isWeaponPurchased(2))
				{
					
					if(RangeValue>=WeaponUpgardesScript.WeaponRange2[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom2[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}					
					else
					{
						Message=PurchaseUpgradeMessage;
                        Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(2).ToString() + " m";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
				}
				
				else 
				{
					
				}
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				
				
				if(WeaponPurchaseCode.isWeaponPurchased(5))
				{
					InitialPlayerPrefs.Level="Level37";
					InitialPlayerPrefs.CurrentPlayingLevel=37;
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{					
					InitialPlayerPrefs.Level="Level37";
					InitialPlayerPrefs.CurrentPlayingLevel=37;
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					if(WeaponPurchaseCode.isWeaponPurchased(4))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange4[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom4[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}		
						else
						{
							Message=PurchaseUpgradeMessage;
                            Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(4).ToString() + " m";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}
						
					}
					else
					{
						
					}					
				}
			}
			
			
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				InitialPlayerPrefs.Level="Level58";
				InitialPlayerPrefs.CurrentPlayingLevel=58;
				RangeValue=WeaponUpgardesScript.GetRange(6);
				StabilityValue=WeaponUpgardesScript.GetStability(6);
				ZoomValue=WeaponUpgardesScript.GetZoom(6);
				BowNumber=6;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					if(RangeValue>=WeaponUpgardesScript.WeaponRange6[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom6[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Message=PurchaseUpgradeMessage;
                        Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(6).ToString() + " m";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}	
				}		
				else
				{
					
				}
				
			}
			
			
		}


		/***************
		Level 17
		****************/
		else if(transform.name=="level17_UnLock")
		{			
			
			// Slot 17 uses slot 16's tiers. Failures in stages 2 and 3 only write to the console,
			// and stage 1 shows nothing.
			InitialPlayerPrefs.SelectedLevel=17;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				InitialPlayerPrefs.Level="Level17";
				InitialPlayerPrefs.CurrentPlayingLevel=17;
				RangeValue=WeaponUpgardesScript.GetRange(2);
				StabilityValue=WeaponUpgardesScript.GetStability(2);
				ZoomValue=WeaponUpgardesScript.GetZoom(2);
				BowNumber=2;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;

				if(WeaponPurchaseCode.isWeaponPurchased(2))
				{
					
					if(RangeValue>=WeaponUpgardesScript.WeaponRange2[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom2[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}					
					else
					{
						
					}
				}
				
				else 
				{
					
				}
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				
				
				if(WeaponPurchaseCode.isWeaponPurchased(5))
				{
					InitialPlayerPrefs.Level="Level38";
					InitialPlayerPrefs.CurrentPlayingLevel=38;
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				
				else 
				{					
					InitialPlayerPrefs.Level="Level38";
					InitialPlayerPrefs.CurrentPlayingLevel=38;
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;

					if(WeaponPurchaseCode.isWeaponPurchased(4))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange4[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom4[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}		
						else
						{
							// Debug.Log writes only to the Unity console, so the player sees no
							// change, although Level, CurrentPlayingLevel and the bow 4 statics
							// are already updated.
							Debug.Log("You Need To Upgrade");
						}
						
					}
					else
					{
						Debug.Log("You Need To Purchase Bow");
					}					
				}
			}
			
			
			if (InitialPlayerPrefs.SelectedStage==3)
			{
				InitialPlayerPrefs.Level="Level59";
				InitialPlayerPrefs.CurrentPlayingLevel=59;
				RangeValue=WeaponUpgardesScript.GetRange(6);
				StabilityValue=WeaponUpgardesScript.GetStability(6);
				ZoomValue=WeaponUpgardesScript.GetZoom(6);
				BowNumber=6;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					if(RangeValue>=WeaponUpgardesScript.WeaponRange6[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom6[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Debug.Log("You Need To Upgrade");
					}	
				}		
				else
				{
					Debug.Log("You Need To Purchase Bow");
				}
				
			}
			
			
		}	

			/***************
		Level 18
		****************/
		else if(transform.name=="level18_UnLock")
		{			
			
			// In stage 1, slot 18 prefers bow 3 and falls back to bow 2 at range tier [1] and zoom
			// tier [0]. Every failure in this slot is only a console log.
			InitialPlayerPrefs.SelectedLevel=18;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(3))
				{
					InitialPlayerPrefs.Level="Level18";
					InitialPlayerPrefs.CurrentPlayingLevel=18;
					RangeValue=WeaponUpgardesScript.GetRange(3);
					StabilityValue=WeaponUpgardesScript.GetStability(3);
					ZoomValue=WeaponUpgardesScript.GetZoom(3);
					BowNumber=3;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
					InitialPlayerPrefs.Level="Level18";
					InitialPlayerPrefs.CurrentPlayingLevel=18;
					RangeValue=WeaponUpgardesScript.GetRange(2);
					StabilityValue=WeaponUpgardesScript.GetStability(2);
					ZoomValue=WeaponUpgardesScript.GetZoom(2);
					BowNumber=2;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					if(WeaponPurchaseCode.isWeaponPurchased(2))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange2[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom2[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}else
						{
							Debug.Log("You Need To Upgrade");
						}
					}
					else
					{
						Debug.Log("You Need To Purchase Bow");
					}
				}
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(5))
				{
					InitialPlayerPrefs.Level="Level39";
					InitialPlayerPrefs.CurrentPlayingLevel=39;
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else 
				{
					InitialPlayerPrefs.Level="Level39";
					InitialPlayerPrefs.CurrentPlayingLevel=39;
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					if(WeaponPurchaseCode.isWeaponPurchased(4))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange4[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom4[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						else
						{
							Debug.Log("You Need To Upgrade");
						}
					}
					else
					{
						Debug.Log("You Need To Purchase Bow");
					}					
				}
			}


			if (InitialPlayerPrefs.SelectedStage==3)
			{
				// Value 15 logs Level60.
				GoogleAnalyticsPrefab.LogEvent("Level","Played60Levels","GamePlay",15L);

				InitialPlayerPrefs.Level="Level60";
				InitialPlayerPrefs.CurrentPlayingLevel=60;
				RangeValue=WeaponUpgardesScript.GetRange(6);
				StabilityValue=WeaponUpgardesScript.GetStability(6);
				ZoomValue=WeaponUpgardesScript.GetZoom(6);
				BowNumber=6;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					if(RangeValue>=WeaponUpgardesScript.WeaponRange6[1] && ZoomValue>=WeaponUpgardesScript.WeaponZoom6[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Debug.Log("You Need To Upgrade");
					}
				}
				else
				{
					Debug.Log("You Need To Purchase Bow");
				}
				
			}



		}

		/***************
		Level 19
		****************/
		else if(transform.name=="level19_UnLock")
		{			
			
			// Slot 19 raises range popups when an owned bow falls short, but only logs when the
			// needed bow is not owned.
			InitialPlayerPrefs.SelectedLevel=19;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				if(WeaponPurchaseCode.isWeaponPurchased(3))
				{
					InitialPlayerPrefs.Level="Level19";
					InitialPlayerPrefs.CurrentPlayingLevel=19;
					RangeValue=WeaponUpgardesScript.GetRange(3);
					StabilityValue=WeaponUpgardesScript.GetStability(3);
					ZoomValue=WeaponUpgardesScript.GetZoom(3);
					BowNumber=3;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
					InitialPlayerPrefs.Level="Level19";
					InitialPlayerPrefs.CurrentPlayingLevel=19;
					RangeValue=WeaponUpgardesScript.GetRange(2);
					StabilityValue=WeaponUpgardesScript.GetStability(2);
					ZoomValue=WeaponUpgardesScript.GetZoom(2);
					BowNumber=2;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					if(WeaponPurchaseCode.isWeaponPurchased(2))
					{
						// From slot 19, bow 2 needs its top range tier, [2].
						if(RangeValue>=WeaponUpgardesScript.WeaponRange2[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom2[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						else
						{
							
							Message=PurchaseUpgradeMessage;
                            Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(2).ToString() + " m";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}
					}
					else
					{
						Debug.Log("You Need To Purchase Bow");
					}
				}
				
			}
			
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				// Value 10 logs Level40, the last stage 2 milestone.
				GoogleAnalyticsPrefab.LogEvent("Level","Played40Levels","GamePlay",10L);

				if(WeaponPurchaseCode.isWeaponPurchased(5))
				{
					InitialPlayerPrefs.Level="Level40";
					InitialPlayerPrefs.CurrentPlayingLevel=40;
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else 
				{
					InitialPlayerPrefs.Level="Level40";
					InitialPlayerPrefs.CurrentPlayingLevel=40;
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					if(WeaponPurchaseCode.isWeaponPurchased(4))
					{
						// Bow 4 now needs range tier [2], while zoom stays at tier [0].
						if(RangeValue>=WeaponUpgardesScript.WeaponRange4[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom4[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						else
						{
							Message=PurchaseUpgradeMessage;
                            Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(4).ToString() + " m";
							PopUpMenu.SetActive(true);
							LevelSelectionMenu.SetActive(false);
						}
					}
					else
					{
						Debug.Log("You Need To Purchase Bow");
					}					
				}
			}


			if (InitialPlayerPrefs.SelectedStage==3)
			{
				InitialPlayerPrefs.Level="Level61";
				InitialPlayerPrefs.CurrentPlayingLevel=61;
				RangeValue=WeaponUpgardesScript.GetRange(6);
				StabilityValue=WeaponUpgardesScript.GetStability(6);
				ZoomValue=WeaponUpgardesScript.GetZoom(6);
				BowNumber=6;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					// Bow 6 needs range tier [2] and zoom tier [0], the same test that guards
					// stage 3 of slots 20 and 21.
					if(RangeValue>=WeaponUpgardesScript.WeaponRange6[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom6[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Message=PurchaseUpgradeMessage;
                        Numerics1 = WeaponUpgardesScript.GetNextUpgradeRange(6).ToString() + " m";
						PopUpMenu.SetActive(true);
						LevelSelectionMenu.SetActive(false);
					}
				}
				else
				{
					Debug.Log("You Need To Purchase Bow");
				}
				
			}



		}

				/***************
		Level 20
		****************/
		else if(transform.name=="level20_UnLock")
		{			
			
			// Slot 20 repeats slot 19's bows and tiers in all three stages, but each failure is
			// only a console log.
			InitialPlayerPrefs.SelectedLevel=20;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{


				// Value 5 logs Level20, the last stage 1 milestone.
				GoogleAnalyticsPrefab.LogEvent("Level","Played20Levels","GamePlay",5L);
				if(WeaponPurchaseCode.isWeaponPurchased(3))
				{
					InitialPlayerPrefs.Level="Level20";
					InitialPlayerPrefs.CurrentPlayingLevel=20;
					RangeValue=WeaponUpgardesScript.GetRange(3);
					StabilityValue=WeaponUpgardesScript.GetStability(3);
					ZoomValue=WeaponUpgardesScript.GetZoom(3);
					BowNumber=3;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
					InitialPlayerPrefs.Level="Level20";
					InitialPlayerPrefs.CurrentPlayingLevel=20;
					RangeValue=WeaponUpgardesScript.GetRange(2);
					StabilityValue=WeaponUpgardesScript.GetStability(2);
					ZoomValue=WeaponUpgardesScript.GetZoom(2);
					BowNumber=2;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					if(WeaponPurchaseCode.isWeaponPurchased(2))
					{
						if(RangeValue>=WeaponUpgardesScript.WeaponRange2[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom2[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}else
						{
							Debug.Log("You Need To Upgrade");
						}
					}
					else
					{
						Debug.Log("You Need To Purchase Bow");
					}
				}
				
			}
			
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				
				// Like slots 14 to 19, slot 20 in stage 2 takes bow 5 and falls back to bow 4.
				if(WeaponPurchaseCode.isWeaponPurchased(5))
				{
					InitialPlayerPrefs.Level="Level41";
					InitialPlayerPrefs.CurrentPlayingLevel=41;
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else 
				{
					InitialPlayerPrefs.Level="Level41";
					InitialPlayerPrefs.CurrentPlayingLevel=41;
					RangeValue=WeaponUpgardesScript.GetRange(4);
					StabilityValue=WeaponUpgardesScript.GetStability(4);
					ZoomValue=WeaponUpgardesScript.GetZoom(4);
					BowNumber=4;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					if(WeaponPurchaseCode.isWeaponPurchased(4))
					{
						// Range tier [2] and zoom tier [0], the same as slot 19 in this stage.
						if(RangeValue>=WeaponUpgardesScript.WeaponRange4[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom4[0])
						{
							toClose.SetActive(false);
							toOpen.SetActive(true);
						}
						else
						{
							Debug.Log("You Need To Upgrade");
						}
					}
					else
					{
						Debug.Log("You Need To Purchase Bow");
					}					
				}
			}


			if (InitialPlayerPrefs.SelectedStage==3)
			{
				InitialPlayerPrefs.Level="Level62";
				InitialPlayerPrefs.CurrentPlayingLevel=62;
				RangeValue=WeaponUpgardesScript.GetRange(6);
				StabilityValue=WeaponUpgardesScript.GetStability(6);
				ZoomValue=WeaponUpgardesScript.GetZoom(6);
				BowNumber=6;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					if(RangeValue>=WeaponUpgardesScript.WeaponRange6[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom6[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Debug.Log("You Need To Upgrade");
					}
				}
				else
				{
					Debug.Log("You Need To Purchase Bow");
				}
				
			}



		}

		/***************
		Level 21
		****************/
		else if(transform.name=="level21_UnLock")
		{			
			
			// Slot 21 takes one bow in stage 1, a preferred bow and a fallback bow in stage 2, and
			// checks stats only in stage 3.
			InitialPlayerPrefs.SelectedLevel=21;		
			
			if(InitialPlayerPrefs.SelectedStage==1)
			{
				InitialPlayerPrefs.Level="Level21";
				InitialPlayerPrefs.CurrentPlayingLevel=21;
				
				if(WeaponPurchaseCode.isWeaponPurchased(3))
				{
					RangeValue=WeaponUpgardesScript.GetRange(3);
					StabilityValue=WeaponUpgardesScript.GetStability(3);
					ZoomValue=WeaponUpgardesScript.GetZoom(3);
					BowNumber=3;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
				else
				{
                    // Without bow 3, the popup is raised with BowNumber 3 and a fixed label; this
                    // slot has no bow 2 fallback.
                    BowNumber = 3;
					SwipeDetection.OnStartUp=false;
					Message=PurchaseBowMessage;
					Numerics1="GLIDE";
					PopUpMenu.SetActive(true);
					LevelSelectionMenu.SetActive(false);
				}
				
			}
			
			else if (InitialPlayerPrefs.SelectedStage==2)
			{
				InitialPlayerPrefs.Level="Level42";
				InitialPlayerPrefs.CurrentPlayingLevel=42;
				
				// Bow 6 is tried before bow 5, and either one opens Level42 with no stat check.
				// Owning neither raises the bow popup with BowNumber 5.
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					RangeValue=WeaponUpgardesScript.GetRange(6);
					StabilityValue=WeaponUpgardesScript.GetStability(6);
					ZoomValue=WeaponUpgardesScript.GetZoom(6);
					BowNumber=6;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
				}
			else if	(WeaponPurchaseCode.isWeaponPurchased(5))
				{					
					RangeValue=WeaponUpgardesScript.GetRange(5);
					StabilityValue=WeaponUpgardesScript.GetStability(5);
					ZoomValue=WeaponUpgardesScript.GetZoom(5);
					BowNumber=5;
					SwipeDetection.OnStartUp=false;
					InitialPlayerPrefs.RefreshMission=false;
					
					toClose.SetActive(false);
					toOpen.SetActive(true);
					
				}
				else
				{
                    BowNumber = 5;
					SwipeDetection.OnStartUp=false;
					Message=PurchaseBowMessage;
					Numerics1="Silent Assasian";
					PopUpMenu.SetActive(true);
					LevelSelectionMenu.SetActive(false);
				}
			}
			
			
			else if (InitialPlayerPrefs.SelectedStage==3)
			{
				// Value 16 logs Level63, the last milestone and the last stage 3 level.
				GoogleAnalyticsPrefab.LogEvent("Level","Played63Levels","GamePlay",16L);

				InitialPlayerPrefs.Level="Level63";
				InitialPlayerPrefs.CurrentPlayingLevel=63;
				RangeValue=WeaponUpgardesScript.GetRange(6);
				StabilityValue=WeaponUpgardesScript.GetStability(6);
				ZoomValue=WeaponUpgardesScript.GetZoom(6);
				BowNumber=6;
				SwipeDetection.OnStartUp=false;
				InitialPlayerPrefs.RefreshMission=false;
				
				if(WeaponPurchaseCode.isWeaponPurchased(6))
				{
					// Bow 6 needs range tier [2] and zoom tier [0]; failure only logs to the
					// console.
					if(RangeValue>=WeaponUpgardesScript.WeaponRange6[2] && ZoomValue>=WeaponUpgardesScript.WeaponZoom6[0])
					{
						toClose.SetActive(false);
						toOpen.SetActive(true);
					}
					else
					{
						Debug.Log("You Need To Upgrade");
					}
				}
				else
				{
					Debug.Log("You Need To Purchase Bow");
				}
				
			}



		}


	}
	
	
	
	public void ZoomText(int weaponNum)
	{


	}
		
}

/*
 * Flies an arrow along a hand-integrated ballistic path and resolves what it strikes. Start
 * records the launch point, sets the velocity from arrowSpeed along the forward axis, looks up the
 * Mission controller and the GamePlay object, and adds a floating HUD text under the NGUI root.
 * FixedUpdate then advances the position and pulls the vertical velocity down by gravity each
 * physics step, while turning arrowRotation along the path. OnTriggerEnter picks a branch by the
 * collider's tag or name, credits the first matching mission target slot or scores a board hit by
 * distance from its pivot, and then destroys the arrow.
 */
using UnityEngine;

public class ArrowPhysics : MonoBehaviour
{
    public LayerMask layerMask;	
			
	/// <summary>
	/// Velocity in world units per second. It is set once in Start, and after that only its y
	/// component changes, by gravity, in FixedUpdate.
	/// </summary>
	private Vector3 velocity = Vector3.zero;
	/// <summary>
	/// newPos accumulates the integrated position and is written to the transform each step.
	/// </summary>
	private Vector3 newPos = Vector3.zero;
	/// <summary>
	/// oldPos holds the transform position read just before that write.
	/// </summary>
	private Vector3 oldPos = Vector3.zero;
	
	/// <summary>
	/// Once true, FixedUpdate stops integrating and copies the pose of follow instead. It is set
	/// only in the BullsEye branch.
	/// </summary>
	private bool hasHit = false;
	private Vector3 direction = new Vector3();
	private RaycastHit hit;
	/// <summary>
	/// Only this transform is turned to face the direction of travel; the arrow's own transform is
	/// moved but not rotated in flight.
	/// </summary>
	public Transform arrowRotation;
	public float forceToApply;	
	/// <summary>
	/// Anchor object whose position and rotation the arrow copies after a board hit.
	/// </summary>
	private GameObject follow;
	public GameObject Target;
	
	
	/// <summary>
	/// Launch position captured in Start; every hit sound is played here rather than at the impact
	/// point.
	/// </summary>
	private Vector3 StartPosition;
	private Vector3 EndPosition;	
	public static float DistanceCoveredByArrow;
	/// <summary>
	/// Subtracted from velocity.y per second of physics time, so positive values pull the arrow
	/// down.
	/// </summary>
	public float gravity;
	/// <summary>
	/// Initial speed along transform.forward, in units per second.
	/// </summary>
	public float arrowSpeed;
	/// <summary>
	/// Holds the three mission target slots, their hit counters, the score and the
	/// TargetNatureStatic flag read in OnTriggerEnter.
	/// </summary>
	Mission MissionController;	
	private GameObject GamePlayObject;
	/// <summary>
	/// Prefab spawned at the arrow's position on each counted hit and on every board hit.
	/// </summary>
	public GameObject TargetHitEffect;	
	public GameObject TargetFruitEffect;
	/// <summary>
	/// Prefab added under HUDRoot.go in Start; its child HUDText shows the hit and score messages.
	/// </summary>
	public GameObject HudTextObject;
	HUDText Hudtext;
	/// <summary>
	/// One clip per hit kind, with some shared: TargetBoardHit for car lights, the board and boat
	/// targets; TennisBallHit for tennis and beach balls; AppleHit for apples and coconuts.
	/// </summary>
	public AudioClip TargetBoardHit;
	public AudioClip TennisBallHit;
	public AudioClip CanHit;
	public AudioClip BottleHit;
	public AudioClip LampHit;
	public AudioClip BaloonHit;
	public AudioClip AppleHit;
	public AudioClip MailBoxHit;
	public AudioClip CamelBellHit;
	
	

    // Use this for initialization
    void Start()
    {	
		// Stored before anything moves, so it stays the launch point for the sounds.
		StartPosition = transform.position;
		
		// Position initialization
		newPos = transform.position;
		// Both start at the spawn point, so the first step's heading is exactly velocity times the
		// step time.
		oldPos = transform.position;				
		// Launch velocity. For example, arrowSpeed 20 with forward (0,0,1) gives (0,0,20).
		velocity = arrowSpeed * transform.forward;		
		// Requires an object tagged MissionController that carries a Mission component. The lookup
		// happens before the HUD check, so it runs even when the component then removes itself.
		MissionController =GameObject.FindGameObjectWithTag("MissionController").GetComponent<Mission>();  
        // Used only after a board hit when the mission's targets are static.
        GamePlayObject =GameObject.Find("GamePlay");		
		// Without an NGUI HUD root the component removes itself. The GameObject stays in place,
		// but this script's FixedUpdate and trigger handling stop.
		if(HUDRoot.go == null)
		{
			Destroy(this);
			return;
		}  	
		
		// NGUITools.AddChild instantiates the prefab as a child of the HUD root. HUDText is
		// searched among its children, so it may sit below the prefab's top object.
		GameObject Hud =NGUITools.AddChild(HUDRoot.go,HudTextObject);
		Hudtext=Hud.GetComponentInChildren<HUDText>();
		
    }

    // Update is called once per frame
    void Update()
    {
				
    }
	
	
	
	/// <summary>
	/// Time.deltaTime inside FixedUpdate returns the fixed step, so the motion does not depend on
	/// frame rate. Position is advanced with the current velocity before gravity is applied, so
	/// gravity first takes effect on the following step. Example: with arrowSpeed 20, gravity 9.8
	/// and a step of 0.02, the first step moves 0.4 units forward and velocity.y drops to -0.196.
	/// </summary>
	void FixedUpdate()
	{
		if(!hasHit)
		{
			newPos +=velocity*Time.deltaTime;			
			// oldPos was read from the transform before the previous write, so from the second
			// step on this chord spans two steps of travel rather than one.
			Vector3 deltaPosition =newPos - oldPos;
			oldPos =transform.position;
			transform.position =newPos;
			velocity.y-=gravity*Time.deltaTime;
			// LookRotation along the travel chord points the visual along the arc, tilting it
			// downward once velocity.y goes negative.
			arrowRotation.transform.rotation =Quaternion.LookRotation(deltaPosition);
			return;
		}
		
		// Reached only after hasHit is set. follow must still exist, because its transform is read
		// on every step.
		if(hasHit)
		{
			transform.position =follow.transform.position;
			transform.rotation =follow.transform.rotation;
			return;
		}	
	}
	
		
	/// <summary>
	/// Branches in order: the CarLight tag, then an object named BullsEye (matched by name, not
	/// tag), then the remaining tags. A sound plays only when the SfxValue preference is 1, and
	/// PlayerPrefs.GetInt returns 0 for a missing key, so sound stays off until that key is set.
	/// For target tags, the else-if chain credits only the first of Target1, Target2 and Target3
	/// whose TargetName matches, so one hit never counts twice. Whatever was hit, listed or not,
	/// the arrow is destroyed at the end.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
	 	// Orange tone used for every HUD message this method adds.
	 	Color hudTextColor =new Color(1.000f,0.620f,0.000f);
			
		if(col.gameObject.tag =="CarLight")
		{					
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(TargetBoardHit,StartPosition);
			}
			// If no slot asks for car lights, the hit only plays the sound.
			if(MissionController.Target1.TargetName =="CarLight" || MissionController.Target2.TargetName =="CarLight" || MissionController.Target3.TargetName =="CarLight")
		    {

				if(MissionController.Target1.TargetName =="CarLight")
				{
					MissionController.Target1.TargetHits++;
					Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
					Hudtext.Add("Car Target Hit",hudTextColor,0f);					
					// The collider sits on a child, so its parent is destroyed to remove the whole
					// car target.
					Destroy(col.gameObject.transform.parent.gameObject);
			        // TargetsLeft receives the slot and its new count; its result is only logged.
			        Debug.Log(MissionController.TargetsLeft(MissionController.Target1,MissionController.Target1.TargetHits));
			    }

				else if(MissionController.Target2.TargetName =="CarLight")
				{
					MissionController.Target2.TargetHits++;
					Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
					Hudtext.Add("Car Target Hit",hudTextColor,0f);
					Destroy(col.gameObject.transform.parent.gameObject);
					Debug.Log(MissionController.TargetsLeft(MissionController.Target2,MissionController.Target2.TargetHits));
				}
				
				else if(MissionController.Target3.TargetName =="CarLight")
				{
					MissionController.Target3.TargetHits++;
					Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
					Hudtext.Add("Car Target Hit",hudTextColor,0f);
					Destroy(col.gameObject.transform.parent.gameObject);
					Debug.Log(MissionController.TargetsLeft(MissionController.Target3,MissionController.Target3.TargetHits));
				}				
							
	        }			
		}
		
		else if(col.gameObject.name =="BullsEye")
		{
			// Board hits are scored by distance from the pivot and are not tied to any target
			// slot.
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(TargetBoardHit,StartPosition);
			}
			// Creates an anchor object at the impact point with the root's rotation. While hasHit
			// is set, FixedUpdate copies its position and rotation every step so the arrow stays
			// put.
			// The template is destroyed once copied, so no empty object is left per hit.
			GameObject ArrowTemplate =new GameObject();
			GameObject ArrowDirection =(GameObject)Instantiate(ArrowTemplate,transform.position,transform.root.rotation);
			Destroy(ArrowTemplate);
            follow =ArrowDirection;				
			hasHit = true;
			// Parenting to the board puts the arrow in its hierarchy, so the arrow is also removed
			// if the board is destroyed below.
			transform.parent=col.transform;
			// Made kinematic so the physics engine does not push the arrow while it is attached;
			// this needs a Rigidbody on the arrow.
			rigidbody.isKinematic=true;		
			
			
			// FindChild looks for a direct child named PivotPoint. The conversion to Vector2 drops
			// z, so only the x and y offsets count.
			Vector2 point =col.transform.FindChild("PivotPoint").transform.position;		
			// The arrow's position is also converted to Vector2 here, so the distance is measured
			// in the x–y plane.
			float distance =Vector2.Distance(point,transform.position);
						
			// Score rings by distance: (0, 0.15] gives 1000, (0.15, 0.3] gives 900, (0.3, 0.5]
			// gives 800, (0.5, 0.7] gives 700, (0.7, 1.0] gives 600, and above 1.0 gives 500. Each
			// is multiplied by the current skill level. A distance of exactly 0 matches no ring
			// and adds nothing. Example: distance 0.4 at skill level 2 adds 1600 and shows "800
			// x2".
			if(distance > 0 && distance <=0.15f)
			{
			    MissionController.Scores+=1000 * SkillLevelScript.CurrentSkillLevel; 
				Hudtext.Add("1000 x"+SkillLevelScript.CurrentSkillLevel,hudTextColor,0f);	
				Hudtext.Add("Bullseye",hudTextColor,0f);				
				// Lifetime bullseye counter. GetInt returns 0 when the key is missing, so the
				// first bullseye stores 1.
				PlayerPrefs.SetInt("TotalBullsEye",PlayerPrefs.GetInt("TotalBullsEye")+1);
				
			}
			else if(distance > 0.15f && distance <=0.3f)
			{
				MissionController.Scores+=900 * SkillLevelScript.CurrentSkillLevel;
				Hudtext.Add("900 x"+SkillLevelScript.CurrentSkillLevel,hudTextColor,0f);				
				
			}
			else if(distance > 0.3f && distance <=0.5f)
			{
				MissionController.Scores+=800 * SkillLevelScript.CurrentSkillLevel;
				Hudtext.Add("800 x"+SkillLevelScript.CurrentSkillLevel,hudTextColor,0f);				
				
			}
			else if(distance > 0.5f && distance <=0.7f)
			{
				MissionController.Scores+=700 * SkillLevelScript.CurrentSkillLevel;
				Hudtext.Add("700 x"+SkillLevelScript.CurrentSkillLevel,hudTextColor,0f);				
				
			}
			else if(distance > 0.7f && distance <=1.0f)
			{
				MissionController.Scores+=600 * SkillLevelScript.CurrentSkillLevel;
				Hudtext.Add("600 x"+SkillLevelScript.CurrentSkillLevel,hudTextColor,0f);				
				
			}
			else if(distance > 1.0f)
			{
				MissionController.Scores+=500 * SkillLevelScript.CurrentSkillLevel;
				Hudtext.Add("500 x"+SkillLevelScript.CurrentSkillLevel,hudTextColor,0f);				
				
			}
			
		    // Spawned after scoring, for every ring.
		    Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
					
			// follow and ArrowDirection refer to the same anchor, which is destroyed here, in the
			// same call that created it.
			Destroy(follow);
			Destroy(ArrowDirection);
			
			// With static targets the board is replaced: it is destroyed and InstantiateBullEyes
			// is called on GamePlay. GetComponent<GamePlay> needs that component on the object
			// found in Start.
			if(MissionController.TargetNatureStatic)
			{
				Destroy(col.gameObject);
				GamePlayObject.GetComponent<GamePlay>().InstantiateBullEyes();
			}

		}	
		
		
		else if(col.gameObject.tag =="Baloon")
		{
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(BaloonHit,StartPosition);
			}
			// Balloons, apples, beach balls, bottles and cans are destroyed outright on a counted
			// hit. If no slot asks for them, only the sound plays.
			if(MissionController.Target1.TargetName =="Baloon")
			{
				MissionController.Target1.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				// Lifetime balloon counter, raised in whichever of the three slot branches runs.
				PlayerPrefs.SetInt("TotalBalloons",PlayerPrefs.GetInt("TotalBalloons")+1);				
				Hudtext.Add("Balloon Hit",hudTextColor,0f);				
			}
			
			else if(MissionController.Target2.TargetName =="Baloon")
			{
				MissionController.Target2.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Balloon Hit",hudTextColor,0f);				
				PlayerPrefs.SetInt("TotalBalloons",PlayerPrefs.GetInt("TotalBalloons")+1);
			}
			
			else if(MissionController.Target3.TargetName =="Baloon")
			{
				MissionController.Target3.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Balloon Hit",hudTextColor,0f);				
				PlayerPrefs.SetInt("TotalBalloons",PlayerPrefs.GetInt("TotalBalloons")+1);
				
			}
			
			
		}
		
		else if(col.gameObject.tag =="Apple")
		{
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(AppleHit,StartPosition);
			}
			if(MissionController.Target1.TargetName =="Apple")
			{
				MissionController.Target1.TargetHits++;
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Apple Hit",hudTextColor,0f);				
				// Lifetime apple counter, raised in whichever slot branch runs.
				PlayerPrefs.SetInt("TotalApples",PlayerPrefs.GetInt("TotalApples")+1);
			}
			
			else if(MissionController.Target2.TargetName =="Apple")
			{
				MissionController.Target2.TargetHits++;
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Apple Hit",hudTextColor,0f);				
				PlayerPrefs.SetInt("TotalApples",PlayerPrefs.GetInt("TotalApples")+1);
			}
			
			else if(MissionController.Target3.TargetName =="Apple")
			{
				MissionController.Target3.TargetHits++;
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Apple Hit",hudTextColor,0f);				
				PlayerPrefs.SetInt("TotalApples",PlayerPrefs.GetInt("TotalApples")+1);
				
			}
			
			
		}
		
		else if(col.gameObject.tag =="Lamp")
		{
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(LampHit,StartPosition);
			}
			// Lamps are not destroyed; their child sprite is hidden instead. The enabled check
			// makes each lamp count only once, because later hits see the sprite off and fall
			// through every branch. The slot name here is LampPointer, while the tag is Lamp.
			if(MissionController.Target1.TargetName =="LampPointer"  && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{						
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;
				MissionController.Target1.TargetHits++;				
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Lamp Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target1,MissionController.Target1.TargetHits));
				
			}
			
			else if(MissionController.Target2.TargetName =="LampPointer" && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{				
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;
				MissionController.Target2.TargetHits++;				
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Lamp Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target2,MissionController.Target2.TargetHits));
				
			}
			
			else if(MissionController.Target3.TargetName =="LampPointer" && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;
				MissionController.Target3.TargetHits++;				
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Lamp Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target3,MissionController.Target3.TargetHits));
			}			
		}
		
		else if(col.gameObject.tag =="PostBox")
		{
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(MailBoxHit,StartPosition);
			}
			// Same hide-once rule as for lamps, with slot name PostBoxPointer.
			if(MissionController.Target1.TargetName =="PostBoxPointer" && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{				
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;
				MissionController.Target1.TargetHits++;
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("MailBox Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target1,MissionController.Target1.TargetHits));
				
			}
			
			else if(MissionController.Target2.TargetName =="PostBoxPointer" && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{				
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;
				MissionController.Target2.TargetHits++;				
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("MailBox Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target2,MissionController.Target2.TargetHits));
				
			}
			
			else if(MissionController.Target3.TargetName =="PostBoxPointer"  && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{				
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;
				MissionController.Target3.TargetHits++;				
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("MailBox Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target3,MissionController.Target3.TargetHits));
			}			
		}
		
		else if(col.gameObject.tag =="Coconut")
		{
			// Coconuts reuse the apple clip.
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(AppleHit,StartPosition);
			}
			// Hide-once rule again, with slot name CoconutPointer.
			if(MissionController.Target1.TargetName =="CoconutPointer" && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;
				MissionController.Target1.TargetHits++;
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Coconut Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target1,MissionController.Target1.TargetHits));
				
			}
			
			else if(MissionController.Target2.TargetName =="CoconutPointer" && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;
				MissionController.Target2.TargetHits++;				
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Coconut Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target2,MissionController.Target2.TargetHits));
				
			}
			
			else if(MissionController.Target3.TargetName =="CoconutPointer" && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;
				MissionController.Target3.TargetHits++;				
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Coconut Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target3,MissionController.Target3.TargetHits));
				
			}			
		}
		
		else if(col.gameObject.tag =="BeachBall")
		{
			// Beach balls reuse the tennis ball clip.
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(TennisBallHit,StartPosition);
			}
			if(MissionController.Target1.TargetName =="BeachBall")
			{
				MissionController.Target1.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Beach Ball Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target1,MissionController.Target1.TargetHits));
				
			}
			
			else if(MissionController.Target2.TargetName =="BeachBall")
			{
				MissionController.Target2.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Beach Ball Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target2,MissionController.Target2.TargetHits));
				
			}
			
			else if(MissionController.Target3.TargetName =="BeachBall")
			{
				MissionController.Target3.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Beach Ball Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target3,MissionController.Target3.TargetHits));
			}			
		}	
		
		else if(col.gameObject.tag =="CamelBell")
		{	
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(CamelBellHit,StartPosition);
			}
			
			// Hide-once rule; here the slot name matches the tag.
			if(MissionController.Target1.TargetName =="CamelBell" && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;				
				MissionController.Target1.TargetHits++;				
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Camel Bell Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target1,MissionController.Target1.TargetHits));
				
			}
			
			else if(MissionController.Target2.TargetName =="CamelBell" && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;
				MissionController.Target2.TargetHits++;
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Camel Bell Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target2,MissionController.Target2.TargetHits));
				
			}
			
			else if(MissionController.Target3.TargetName =="CamelBell" && col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled==true)
			{
				col.gameObject.GetComponentInChildren<SpriteRenderer>().enabled=false;
				MissionController.Target3.TargetHits++;
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Camel Bell Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target3,MissionController.Target3.TargetHits));
			}			
		}
		
		else if(col.gameObject.tag =="TennisBall")
		{
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(TennisBallHit,StartPosition);
			}
			if(MissionController.Target1.TargetName =="TennisBall")
			{
				MissionController.Target1.TargetHits++;				
				// As with car lights, the parent of the collider object is destroyed.
				Destroy(col.gameObject.transform.parent.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Tennis Ball Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target1,MissionController.Target1.TargetHits));
				
			}
			
			else if(MissionController.Target2.TargetName =="TennisBall")
			{
				MissionController.Target2.TargetHits++;
				Destroy(col.gameObject.transform.parent.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Tennis Ball Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target2,MissionController.Target2.TargetHits));
				
			}
			
			else if(MissionController.Target3.TargetName =="TennisBall")
			{
				MissionController.Target3.TargetHits++;
				Destroy(col.gameObject.transform.parent.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Tennis Ball Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target3,MissionController.Target3.TargetHits));
				
			}			
		}	
		
		else if(col.gameObject.tag =="Bottle")
		{
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(BottleHit,StartPosition);
			}
			if(MissionController.Target1.TargetName =="Bottle")
			{
				MissionController.Target1.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Bottle Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target1,MissionController.Target1.TargetHits));
				
			}
			
			else if(MissionController.Target2.TargetName =="Bottle")
			{
				
				MissionController.Target2.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Bottle Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target2,MissionController.Target2.TargetHits));
				
			}
			
			else if(MissionController.Target3.TargetName =="Bottle")
			{
				
				MissionController.Target3.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Bottle Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target3,MissionController.Target3.TargetHits));
				
			}			
		}	

		else if(col.gameObject.tag =="Can")
		{
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(CanHit,StartPosition);
			}
		
			if(MissionController.Target1.TargetName =="Can")
			{				
				MissionController.Target1.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Can Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target1,MissionController.Target1.TargetHits));
				
			}
			
			else if(MissionController.Target2.TargetName =="Can")
			{
				
				MissionController.Target2.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Can Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target2,MissionController.Target2.TargetHits));
				
			}
			
			else if(MissionController.Target3.TargetName =="Can")
			{
				
				MissionController.Target3.TargetHits++;				
				Destroy(col.gameObject);
				Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
				Hudtext.Add("Can Hit",hudTextColor,0f);				
				Debug.Log(MissionController.TargetsLeft(MissionController.Target3,MissionController.Target3.TargetHits));
				
			}			
		}			
	
	    else if(col.gameObject.tag =="BoatTarget")
		{
			if(PlayerPrefs.GetInt("SfxValue") ==1){
			AudioSource.PlayClipAtPoint(TargetBoardHit,StartPosition);
			}
			
			// Boat targets, like car lights, are destroyed only when some slot asks for them.
			if(MissionController.Target1.TargetName =="BoatTarget" || MissionController.Target2.TargetName =="BoatTarget" || MissionController.Target3.TargetName =="BoatTarget")
		    {
 				if(MissionController.Target1.TargetName =="BoatTarget")
				{
					MissionController.Target1.TargetHits++;					
					Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
					Hudtext.Add("Boat Target Hit",hudTextColor,0f);					
					// The collider object itself is destroyed, not its parent as for car lights.
					Destroy(col.gameObject);
			        Debug.Log(MissionController.TargetsLeft(MissionController.Target1,MissionController.Target1.TargetHits));
			    }
 
				else if(MissionController.Target2.TargetName =="BoatTarget")
				{					
					MissionController.Target2.TargetHits++;
					Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
					Hudtext.Add("Boat Target Hit",hudTextColor,0f);
					Destroy(col.gameObject);
					Debug.Log(MissionController.TargetsLeft(MissionController.Target2,MissionController.Target2.TargetHits));
				}
				
				else if(MissionController.Target3.TargetName =="BoatTarget")
				{
					MissionController.Target3.TargetHits++;
					Instantiate(TargetHitEffect,gameObject.transform.position,Quaternion.identity);
					Hudtext.Add("Boat Target  Hit",hudTextColor,0f);
					Destroy(col.gameObject);
					Debug.Log(MissionController.TargetsLeft(MissionController.Target3,MissionController.Target3.TargetHits));
				}				
							
	        }			
		}
		
		// Reached after every branch, including unmatched tags. Unity's Destroy takes effect at
		// the end of the current frame, so the arrow lasts no longer than the frame of its first
		// trigger contact.
		Destroy(gameObject);
	}		
	

}

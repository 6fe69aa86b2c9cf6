/*
 * Looks up a required score and three target descriptions for the current stage and level, and
 * shows them in four UILabel fields. Both the stage and the level come from the static
 * InitialPlayerPrefs state. Each stage has a pair of methods: one sets ReqScores and the other
 * sets ReqTarget1 to ReqTarget3, each from a hard-coded if/else table. Start runs the pair for the
 * selected stage once and then sets RefreshMission to true. Update repeats the lookup whenever
 * other code sets that flag back to false. No field is reset before a lookup, so a stage or level
 * missing from the tables leaves the previous values on screen.
 */
using UnityEngine;

/// <summary>
/// Level numbers run on across stages instead of restarting: stage 1 holds levels 1–21, stage 2
/// holds 22–42 and stage 3 holds 43–63. Every score in the three tables is higher than the one for
/// the level before it, so the score rises steadily from 3000 at level 1 to 205000 at level 63.
/// </summary>
public class LevelRequirements : MonoBehaviour 
{
	/// <summary>
	/// Start and Update write to the text of these labels, so all four must be assigned before
	/// Start runs. They are filled in order, first to third, from ReqTarget1 to ReqTarget3.
	/// </summary>
	public UILabel RequiredScoreLabel, FirstTraget, SecondTarget,ThirdTarget; 
	/// <summary>
	/// Holds the result of the last score lookup that matched. No branch clears it, so if no branch
	/// matches, it keeps whatever it held before, including any value set before Start.
	/// </summary>
	public int ReqScores;
	/// <summary>
	/// Display strings that hold a count and a name together, such as "2 Lamps". Nothing here
	/// parses them; they are copied to the labels exactly as written.
	/// </summary>
	public string ReqTarget1,ReqTarget2,ReqTarget3;

	/// <summary>
	/// Covers stage 2, levels 22–42, with scores from 63000 to 138000. Every branch checks
	/// SelectedStage == 2 again, so calling this while another stage is selected leaves ReqScores
	/// unchanged. For example, stage 2 at level 30 matches the ninth branch and sets 95000.
	/// </summary>
	public void GetScoreReqForParis()
	{
		// The first Paris level is 22, one past the last stage-1 level, and its 63000 sits just
		// above that level's 60000.
		if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 22)
		{
			ReqScores = 63000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 23)
		{
			ReqScores = 67000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 24)
		{
			ReqScores = 70000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 25)
		{
			ReqScores = 74000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 26)
		{
			ReqScores = 77000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 27)
		{
			ReqScores = 80000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 28)
		{
			ReqScores = 85000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 29)
		{
			ReqScores = 90000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 30)
		{
			ReqScores = 95000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 31)
		{
			// Level 31 is the first to reach six digits; the label shows it as "100000".
			ReqScores = 100000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 32)
		{
			ReqScores = 105000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 33)
		{
			ReqScores = 110000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 34)
		{
			ReqScores = 115000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 35)
		{
			ReqScores = 119000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 36)
		{
			ReqScores = 123000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 37)
		{
			ReqScores = 125000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 38)
		{
			ReqScores = 128000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 39)
		{
			ReqScores = 130000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 40)
		{
			ReqScores = 133000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 41)
		{
			ReqScores = 135000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 42)
		{
			// The last branch covers level 42. Any higher level falls through all the branches
			// with ReqScores unchanged.
			ReqScores = 138000;
		}
		
	}

	/// <summary>
	/// Covers stage 1, levels 1–21, with scores from 3000 to 60000. Each branch also requires
	/// SelectedStage == 1, so this method has no effect for other stages. For example, level 8 sets
	/// 20000.
	/// </summary>
	public void GetScoreReqForVenice()
	{
		// Level 1 is the lowest level in any table. A level of 0 or below matches nothing here, so
		// ReqScores keeps its earlier value.
		if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 1)
		{
			ReqScores = 3000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 2)
		{
			ReqScores = 6000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 3)
		{
			ReqScores = 8000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 4)
		{
			ReqScores = 9000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 5)
		{
			ReqScores = 10000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 6)
		{
			ReqScores = 13000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 7)
		{
			ReqScores = 16000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 8)
		{
			ReqScores = 20000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 9)
		{
			ReqScores = 23000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 10)
		{
			ReqScores = 25000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 11)
		{
			ReqScores = 28000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 12)
		{
			ReqScores = 32000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 13)
		{
			ReqScores = 35000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 14)
		{
			ReqScores = 39000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 15)
		{
			ReqScores = 42000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 16)
		{
			ReqScores = 45000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 17)
		{
			ReqScores = 48000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 18)
		{
			ReqScores = 50000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 19)
		{
			ReqScores = 54000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 20)
		{
			ReqScores = 57000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 21)
		{
			// Level 21 is the last stage-1 level. Its 60000 sits just below the 63000 that starts
			// stage 2.
			ReqScores = 60000;
		}
		
	}

	/// <summary>
	/// Covers stage 3, levels 43–63, with scores from 140000 to 205000. The stage check is repeated
	/// in every branch, as in the other two score methods. For example, level 55 sets 180000.
	/// </summary>
	public void GetScoreReqForDubai()
	{
		// Level 43 follows the last stage-2 level, 42, and its 140000 sits just above that level's
		// 138000.
		if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 43)
		{
			ReqScores = 140000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 44)
		{
			ReqScores = 145000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 45)
		{
			ReqScores = 149000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 46)
		{
			ReqScores = 153000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 47)
		{
			ReqScores = 155000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 48)
		{
			ReqScores = 159000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 49)
		{
			ReqScores = 162000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 50)
		{
			ReqScores = 165000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 51)
		{
			ReqScores = 168000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 52)
		{
			ReqScores = 170000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 53)
		{
			ReqScores = 174000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 54)
		{
			ReqScores = 176000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 55)
		{
			ReqScores = 180000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 56)
		{
			ReqScores = 184000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 57)
		{
			ReqScores = 188000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 58)
		{
			ReqScores = 191000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 59)
		{
			ReqScores = 194000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 60)
		{
			ReqScores = 195000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 61)
		{
			ReqScores = 198000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 62)
		{
			ReqScores = 200000;
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 63)
		{
			// Level 63 is the highest level in any table. A higher level keeps the previous score.
			ReqScores = 205000;
		}
		
	}

	/// <summary>
	/// Fills the three target strings for stage 2, levels 22–42. Each branch that matches sets all
	/// three fields, so a new level's targets never mix with an earlier level's. When nothing
	/// matches, all three keep their old text.
	/// </summary>
	public void ParisTargets()
	{
		if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 22)
		{
			// The assignment order decides which label shows which target: ReqTarget1 goes to
			// FirstTraget, ReqTarget2 to SecondTarget and ReqTarget3 to ThirdTarget.
			ReqTarget1 = "2 Lamps";
			ReqTarget2 = "2 Balloons";
			ReqTarget3 = "1 Post Box";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 23)
		{
			ReqTarget1 = "2 Balloons";
			ReqTarget2 = "2 Apple";
			ReqTarget3 = "1 Car Target";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 24)
		{
			ReqTarget1 = "1 Lamp";
			ReqTarget2 = "2 Apple";
			ReqTarget3 = "2 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 25)
		{
			ReqTarget1 = "2 Lamps";
			// The string is shown exactly as written, so whatever is typed here is what appears on
			// the label.
			ReqTarget2 = "2 Post Boxess";
			ReqTarget3 = "2 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 26)
		{
			ReqTarget1 = "3 Balloons";
			ReqTarget2 = "2 Post Boxes";
			ReqTarget3 = "2 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 27)
		{
			ReqTarget1 = "2 Balloons";
			ReqTarget2 = "1 Lamp";
			ReqTarget3 = "2 Apple";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 28)
		{
			ReqTarget1 = "2 Lamps";
			ReqTarget2 = "3 Balloons";
			ReqTarget3 = "1 Post Box";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 29)
		{
			ReqTarget1 = "2 Lamps";
			ReqTarget2 = "2 Balloons";
			ReqTarget3 = "1 Car Target";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 30)
		{
			ReqTarget1 = "2 Apples";
			ReqTarget2 = "2 Balloons";
			ReqTarget3 = "2 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 31)
		{
			ReqTarget1 = "2 Lamps";
			ReqTarget2 = "2 Post Boxes";
			ReqTarget3 = "2 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 32)
		{
			ReqTarget1 = "2 Balloons";
			ReqTarget2 = "1 Apple";
			ReqTarget3 = "3 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 33)
		{
			ReqTarget1 = "2 Balloons";
			ReqTarget2 = "2 Apple";
			ReqTarget3 = "2 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 34)
		{
			ReqTarget1 = "2 Balloons";
			ReqTarget2 = "3 Post Boxes";
			ReqTarget3 = "2 Lamps";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 35)
		{
			ReqTarget1 = "2 Lamps";
			ReqTarget2 = "3 Balloons";
			ReqTarget3 = "2 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 36)
		{
			ReqTarget1 = "2 Balloons";
			ReqTarget2 = "2 Post Boxes";
			ReqTarget3 = "3 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 37)
		{
			ReqTarget1 = "2 Car Targets";
			ReqTarget2 = "2 Balloons";
			ReqTarget3 = "3 Apples";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 38)
		{
			ReqTarget1 = "2 Lamps";
			ReqTarget2 = "2 Apples";
			ReqTarget3 = "2 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 39)
		{
			ReqTarget1 = "2 Apples";
			ReqTarget2 = "2 Balloons";
			ReqTarget3 = "3 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 40)
		{
			// From level 40 on, single targets ask for counts of four. Only the text changes;
			// nothing here checks those counts.
			ReqTarget1 = "4 Car Targets";
			ReqTarget2 = "3 Balloons";
			ReqTarget3 = "2 Apples";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 41)
		{
			ReqTarget1 = "4 Post Boxes";
			ReqTarget2 = "3 Apples";
			ReqTarget3 = "4 Car Targets";
		}
		else if(InitialPlayerPrefs.SelectedStage == 2 && InitialPlayerPrefs.CurrentPlayingLevel == 42)
		{
			ReqTarget1 = "4 Balloons";
			ReqTarget2 = "4 Apple";
			ReqTarget3 = "4 Car Targets";
		}
	}

	/// <summary>
	/// Fills the three target strings for stage 1, levels 1–21. It is written the same way as
	/// ParisTargets and uses the same level numbers as GetScoreReqForVenice. A level given a score
	/// there must also get a branch here, or its labels keep the previous level's targets.
	/// </summary>
	public void VeniceTargets()
	{
		if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 1)
		{
			// At level 1, each of the three targets asks for a count of one.
			ReqTarget1 = "1 Can";
			ReqTarget2 = "1 Bottle";
			ReqTarget3 = "1 Balloon";

		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 2)
		{
			ReqTarget1 = "1 Balloon";
			ReqTarget2 = "1 Lamp";
			ReqTarget3 = "1 Bottle";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 3)
		{
			ReqTarget1 = "1 Boat Target";
			ReqTarget2 = "1 Tennis Ball";
			ReqTarget3 = "2 Bottle";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 4)
		{
			ReqTarget1 = "1 Lamp";
			ReqTarget2 = "2 Balloons";
			ReqTarget3 = "1 Bottle";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 5)
		{
			ReqTarget1 = "2 Balloons";
			ReqTarget2 = "1 Boat Target";
			ReqTarget3 = "1 Can";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 6)
		{
			ReqTarget1 = "2 Lamps";
			ReqTarget2 = "2 Tennis Balls";
			ReqTarget3 = "2 Cans";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 7)
		{
			ReqTarget1 = "2 Boat Target";
			ReqTarget2 = "2 Bottles";
			ReqTarget3 = "2 Tennis Balls";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 8)
		{
			ReqTarget1 = "1 Can";
			ReqTarget2 = "2 Tennis Balls";
			ReqTarget3 = "2 Balloons";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 9)
		{
			ReqTarget1 = "2 Boat Target";
			ReqTarget2 = "2 Balloon";
			ReqTarget3 = "2 Cans";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 10)
		{
			ReqTarget1 = "2 Cans";
			ReqTarget2 = "2 Lamps";
			ReqTarget3 = "2 Bottles";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 11)
		{
			ReqTarget1 = "2 Boat Target";
			ReqTarget2 = "2 Cans";
			ReqTarget3 = "2 Bottle";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 12)
		{
			ReqTarget1 = "2 Cans";
			ReqTarget2 = "2 Lamps";
			ReqTarget3 = "2 Bottles";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 13)
		{
			ReqTarget1 = "3 Balloons";
			ReqTarget2 = "2 Tennis Balls";
			ReqTarget3 = "2 Boat Target";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 14)
		{
			ReqTarget1 = "2 Can";
			ReqTarget2 = "1 Tennis Ball";
			ReqTarget3 = "2 Lamps";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 15)
		{
			ReqTarget1 = "3 Boat Target";
			ReqTarget2 = "3 Balloons";
			ReqTarget3 = "2 Bottles";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 16)
		{
			ReqTarget1 = "3 Tennis Balls";
			ReqTarget2 = "2 Balloons";
			ReqTarget3 = "2 Bottles";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 17)
		{
			ReqTarget1 = "3 Boat Target";
			ReqTarget2 = "3 Balloons";
			ReqTarget3 = "2 Bottles";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 18)
		{
			ReqTarget1 = "3 Tennis Balls";
			ReqTarget2 = "3 Balloons";
			ReqTarget3 = "3 Cans";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 19)
		{
			ReqTarget1 = "4 Boat Target";
			ReqTarget2 = "3 Cans";
			ReqTarget3 = "2 Bottles";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 20)
		{
			ReqTarget1 = "3 Tennis Balls";
			ReqTarget2 = "3 Balloons";
			ReqTarget3 = "3 Bottles";
		}
		else if(InitialPlayerPrefs.SelectedStage == 1 && InitialPlayerPrefs.CurrentPlayingLevel == 21)
		{
			// Level 21 is the last stage-1 level, and it is the only one in this stage to ask for
			// five of a target.
			ReqTarget1 = "4 Lamps";
			ReqTarget2 = "5 Boat Targets";
			ReqTarget3 = "4 Bottles";
		}
		
	}
	/// <summary>
	/// Fills the three target strings for stage 3, levels 43–63. Each branch requires SelectedStage
	/// == 3 and sets all three fields, so a level outside 43–63 changes none of them.
	/// </summary>
	public void DubaiTargets()
	{
		if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 43)
		{
			// The strings in this stage name items that do not appear in the other two stages,
			// except "Balloons". Nothing here checks that a name matches an object in the scene.
			ReqTarget1 = "2 Coconuts";
			ReqTarget2 = "2 Balloons";
			ReqTarget3 = "1 Beach Ball";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 44)
		{
			ReqTarget1 = "1 Balloon";
			ReqTarget2 = "1 Coconut";
			ReqTarget3 = "1 Camel Bell";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 45)
		{
			ReqTarget1 = "2 Balloons";
			ReqTarget2 = "1 Camel Bell";
			ReqTarget3 = "1 Beach Ball";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 46)
		{
			ReqTarget1 = "2 Coconuts";
			ReqTarget2 = "2 Camel Bells";
			ReqTarget3 = "1 Beach Ball";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 47)
		{
			ReqTarget1 = "2 Balloons";
			ReqTarget2 = "2 Coconuts";
			ReqTarget3 = "2 Beach Balls";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 48)
		{
			ReqTarget1 = "2 Coconuts";
			ReqTarget2 = "1 Balloon";
			ReqTarget3 = "1 Beach Ball";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 49)
		{
			ReqTarget1 = "3 Beach Balls";
			ReqTarget2 = "1 Coconut";
			ReqTarget3 = "1 Camel Bell";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 50)
		{
			ReqTarget1 = "3 Coconuts";
			ReqTarget2 = "2 Balloons";
			ReqTarget3 = "2 Camel Bells";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 51)
		{
			ReqTarget1 = "3 Beach Balls";
			ReqTarget2 = "2 Balloons";
			ReqTarget3 = "2 Camel Bells";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 52)
		{
			ReqTarget1 = "2 Coconuts";
			ReqTarget2 = "1 Beach Ball";
			ReqTarget3 = "3 Balloons";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 53)
		{
			ReqTarget1 = "3 Balloons";
			ReqTarget2 = "3 Coconuts";
			ReqTarget3 = "2 Camel Bells";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 54)
		{
			ReqTarget1 = "2 Coconuts";
			ReqTarget2 = "2 Balloons";
			ReqTarget3 = "3 Beach Balls";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 55)
		{
			ReqTarget1 = "4 Balloons";
			ReqTarget2 = "2 Camel Bells";
			ReqTarget3 = "1 Beach Ball";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 56)
		{
			ReqTarget1 = "3 Coconuts";
			ReqTarget2 = "3 Balloons";
			ReqTarget3 = "2 Beach Balls";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 57)
		{
			ReqTarget1 = "4 Beach Balls";
			ReqTarget2 = "4 Balloons";
			ReqTarget3 = "1 Coconut";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 58)
		{
			// The lowercase "beach" is copied to the label exactly as it stands.
			ReqTarget1 = "2 beach Balls";
			ReqTarget2 = "3 Balloons";
			ReqTarget3 = "3 Camel Bells";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 59)
		{
			ReqTarget1 = "2 Coconuts";
			ReqTarget2 = "3 Camel Bell";
			ReqTarget3 = "3 Beach Balls";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 60)
		{
			ReqTarget1 = "3 Coconuts";
			ReqTarget2 = "3 Beach Balls";
			ReqTarget3 = "2 Camel Bells";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 61)
		{
			ReqTarget1 = "2 Beach Balls";
			ReqTarget2 = "3 Balloons";
			ReqTarget3 = "2 Coconuts";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 62)
		{
			ReqTarget1 = "4 Beach Balls";
			ReqTarget2 = "4 Balloons";
			ReqTarget3 = "4 Camel Bells";
		}
		else if(InitialPlayerPrefs.SelectedStage == 3 && InitialPlayerPrefs.CurrentPlayingLevel == 63)
		{
			// Level 63 is the last entry, with five of each of the three targets.
			ReqTarget1 = "5 Beach Balls";
			ReqTarget2 = "5 Balloons";
			ReqTarget3 = "5 Camel Bells";
		}
	}

	// Use this for initialization
	void Start () 
	{
		// SelectedStage decides which pair of lookups runs. A value other than 1, 2 or 3 runs none
		// of them, and the labels below then show whatever the fields already hold. The score
		// method and the targets method write separate fields, so their order does not change the
		// result.
		if(InitialPlayerPrefs.SelectedStage == 1)
		{
			GetScoreReqForVenice();
			VeniceTargets();
		}
		else if(InitialPlayerPrefs.SelectedStage == 2)
		{
			GetScoreReqForParis();
			ParisTargets();
		}
		else if(InitialPlayerPrefs.SelectedStage == 3)
		{
			GetScoreReqForDubai();
			DubaiTargets();
		}
		
		// Uses the plain int format, so for example 95000 is shown as "95000" with no separators.
		RequiredScoreLabel.text = ReqScores.ToString();
		// This field is named FirstTraget, and the code uses that spelling; the other two labels
		// are SecondTarget and ThirdTarget.
		FirstTraget.text = ReqTarget1;
		SecondTarget.text = ReqTarget2;
		ThirdTarget.text = ReqTarget3;
		// Setting the flag after the labels are written stops Update from repeating the same
		// lookup on the next frame. Update only acts once other code sets it back to false.
		InitialPlayerPrefs.RefreshMission = true;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Runs every frame, but only does work when the flag is false. Other code asks for a
		// refresh by clearing the flag after it changes the stage or level.
		if(!InitialPlayerPrefs.RefreshMission)
		{	
				// The flag is set back to true before the lookup, so each time other code clears
				// it, exactly one refresh follows. If the stage matches no branch, the refresh
				// does nothing and waits for the next clear.
				InitialPlayerPrefs.RefreshMission = true;
			if(InitialPlayerPrefs.SelectedStage == 1)
			{
			// Writes a message to the Unity console on each stage-1 refresh only; the other stages
			// log nothing.
			Debug.Log("Here");
				// This is the same pair of calls Start makes for stage 1. It reads the level that
				// is current at the moment of the refresh.
				GetScoreReqForVenice();
				VeniceTargets();
			}
			else if(InitialPlayerPrefs.SelectedStage == 2)
			{
				GetScoreReqForParis();
				ParisTargets();
			}
			else if(InitialPlayerPrefs.SelectedStage == 3)
			{
				GetScoreReqForDubai();
				DubaiTargets();
			}
			
			// These four writes repeat the ones in Start, so a change to how the labels are filled
			// has to be made in both places.
			RequiredScoreLabel.text = ReqScores.ToString();
			FirstTraget.text = ReqTarget1;
			SecondTarget.text = ReqTarget2;
			ThirdTarget.text = ReqTarget3;
		}
	}
}

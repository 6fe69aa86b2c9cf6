/*
 * Turns the saved star total into a skill level by spending stars against each SkillLevelStars
 * threshold in turn. It shows progress toward the next threshold in labels and a fill sprite. It
 * grants a gem for each level reached beyond the saved SkillLevel. Start creates the HUD text
 * first, because level-up messages need it.
 */
using UnityEngine;

public class SkillLevelScript : MonoBehaviour 
{
	public int[] SkillLevelStars;
	public UILabel SkillLevelLabel;
	public UILabel CurrentSkillLevelLabel;
	public int StarsGotInThisSkillLevel;
	public int RequiredStarsForThisSkillLevel;
	public UISprite SkillLevelSlider;
	private float FillAmountValue;
	public GameObject HudTextObject;
	private HUDText Hudtext;
	
	public static int CurrentSkillLevel = 0;
	private bool ContinueLoop = true;
	
	/// <summary>
	/// Example: with thresholds {5, 10, 20} and 12 stars, the first threshold is met, giving level
	/// 1 with 7 stars left. Since 7 is below 10, the labels read 7/10 and 1, and the slider fills
	/// to 0.7. If the stars cover every threshold, the labels and slider are never updated.
	/// </summary>
	public void CalculateSkillLevel()
	{
		int TotalStarValue = PlayerPrefs.GetInt("TotalStars");
		for (int i=0; i<SkillLevelStars.Length; i++)
		{
			if (ContinueLoop == true)
			{
				if (TotalStarValue >= SkillLevelStars[i])
				{
					CurrentSkillLevel ++;
					TotalStarValue -= SkillLevelStars[i];
					Color CurrentTextColor = new Color(1.000f, 0.62f, 0.000f);
					
					// The stored SkillLevel rises by one each time it is matched, so several new
					// levels in one pass each grant one gem.
					if (CurrentSkillLevel == PlayerPrefs.GetInt("SkillLevel") + 1)
					{
						if (Application.loadedLevel == 1)
						{
							PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 1);
							PlayerPrefs.SetInt("SkillLevel", PlayerPrefs.GetInt("SkillLevel") + 1);
							
							Hudtext.Add("Level Up +1 " , CurrentTextColor, 0);

							Debug.Log("Skill Level Script");
						}
						else if (Application.loadedLevel == 2)
						{
							PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 1);
							PlayerPrefs.SetInt("SkillLevel", PlayerPrefs.GetInt("SkillLevel") + 1);
							
							Hudtext.Add("Level Up +1 " , CurrentTextColor, 0);
						}
						else if (Application.loadedLevel == 3)
						{
							PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") + 1);
							PlayerPrefs.SetInt("SkillLevel", PlayerPrefs.GetInt("SkillLevel") + 1);
							
							Hudtext.Add("Level Up +1 " , CurrentTextColor, 0);
						}
					}
				}
				else if (TotalStarValue < SkillLevelStars[i])
				{			
					StarsGotInThisSkillLevel = TotalStarValue;
					RequiredStarsForThisSkillLevel = SkillLevelStars[i];
					SkillLevelLabel.text = StarsGotInThisSkillLevel.ToString() + "/" + RequiredStarsForThisSkillLevel.ToString();
					CurrentSkillLevelLabel.text = CurrentSkillLevel.ToString();
					
					// For a non-negative star total, the divisor is larger than the stars left, so
					// the fill stays between 0 and 1.
					FillAmountValue = (float)TotalStarValue/SkillLevelStars[i];
					SkillLevelSlider.fillAmount = FillAmountValue;
										
					ContinueLoop = false;
				}
			}		
		}
	}
	
	void Start() 
	{
		Hudtext = NGUITools.AddChild(HUDRoot.go, HudTextObject).GetComponentInChildren<HUDText>();
		
		// CurrentSkillLevel is static and survives scene loads, so it is zeroed before counting.
		CurrentSkillLevel = 0;
	
		CalculateSkillLevel();
	}
}

/*
 * Keeps the player's money, coins, score, gems and stars as integer PlayerPrefs totals, with read,
 * add and deduct helpers. Start seeds the defaults once, guarded by a WeaponEconomy marker key.
 * Coin and gem deductions also copy the new total into a city-specific key chosen from the Stage1
 * to Stage3 flags.
 */
using UnityEngine;

public class WeaponEconomy : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Check if Weapon Economy PrefsKey is there 
		// If not 	- Create Weapon Economy PrefsKey
		//			- create Economy PrefKeys

		if(!CheckWeaponEconomyPrefs()){
			// Runs only when the marker was absent; CheckWeaponEconomyPrefs has just written it.
			CreateEconomyPrefs();
		}
	}


	/// <summary>
	/// Has a side effect: the first call writes the marker and returns false, and later calls
	/// return true while that key remains.
	/// </summary>
	public bool CheckWeaponEconomyPrefs(){
		if (!PlayerPrefs.HasKey ("WeaponEconomy")) {
			PlayerPrefs.SetInt("WeaponEconomy",1);
			return false;
		} else {
			return true;
		}
	}

	/// <summary>
	/// Each key is guarded, so existing balances survive. A fresh store starts with 10000 money,
	/// 500 coins, 3 gems and zero score and stars.
	/// </summary>
	public void CreateEconomyPrefs(){
		if (!PlayerPrefs.HasKey ("TotalMoney")) {
			PlayerPrefs.SetInt("TotalMoney",10000);
		}

		if (!PlayerPrefs.HasKey ("TotalCoins")) {
			PlayerPrefs.SetInt("TotalCoins",500);
		}

		if (!PlayerPrefs.HasKey ("TotalScore")) {
			PlayerPrefs.SetInt("TotalScore",0);
		}

		if (!PlayerPrefs.HasKey ("TotalGems")) {
			PlayerPrefs.SetInt("TotalGems",3);
		}

		if (!PlayerPrefs.HasKey ("TotalStars")) {
			PlayerPrefs.SetInt("TotalStars",0);
		}
	}


	//Money
	public int GetMoneyAmount(){
		// Returns 0 when the key has never been written.
		return PlayerPrefs.GetInt("TotalMoney");
	}
	
	public void DeductMoney(int Amount){
		int CurrentAmount = PlayerPrefs.GetInt ("TotalMoney");
		
		// The result is stored as computed with no floor, so 100 minus 150 leaves -50.
		CurrentAmount -= Amount;
		
		PlayerPrefs.SetInt ("TotalMoney", CurrentAmount);
	}
	
	public void AddMoneyAmount(int Amount){
		int CurrentAmount = PlayerPrefs.GetInt ("TotalMoney");
		
		CurrentAmount	+= Amount;
		
		PlayerPrefs.SetInt ("TotalMoney", CurrentAmount);
	}



	//Coins
	public int GetCoinsAmount(){
		return PlayerPrefs.GetInt("TotalCoins");
	}

	public void DeductCoins(int Amount){
		int CurrentAmount = PlayerPrefs.GetInt ("TotalCoins");

		CurrentAmount -= Amount;

		// Branch order matters: Stage3 set to 1 wins, then Stage2, then Stage1. Example: with
		// Stage1 = 1, Stage2 = 1 and Stage3 = 0, the Paris branch runs, and 500 minus 200 stores
		// 300 in both TotalCoins and ParisCoins. If no branch matches, such as all three flags at
		// 0, nothing is written and the deduction has no effect.
		if (PlayerPrefs.GetInt ("Stage3") == 1) {
			PlayerPrefs.SetInt ("TotalCoins", CurrentAmount);
			PlayerPrefs.SetInt ("DubaiCoins", CurrentAmount);
		} else if (PlayerPrefs.GetInt ("Stage2") == 1 && PlayerPrefs.GetInt ("Stage3") == 0) {
			PlayerPrefs.SetInt ("TotalCoins", CurrentAmount);	
			PlayerPrefs.SetInt ("ParisCoins", CurrentAmount);
		} else if (PlayerPrefs.GetInt ("Stage1") == 1 && PlayerPrefs.GetInt ("Stage2") == 0 && PlayerPrefs.GetInt ("Stage3") == 0) {
			PlayerPrefs.SetInt ("TotalCoins", CurrentAmount);
			PlayerPrefs.SetInt ("VeniceCoins", CurrentAmount);
		}
		
	}

	public void AddCoins(int Amount){
		int CurrentAmount = PlayerPrefs.GetInt ("TotalCoins");
			
		CurrentAmount += Amount;

		// Only TotalCoins changes; the city-specific coin keys are written only by DeductCoins.
		PlayerPrefs.SetInt ("TotalCoins", CurrentAmount);
	}



	//Score
	public void AddInTotalScores(int Amount){
		
		int CurrentAmount = PlayerPrefs.GetInt ("TotalScore");

		CurrentAmount += Amount;

		PlayerPrefs.SetInt ("TotalScore", CurrentAmount);
		

	}

	/// <summary>
	/// The Amount parameter is ignored and the stored total is returned as is.
	/// </summary>
	public int GetTotalScores(int Amount){
		return PlayerPrefs.GetInt ("TotalScore");
	}

	//Gems
	public void AddGems(int Amount){
		int CurrentAmount = PlayerPrefs.GetInt ("TotalGems");

		CurrentAmount += Amount;

		PlayerPrefs.SetInt ("TotalGems", CurrentAmount);
	}

	/// <summary>
	/// Same effect as AddGems.
	/// </summary>
	public void AddInTotalGems(int Amount){
		int CurrentAmount = PlayerPrefs.GetInt ("TotalGems");
		
		CurrentAmount += Amount;
		
		PlayerPrefs.SetInt ("TotalGems", CurrentAmount);
	}

	public int GetTotalGems(){
		
		return PlayerPrefs.GetInt ("TotalGems");
	}
	
	public void DeductGems(int Amount){
		int CurrentAmount = PlayerPrefs.GetInt ("TotalGems");
		
		CurrentAmount -= Amount;

		// Same stage rule as DeductCoins, writing the new gem total to DubaiGems, ParisGems or
		// VeniceGems.
		if (PlayerPrefs.GetInt ("Stage3") == 1) {
			PlayerPrefs.SetInt ("TotalGems", CurrentAmount);
			PlayerPrefs.SetInt ("DubaiGems", CurrentAmount);
		} else if (PlayerPrefs.GetInt ("Stage2") == 1 && PlayerPrefs.GetInt ("Stage3") == 0) {
			PlayerPrefs.SetInt ("TotalGems", CurrentAmount);	
			PlayerPrefs.SetInt ("ParisGems", CurrentAmount);
		} else if (PlayerPrefs.GetInt ("Stage1") == 1 && PlayerPrefs.GetInt ("Stage2") == 0 && PlayerPrefs.GetInt ("Stage3") == 0) {
			PlayerPrefs.SetInt ("TotalGems", CurrentAmount);
			PlayerPrefs.SetInt ("VeniceGems", CurrentAmount);
		}			
	}



	//Stars
	public void AddStars(int Amount){
		int CurrentAmount = PlayerPrefs.GetInt ("TotalStars");
		
		CurrentAmount += Amount;
		
		PlayerPrefs.SetInt ("TotalStars", CurrentAmount);
	}

	/// <summary>
	/// Same effect as AddStars.
	/// </summary>
	public void AddInTotalStars(int Amount){
		
		int CurrentAmount = PlayerPrefs.GetInt ("TotalStars");
		
		CurrentAmount += Amount;
		
		PlayerPrefs.SetInt ("TotalStars", CurrentAmount);
	}
	
	/// <summary>
	/// The Amount parameter is ignored and the stored total is returned as is.
	/// </summary>
	public int GetTotalStars(int Amount){
		
		return PlayerPrefs.GetInt ("TotalStars");
	}
}

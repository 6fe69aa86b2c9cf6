/*
 * Handles shop actions for weapons: buying a weapon or its next upgrade with coins, and buying a
 * zoom upgrade with gems. Each action asks WeaponPurchaseRecord or WeaponUpgrades whether it is
 * allowed and what it costs, then asks WeaponEconomy for the balance. It deducts the price before
 * recording the purchase. When funds fall short it raises the static isCoinReq or isGemReq flag
 * instead.
 */
using UnityEngine;

public class WeaponController : MonoBehaviour {

	public WeaponPurchaseRecord WeaponPurchaseRecordInstance;
	public WeaponUpgrades WeaponUpgradesInstace;
	public WeaponEconomy WeaponEconomyInstance;

	public int WeaponNumber;
	/// <summary>
	/// Set to true on a shortfall; nothing in this class clears them.
	/// </summary>
	public static bool isCoinReq = false , isGemReq = false;

	// Use this for initialization
	void Start () {
		// These replace any Inspector assignment, so all three components must sit on this same
		// GameObject or the fields end up null.
		WeaponPurchaseRecordInstance = GetComponent<WeaponPurchaseRecord>();
		WeaponUpgradesInstace = GetComponent<WeaponUpgrades>();
		WeaponEconomyInstance = GetComponent<WeaponEconomy>();
	}
	
	public void purchaseWeapon(int WEponNumber){
		// If weapon had not been purchased yet

		if(!WeaponPurchaseRecordInstance.isWeaponPurchased(WEponNumber)){ 

			if(WeaponEconomyInstance.GetCoinsAmount() < WeaponPurchaseRecordInstance.GetWeaponPrice(WEponNumber)){
				isCoinReq = true;
			}

			// Example: with 500 coins and a price of 300, the balance becomes 200 and the weapon
			// is recorded. If coins suffice but CanWeaponBePurchased is false, nothing happens and
			// no flag is set.
			if(WeaponEconomyInstance.GetCoinsAmount() >= WeaponPurchaseRecordInstance.GetWeaponPrice(WEponNumber) && WeaponPurchaseRecordInstance.CanWeaponBePurchased(WEponNumber)){
				WeaponEconomyInstance.DeductCoins(WeaponPurchaseRecordInstance.GetWeaponPrice(WEponNumber));

				WeaponPurchaseRecordInstance.PurchaseWeapon(WEponNumber);
			}
		}
		
	}


	//Upgrade Weapon
	public void PurchaseUpgrade(int WEponNumber){
		
		if(WeaponUpgradesInstace.isUpgradeAvailable(WEponNumber)){

			if(WeaponEconomyInstance.GetCoinsAmount() < WeaponUpgradesInstace.GetNextUpgradePrice(WEponNumber)){
				isCoinReq = true;
			}

			if(WeaponEconomyInstance.GetCoinsAmount() >= WeaponUpgradesInstace.GetNextUpgradePrice(WEponNumber) && WeaponPurchaseRecordInstance.CanWeaponBePurchased(WEponNumber)){

				WeaponEconomyInstance.DeductCoins(WeaponUpgradesInstace.GetNextUpgradePrice(WEponNumber));
				
				WeaponUpgradesInstace.UpgradeWeapon(WEponNumber);
			}
		}
	}


	//Upgrade Zoom
	public void PurchaseZoomUpgrade(int WEponNumber){
		
		// Zoom upgrades are paid in gems and skip the CanWeaponBePurchased check used by the two
		// coin purchases.
		if(WeaponUpgradesInstace.isZoomUpgradeAvailable(WEponNumber)){

			if(WeaponEconomyInstance.GetTotalGems() < WeaponUpgradesInstace.GetNextUpgradePriceZoom(WEponNumber)){
				isGemReq = true;
			}

			if(WeaponEconomyInstance.GetTotalGems() >= WeaponUpgradesInstace.GetNextUpgradePriceZoom(WEponNumber)){
				
				WeaponEconomyInstance.DeductGems(WeaponUpgradesInstace.GetNextUpgradePriceZoom(WEponNumber));
				
				WeaponUpgradesInstace.UpgradeZoom(WEponNumber);
			}
		}
	}
}

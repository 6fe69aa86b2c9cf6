/*
 * Keeps weapon unlock state in PlayerPrefs under keys built as the weapon number followed by
 * "WeaponUnlock", and answers price, ownership and star-requirement queries by 1-based weapon
 * number. On Start, a one-time flag key controls seeding: weapon 1 starts unlocked and weapons 2
 * to 10 start locked. PurchaseWeapon writes 1 to a weapon's key and isWeaponPurchased reads it
 * back. Prices and star thresholds come from inspector arrays indexed by weapon number minus one.
 */
using UnityEngine;

public class WeaponPurchaseRecord : MonoBehaviour {

	/// <summary>
	/// Star thresholds per weapon, indexed by weapon number minus one. CanWeaponBePurchased
	/// compares them with TotalStars.
	/// </summary>
	public int[] StarsRequiredToPurchaseWeapon;
	public int[] WeaponPrices;
	void Start () {

        if (CheckIfWeaponPrefsHaveBeenCreated() == false)
        {
            CreateWeaponUpgradePrefs();
        }
	}

    /// <summary>
    /// The flag is set during the check itself. The first call ever returns false and every later
    /// call, in any session, returns true, so only the first caller seeds the unlock keys.
    /// </summary>
    public bool CheckIfWeaponPrefsHaveBeenCreated()
    {
        if (PlayerPrefs.HasKey("WeaponPrefsChecked") == false)
        {
            PlayerPrefs.SetInt("WeaponPrefsChecked", 1);
            return false;
        }
        else
        {
            return true;
        }
    }

    public void CreateWeaponUpgradePrefs()
    {
        // Each key is written only when it is absent, so a repeat call keeps existing purchases.
        if (PlayerPrefs.HasKey("1WeaponUnlock") == false)
        {
            PlayerPrefs.SetInt("1WeaponUnlock", 1);
        }
        if (PlayerPrefs.HasKey("2WeaponUnlock") == false)
        {
            PlayerPrefs.SetInt("2WeaponUnlock", 0);
        }
        if (PlayerPrefs.HasKey("3WeaponUnlock") == false)
        {
            PlayerPrefs.SetInt("3WeaponUnlock", 0);
        }
        if (PlayerPrefs.HasKey("4WeaponUnlock") == false)
        {
            PlayerPrefs.SetInt("4WeaponUnlock", 0);
        }
        if (PlayerPrefs.HasKey("5WeaponUnlock") == false)
        {
            PlayerPrefs.SetInt("5WeaponUnlock", 0);
        }
        if (PlayerPrefs.HasKey("6WeaponUnlock") == false)
        {
            PlayerPrefs.SetInt("6WeaponUnlock", 0);
        }
        if (PlayerPrefs.HasKey("7WeaponUnlock") == false)
        {
            PlayerPrefs.SetInt("7WeaponUnlock", 0);
        }
        if (PlayerPrefs.HasKey("8WeaponUnlock") == false)
        {
            PlayerPrefs.SetInt("8WeaponUnlock", 0);
        }
        if (PlayerPrefs.HasKey("9WeaponUnlock") == false)
        {
            PlayerPrefs.SetInt("9WeaponUnlock", 0);
        }
        if (PlayerPrefs.HasKey("10WeaponUnlock") == false)
        {
            PlayerPrefs.SetInt("10WeaponUnlock", 0);
        }
    }

    public int GetWeaponPrice(int WeaponNumber)
    {
        // Weapon numbers are 1-based: weapon 3 reads WeaponPrices[2]. A number of 0 or one past
        // the array length throws an index exception.
        return WeaponPrices[WeaponNumber-1];
    }

    public void PurchaseWeapon(int WeaponNumber)
    {
        string PrefName = WeaponNumber.ToString() + "WeaponUnlock";
        PlayerPrefs.SetInt(PrefName,1);
    }

    public bool isWeaponPurchased(int WeaponNumber)
    {
        string PrefName = WeaponNumber.ToString() + "WeaponUnlock";
        bool isPurchased = false;
        // A missing key reads as 0, so an unseeded weapon counts as not purchased. Any stored
        // value other than 1 also leaves the result false.
        if (PlayerPrefs.GetInt(PrefName) == 1)
        {
            isPurchased = true;
        }
        else if (PlayerPrefs.GetInt(PrefName) == 0)
        {
            isPurchased = false;
        }
        return isPurchased;
    }

    public bool CanWeaponBePurchased(int WeaponNumber)
    {
        // TotalStars reads as 0 when the key is absent, so only weapons with a threshold of 0 pass
        // before any stars are recorded.
        if (PlayerPrefs.GetInt("TotalStars") >= StarsRequiredToPurchaseWeapon[WeaponNumber-1])
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}

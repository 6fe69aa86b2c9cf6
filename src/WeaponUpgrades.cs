/*
 * Tracks range, stability and zoom levels per weapon in PlayerPrefs and drives upgrades from
 * inspector arrays of tier values and prices for weapons 1 to 6. Start seeds default levels once,
 * controlled by a flag key. The current tier is never stored as an index: each getter compares the
 * stored value with the tier arrays to find where the weapon stands, then returns the next value,
 * its price, or whether an upgrade remains. UpgradeWeapon and UpgradeZoom write those next values
 * back, so the availability checks are what stop a weapon at its last tier. Weapon numbers outside
 * 1 to 6 fall through the array-based getters, which then return 0 or false.
 */
using UnityEngine;

public class WeaponUpgrades : MonoBehaviour {


    //Weapon 1

    public int[] WeaponUpgradePrices1;

    /// <summary>
    /// Three range tiers, read at indices 0, 1 and 2. Index 2 is the cap that isUpgradeAvailable
    /// checks and GetMaxRange returns.
    /// </summary>
    public int[] WeaponRange1;

    /// <summary>
    /// Three stability tiers. UpgradeWeapon steps them together with range, and GetMaxStability
    /// reports index 2.
    /// </summary>
    public int[] WeaponStability1;

    /// <summary>
    /// Only index 0 is read for weapon 1, so its zoom has a single upgrade tier.
    /// </summary>
    public int[] WeaponZoom1;

    /// <summary>
    /// Only index 0 is read: the price of weapon 1's single zoom tier.
    /// </summary>
    public int[] WeaponZoomPrices1;

    //Weapon2
    public int[] WeaponUpgradePrices2;

    /// <summary>
    /// Same three-tier layout as WeaponRange1. The stored default for weapon 2 is 40, so no tier
    /// should equal 40 if the first upgrade is to land on index 0.
    /// </summary>
    public int[] WeaponRange2;

    public int[] WeaponStability2;

    /// <summary>
    /// Single zoom tier at index 0, like weapons 1, 4 and 6.
    /// </summary>
    public int[] WeaponZoom2;

    public int[] WeaponZoomPrices2;

    //Weapon3
    public int[] WeaponUpgradePrices3;

    public int[] WeaponRange3;

    public int[] WeaponStability3;

    /// <summary>
    /// Weapons 3 and 5 read two zoom tiers, and index 1 is their cap.
    /// </summary>
    public int[] WeaponZoom3;

    /// <summary>
    /// Index 0 prices the first zoom tier and index 1 prices the second.
    /// </summary>
    public int[] WeaponZoomPrices3;


    //Weapon4
    public int[] WeaponUpgradePrices4;

    public int[] WeaponRange4;

    public int[] WeaponStability4;

    public int[] WeaponZoom4;

    public int[] WeaponZoomPrices4;

    //Weapon5
    public int[] WeaponUpgradePrices5;

    public int[] WeaponRange5;

    public int[] WeaponStability5;

    /// <summary>
    /// Two zoom tiers, with index 1 as the cap, like weapon 3.
    /// </summary>
    public int[] WeaponZoom5;

    public int[] WeaponZoomPrices5;


    //Weapon6
    public int[] WeaponUpgradePrices6;

    public int[] WeaponRange6;

    public int[] WeaponStability6;

    /// <summary>
    /// Single zoom tier at index 0.
    /// </summary>
    public int[] WeaponZoom6;

    public int[] WeaponZoomPrices6;

    /// <summary>
    /// Seeding happens only on the first run ever, because the check sets its own flag.
    /// </summary>
    void Start () {

        if (CheckIfWeaponUpgradePrefsHaveBeenCreated() == false)
        {
            CreateWeaponUpgradePrefs();
        }
	}

    /// <summary>
    /// The flag is written during the check, so this returns false exactly once across all
    /// sessions.
    /// </summary>
    public bool CheckIfWeaponUpgradePrefsHaveBeenCreated()
    {
        if (PlayerPrefs.HasKey("WeaponUpgradePrefsChecked") == false)
        {
            PlayerPrefs.SetInt("WeaponUpgradePrefsChecked", 1);
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Range defaults rise by 20 per weapon, from 20 to 140, and stability starts at 5 for every
    /// weapon. Keys are written only when absent. Weapon 7 gets range and stability keys, but this
    /// class holds tier arrays only for weapons 1 to 6.
    /// </summary>
    public void CreateWeaponUpgradePrefs()
    {
        if (PlayerPrefs.HasKey("1WeaponRange") == false)
        {
            PlayerPrefs.SetInt("1WeaponRange", 20);
        }
        if (PlayerPrefs.HasKey("1WeaponStability") == false)
        {
            PlayerPrefs.SetInt("1WeaponStability", 5);
        }
        if (PlayerPrefs.HasKey("2WeaponRange") == false)
        {
            PlayerPrefs.SetInt("2WeaponRange", 40);
        }
        if (PlayerPrefs.HasKey("2WeaponStability") == false)
        {
            PlayerPrefs.SetInt("2WeaponStability", 5);
        }
        if (PlayerPrefs.HasKey("3WeaponRange") == false)
        {
            PlayerPrefs.SetInt("3WeaponRange", 60);
        }
        if (PlayerPrefs.HasKey("3WeaponStability") == false)
        {
            PlayerPrefs.SetInt("3WeaponStability", 5);
        }
        if (PlayerPrefs.HasKey("4WeaponRange") == false)
        {
            PlayerPrefs.SetInt("4WeaponRange", 80);
        }
        if (PlayerPrefs.HasKey("4WeaponStability") == false)
        {
            PlayerPrefs.SetInt("4WeaponStability", 5);
        }
        if (PlayerPrefs.HasKey("5WeaponRange") == false)
        {
            PlayerPrefs.SetInt("5WeaponRange", 100);
        }
        if (PlayerPrefs.HasKey("5WeaponStability") == false)
        {
            PlayerPrefs.SetInt("5WeaponStability", 5);
        }
        if (PlayerPrefs.HasKey("6WeaponRange") == false)
        {
            PlayerPrefs.SetInt("6WeaponRange", 120);
        }
        if (PlayerPrefs.HasKey("6WeaponStability") == false)
        {
            PlayerPrefs.SetInt("6WeaponStability", 5);
        }
        if (PlayerPrefs.HasKey("7WeaponRange") == false)
        {
            PlayerPrefs.SetInt("7WeaponRange", 140);
        }
        if (PlayerPrefs.HasKey("7WeaponStability") == false)
        {
            PlayerPrefs.SetInt("7WeaponStability", 5);
        }
        // Zoom defaults are seeded for weapons 1 to 6 only. A weapon 7 zoom reads as 0.
        if (PlayerPrefs.HasKey("1WeaponZoom") == false)
        {
            PlayerPrefs.SetInt("1WeaponZoom", 14);
        }
        if (PlayerPrefs.HasKey("2WeaponZoom") == false)
        {
            PlayerPrefs.SetInt("2WeaponZoom", 20);
        }
        if (PlayerPrefs.HasKey("3WeaponZoom") == false)
        {
            PlayerPrefs.SetInt("3WeaponZoom", 25);
        }
        if (PlayerPrefs.HasKey("4WeaponZoom") == false)
        {
            PlayerPrefs.SetInt("4WeaponZoom", 25);
        }
        if (PlayerPrefs.HasKey("5WeaponZoom") == false)
        {
            PlayerPrefs.SetInt("5WeaponZoom", 30);
        }
        if (PlayerPrefs.HasKey("6WeaponZoom") == false)
        {
            PlayerPrefs.SetInt("6WeaponZoom", 40);
        }
    }

    /// <summary>
    /// Reads the stored level directly. A number with no seeded key returns 0, the PlayerPrefs
    /// default.
    /// </summary>
    public int GetZoom(int WeaponNumber)
    {
        string PrefName = WeaponNumber.ToString() + "WeaponZoom";

        return PlayerPrefs.GetInt(PrefName);
    }


    /// <summary>
    /// Returns the stored value, not a tier index. The tier getters below recover the position by
    /// matching this value against the arrays.
    /// </summary>
    public int GetRange(int WeaponNumber)
    {
        string PrefName = WeaponNumber.ToString() + "WeaponRange";
        return PlayerPrefs.GetInt(PrefName);
    }

    public int GetStability(int WeaponNumber)
    {
        string PrefName = WeaponNumber.ToString() + "WeaponStability";
        return PlayerPrefs.GetInt(PrefName);
    }


    /// <summary>
    /// Writes whatever GetNextUpgradeZoom returns. For single-tier weapons that is always index 0,
    /// so repeated calls leave the value unchanged.
    /// </summary>
    public void UpgradeZoom(int WeaponNumber)
    {
        string PrefName = WeaponNumber.ToString() + "WeaponZoom";
        PlayerPrefs.SetInt(PrefName, GetNextUpgradeZoom(WeaponNumber));
    }

    /// <summary>
    /// Range and stability move one tier together. Each next value is computed from its own key, so
    /// writing range first does not affect the stability lookup. Price and availability follow
    /// range only.
    /// </summary>
    public void UpgradeWeapon(int WeaponNumber)
    {
        string RangePrefName = WeaponNumber.ToString() + "WeaponRange";
        string StabilityPrefName = WeaponNumber.ToString() + "WeaponStability";

        PlayerPrefs.SetInt(RangePrefName, GetNextUpgradeRange(WeaponNumber));
        PlayerPrefs.SetInt(StabilityPrefName, GetNextUpgradeStability(WeaponNumber));
    }
    /// <summary>
    /// Single-tier weapons always get index 0. For two-tier weapons, say WeaponZoom3 is {30, 35}:
    /// the default 25 matches neither entry and yields 30; once 30 is stored the result is 35; at
    /// 35 the else branch yields 30 again, which is the point where isZoomUpgradeAvailable returns
    /// false.
    /// </summary>
    public int GetNextUpgradeZoom(int WeaponNumber)
    {

        int NextUpgrade = 0;

        if (WeaponNumber == 1)
        {
            NextUpgrade = WeaponZoom1[0];
        }
        else if (WeaponNumber == 2)
        {
            NextUpgrade = WeaponZoom2[0];
        }
        else if (WeaponNumber == 3)
        {
            // At tier 0 the next step is tier 1. Otherwise, including before any upgrade, the next
            // step is tier 0.
            if (PlayerPrefs.GetInt("3WeaponZoom") == WeaponZoom3[0])
            {
                NextUpgrade = WeaponZoom3[1];
            }
            else
            {
                NextUpgrade = WeaponZoom3[0];
            }
        }
        else if (WeaponNumber == 4)
        {
            NextUpgrade = WeaponZoom4[0];
        }
        else if (WeaponNumber == 5)
        {

            if (PlayerPrefs.GetInt("5WeaponZoom") == WeaponZoom5[0])
            {
                NextUpgrade = WeaponZoom5[1];
            }
            else
            {
                NextUpgrade = WeaponZoom5[0];
            }
        }
        else if (WeaponNumber == 6)
        {
            NextUpgrade = WeaponZoom6[0];
        }
        return NextUpgrade;
    }


    /// <summary>
    /// Uses a three-way match: a stored value equal to [0] gives [1], one equal to [1] gives [2],
    /// and anything else gives [0]. With the default 5 and, say, {8, 12, 16}, calls step 5 to 8 to
    /// 12 to 16. A default equal to [0] would make the first step land on [1]. Tier values within
    /// an array must differ for the steps to advance.
    /// </summary>
    public int GetNextUpgradeStability(int WeaponNumber)
    {

        int NextUpgrade = 0;

        // The weapon branches are identical except for which key and array they read. A new weapon
        // needs its own branch here and in every other tier getter.
        if (WeaponNumber == 1)
        {
            if (PlayerPrefs.GetInt("1WeaponStability") == WeaponStability1[0])
            {
                NextUpgrade = WeaponStability1[1];
            }
            else if(PlayerPrefs.GetInt("1WeaponStability") == WeaponStability1[1])
            {
                NextUpgrade = WeaponStability1[2];
            }
            else
            {
                NextUpgrade = WeaponStability1[0];
            }
        }
        else if (WeaponNumber == 2)
        {
            if (PlayerPrefs.GetInt("2WeaponStability") == WeaponStability2[0])
            {
                NextUpgrade = WeaponStability2[1];
            }
            else if (PlayerPrefs.GetInt("2WeaponStability") == WeaponStability2[1])
            {
                NextUpgrade = WeaponStability2[2];
            }
            else
            {
                NextUpgrade = WeaponStability2[0];
            }
        }
        else if (WeaponNumber == 3)
        {
            if (PlayerPrefs.GetInt("3WeaponStability") == WeaponStability3[0])
            {
                NextUpgrade = WeaponStability3[1];
            }
            else if (PlayerPrefs.GetInt("3WeaponStability") == WeaponStability3[1])
            {
                NextUpgrade = WeaponStability3[2];
            }
            else
            {
                NextUpgrade = WeaponStability3[0];
            }
        }
        else if (WeaponNumber == 4)
        {
            if (PlayerPrefs.GetInt("4WeaponStability") == WeaponStability4[0])
            {
                NextUpgrade = WeaponStability4[1];
            }
            else if (PlayerPrefs.GetInt("4WeaponStability") == WeaponStability4[1])
            {
                NextUpgrade = WeaponStability4[2];
            }
            else
            {
                NextUpgrade = WeaponStability4[0];
            }
        }
        else if (WeaponNumber == 5)
        {
            if (PlayerPrefs.GetInt("5WeaponStability") == WeaponStability5[0])
            {
                NextUpgrade = WeaponStability5[1];
            }
            else if (PlayerPrefs.GetInt("5WeaponStability") == WeaponStability5[1])
            {
                NextUpgrade = WeaponStability5[2];
            }
            else
            {
                NextUpgrade = WeaponStability5[0];
            }

        }
        else if (WeaponNumber == 6)
        {
            if (PlayerPrefs.GetInt("6WeaponStability") == WeaponStability6[0])
            {
                NextUpgrade = WeaponStability6[1];
            }
            else if (PlayerPrefs.GetInt("6WeaponStability") == WeaponStability6[1])
            {
                NextUpgrade = WeaponStability6[2];
            }
            else
            {
                NextUpgrade = WeaponStability6[0];
            }
        }
        return NextUpgrade;
    }

    /// <summary>
    /// Same matching as stability, applied to the range key. For weapon 2, with a default of 40
    /// and, say, {50, 60, 70}: 40 gives 50, 50 gives 60, and 60 gives 70. At 70 the else branch
    /// gives 50 again, and at that point isUpgradeAvailable reports false.
    /// </summary>
    public int GetNextUpgradeRange(int WeaponNumber)
    {

        int NextUpgrade =0;

        if (WeaponNumber == 1)
        {
            if (PlayerPrefs.GetInt("1WeaponRange") == WeaponRange1[0])
            {
                NextUpgrade = WeaponRange1[1];
            }
            else if(PlayerPrefs.GetInt("1WeaponRange") == WeaponRange1[1])
            {
                NextUpgrade = WeaponRange1[2];
            }
            else
            {
                NextUpgrade = WeaponRange1[0];
            }
        }
        else if (WeaponNumber == 2)
        {
            if (PlayerPrefs.GetInt("2WeaponRange") == WeaponRange2[0])
            {
                NextUpgrade = WeaponRange2[1];
            }
            else if (PlayerPrefs.GetInt("2WeaponRange") == WeaponRange2[1])
            {
                NextUpgrade = WeaponRange2[2];
            }
            else
            {
                NextUpgrade = WeaponRange2[0];
            }
        }
        else if (WeaponNumber == 3)
        {
            if (PlayerPrefs.GetInt("3WeaponRange") == WeaponRange3[0])
            {
                NextUpgrade = WeaponRange3[1];
            }
            else if (PlayerPrefs.GetInt("3WeaponRange") == WeaponRange3[1])
            {
                NextUpgrade = WeaponRange3[2];
            }
            else
            {
                NextUpgrade = WeaponRange3[0];
            }
        }
        else if (WeaponNumber == 4)
        {
            if (PlayerPrefs.GetInt("4WeaponRange") == WeaponRange4[0])
            {
                NextUpgrade = WeaponRange4[1];
            }
            else if (PlayerPrefs.GetInt("4WeaponRange") == WeaponRange4[1])
            {
                NextUpgrade = WeaponRange4[2];
            }
            else
            {
                NextUpgrade = WeaponRange4[0];
            }
        }
        else if (WeaponNumber == 5)
        {
            if (PlayerPrefs.GetInt("5WeaponRange") == WeaponRange5[0])
            {
                NextUpgrade = WeaponRange5[1];
            }
            else if (PlayerPrefs.GetInt("5WeaponRange") == WeaponRange5[1])
            {
                NextUpgrade = WeaponRange5[2];
            }
            else
            {
                NextUpgrade = WeaponRange5[0];
            }

        }
        else if (WeaponNumber == 6)
        {
            if (PlayerPrefs.GetInt("6WeaponRange") == WeaponRange6[0])
            {
                NextUpgrade = WeaponRange6[1];
            }
            else if (PlayerPrefs.GetInt("6WeaponRange") == WeaponRange6[1])
            {
                NextUpgrade = WeaponRange6[2];
            }
            else
            {
                NextUpgrade = WeaponRange6[0];
            }
        }
        return NextUpgrade;
    }



    /// <summary>
    /// Mirrors GetNextUpgradeZoom, so the price index matches the tier about to be bought. For
    /// weapon 5, a stored zoom equal to WeaponZoom5[0] costs WeaponZoomPrices5[1]. Any other stored
    /// value costs index 0.
    /// </summary>
    public int GetNextUpgradePriceZoom(int WeaponNumber)
    {

        int NextUpgradePrice = 0;

        if (WeaponNumber == 1)
        {
           NextUpgradePrice = WeaponZoomPrices1[0];
            
        }
        else if (WeaponNumber == 2)
        {
            NextUpgradePrice = WeaponZoomPrices2[0];
        }
        else if (WeaponNumber == 3)
        {
            // The tier is found from the zoom value arrays, while the price comes from the
            // parallel price array at the same position.
            if (PlayerPrefs.GetInt("3WeaponZoom") == WeaponZoom3[0])
            {
                NextUpgradePrice = WeaponZoomPrices3[1];
            }
            else
            {
                NextUpgradePrice = WeaponZoomPrices3[0];
            }
        }
        else if (WeaponNumber == 4)
        {
            NextUpgradePrice = WeaponZoomPrices4[0];
        }
        else if (WeaponNumber == 5)
        {
            if (PlayerPrefs.GetInt("5WeaponZoom") == WeaponZoom5[0])
            {
                NextUpgradePrice = WeaponZoomPrices5[1];
            }
            else
            {
                NextUpgradePrice = WeaponZoomPrices5[0];
            }
        }
        else if (WeaponNumber == 6)
        {
            NextUpgradePrice = WeaponZoomPrices6[0];
        }
        return NextUpgradePrice;
    }
    /// <summary>
    /// The tier is located from the range key alone; stability is not consulted. The price index is
    /// the tier about to be bought: before any upgrade it is Prices[0], at Range[0] it is
    /// Prices[1], and at Range[1] it is Prices[2]. At Range[2] the else branch gives Prices[0], so
    /// callers check isUpgradeAvailable for the maxed state.
    /// </summary>
    public int GetNextUpgradePrice(int WeaponNumber)
    {

        int NextUpgradePrice =0;

        if (WeaponNumber == 1)
        {
            if (PlayerPrefs.GetInt("1WeaponRange") == WeaponRange1[0])
            {
                NextUpgradePrice = WeaponUpgradePrices1[1];
            }
            else if(PlayerPrefs.GetInt("1WeaponRange") == WeaponRange1[1])
            {
                NextUpgradePrice = WeaponUpgradePrices1[2];
            }
            else
            {
                NextUpgradePrice = WeaponUpgradePrices1[0];
            }
        }
        else if (WeaponNumber == 2)
        {
            if (PlayerPrefs.GetInt("2WeaponRange") == WeaponRange2[0])
            {
                NextUpgradePrice = WeaponUpgradePrices2[1];
            }
            else if (PlayerPrefs.GetInt("2WeaponRange") == WeaponRange2[1])
            {
                NextUpgradePrice = WeaponUpgradePrices2[2];
            }
            else
            {
                NextUpgradePrice = WeaponUpgradePrices2[0];
            }
        }
        else if (WeaponNumber == 3)
        {
            if (PlayerPrefs.GetInt("3WeaponRange") == WeaponRange3[0])
            {
                NextUpgradePrice = WeaponUpgradePrices3[1];
            }
            else if (PlayerPrefs.GetInt("3WeaponRange") == WeaponRange3[1])
            {
                NextUpgradePrice = WeaponUpgradePrices3[2];
            }
            else
            {
                NextUpgradePrice = WeaponUpgradePrices3[0];
            }
        }
        else if (WeaponNumber == 4)
        {
            if (PlayerPrefs.GetInt("4WeaponRange") == WeaponRange4[0])
            {
                NextUpgradePrice = WeaponUpgradePrices4[1];
            }
            else if (PlayerPrefs.GetInt("4WeaponRange") == WeaponRange4[1])
            {
                NextUpgradePrice = WeaponUpgradePrices4[2];
            }
            else
            {
                NextUpgradePrice = WeaponUpgradePrices4[0];
            }
        }
        else if (WeaponNumber == 5)
        {
            if (PlayerPrefs.GetInt("5WeaponRange") == WeaponRange5[0])
            {
                NextUpgradePrice = WeaponUpgradePrices5[1];
            }
            else if (PlayerPrefs.GetInt("5WeaponRange") == WeaponRange5[1])
            {
                NextUpgradePrice = WeaponUpgradePrices5[2];
            }
            else
            {
                NextUpgradePrice = WeaponUpgradePrices5[0];
            }

        }
        else if (WeaponNumber == 6)
        {
            if (PlayerPrefs.GetInt("6WeaponRange") == WeaponRange6[0])
            {
                NextUpgradePrice = WeaponUpgradePrices6[1];
            }
            else if (PlayerPrefs.GetInt("6WeaponRange") == WeaponRange6[1])
            {
                NextUpgradePrice = WeaponUpgradePrices6[2];
            }
            else
            {
                NextUpgradePrice = WeaponUpgradePrices6[0];
            }
        }
        return NextUpgradePrice;
    }

    /// <summary>
    /// Returns true until the stored zoom equals the last tier. That is index 0 for weapons 1, 2, 4
    /// and 6 and index 1 for weapons 3 and 5, the same entries GetMaxZoom returns. For example,
    /// weapon 3 sitting at WeaponZoom3[0] still returns true.
    /// </summary>
    public bool isZoomUpgradeAvailable(int WeaponNumber)
    {
        bool UpgradeAvailable = false;

        if (WeaponNumber == 1)
        {
            if (PlayerPrefs.GetInt("1WeaponZoom") == WeaponZoom1[0])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }

        }
        else if (WeaponNumber == 2)
        {
            if (PlayerPrefs.GetInt("2WeaponZoom") == WeaponZoom2[0])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }
        }
        else if (WeaponNumber == 3)
        {
            // Weapon 3 caps at its second zoom tier.
            if (PlayerPrefs.GetInt("3WeaponZoom") == WeaponZoom3[1])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }
        }
        else if (WeaponNumber == 4)
        {
            if (PlayerPrefs.GetInt("4WeaponZoom") == WeaponZoom4[0])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }
        }
        else if (WeaponNumber == 5)
        {
            if (PlayerPrefs.GetInt("5WeaponZoom") == WeaponZoom5[1])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }
        }
        else if (WeaponNumber == 6)
        {
            if (PlayerPrefs.GetInt("6WeaponZoom") == WeaponZoom6[0])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }
        }
        return UpgradeAvailable;
    }

	/// <summary>
	/// Compares only the range key with index 2, so availability follows range just as price does.
	/// A stored value that matches no tier, such as a seeded default, counts as upgradable.
	/// </summary>
	public bool isUpgradeAvailable(int WeaponNumber){

        bool UpgradeAvailable = false;

        if (WeaponNumber == 1)
        {
            if (PlayerPrefs.GetInt("1WeaponRange") == WeaponRange1[2])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }

        }
        else if (WeaponNumber == 2)
        {
            if (PlayerPrefs.GetInt("2WeaponRange") == WeaponRange2[2])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }
        }
        else if (WeaponNumber == 3)
        {
            if (PlayerPrefs.GetInt("3WeaponRange") == WeaponRange3[2])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }
        }
        else if (WeaponNumber == 4)
        {
            if (PlayerPrefs.GetInt("4WeaponRange") == WeaponRange4[2])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }
        }
        else if (WeaponNumber == 5)
        {
            if (PlayerPrefs.GetInt("5WeaponRange") == WeaponRange5[2])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }
        }
        else if (WeaponNumber == 6)
        {
            if (PlayerPrefs.GetInt("6WeaponRange") == WeaponRange6[2])
            {
                UpgradeAvailable = false;
            }
            else
            {
                UpgradeAvailable = true;
            }
        }
        return UpgradeAvailable;
     }

   /// <summary>
   /// Returns the top range tier, index 2, from the arrays; the stored level is not read.
   /// </summary>
   public int GetMaxRange(int WeaponNumber)
    {
        int MaxRange = 0;
        if (WeaponNumber == 1)
        {
            MaxRange = WeaponRange1[2];
        }
        else if (WeaponNumber == 2)
        {
            MaxRange = WeaponRange2[2];
        }
        else if (WeaponNumber == 3)
        {
            MaxRange = WeaponRange3[2];
        }
        else if (WeaponNumber == 4)
        {
            MaxRange = WeaponRange4[2];
        }
        else if (WeaponNumber == 5)
        {
            MaxRange = WeaponRange5[2];
        }
        else if (WeaponNumber == 6)
        {
            MaxRange = WeaponRange6[2];
        }

        return MaxRange;
    }

    /// <summary>
    /// Returns stability index 2, the value UpgradeWeapon reaches on the third step from a default
    /// that matches no tier.
    /// </summary>
    public int GetMaxStability(int WeaponNumber)
    {
        int MaxStability = 0;
        if (WeaponNumber == 1)
        {
            MaxStability = WeaponStability1[2];
        }
        else if (WeaponNumber == 2)
        {
            MaxStability = WeaponStability2[2];
        }
        else if (WeaponNumber == 3)
        {
            MaxStability = WeaponStability3[2];
        }
        else if (WeaponNumber == 4)
        {
            MaxStability = WeaponStability4[2];
        }
        else if (WeaponNumber == 5)
        {
            MaxStability = WeaponStability5[2];
        }
        else if (WeaponNumber == 6)
        {
            MaxStability = WeaponStability6[2];
        }

        return MaxStability;
    }


    /// <summary>
    /// Returns the last zoom tier per weapon, using the same indices that isZoomUpgradeAvailable
    /// compares against.
    /// </summary>
    public int GetMaxZoom(int WeaponNumber)
    {
        int MaxZoom = 0;
        if (WeaponNumber == 1)
        {
            MaxZoom = WeaponZoom1[0];
        }
        else if (WeaponNumber == 2)
        {
            MaxZoom = WeaponZoom2[0];
        }
        else if (WeaponNumber == 3)
        {
            // Two-tier weapons report index 1 as their maximum.
            MaxZoom = WeaponZoom3[1];
        }
        else if (WeaponNumber == 4)
        {
            MaxZoom = WeaponZoom4[0];
        }
        else if (WeaponNumber == 5)
        {
            MaxZoom = WeaponZoom5[1];
        }
        else if (WeaponNumber == 6)
        {
            MaxZoom = WeaponZoom6[0];
        }

        return MaxZoom;
    }
}

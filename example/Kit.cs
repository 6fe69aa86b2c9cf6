using UnityEngine;

// Small helpers the scene builders share to make objects in code.
static class Kit
{
	// An empty object with a name, optionally under a parent and with a tag.
	public static GameObject Obj(string name, GameObject parent = null, string tag = null)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		if (tag != null) go.tag = tag;
		return go;
	}

	// An object holding a component of type T.
	public static T Add<T>(string name, GameObject parent = null, string tag = null) where T : Component, new()
	{
		return Obj(name, parent, tag).AddComponent<T>();
	}

	// A text label.
	public static UILabel Label(string name, GameObject parent, string text = "")
	{
		UILabel l = Add<UILabel>(name, parent);
		l.text = text;
		return l;
	}

	// A blank picture (no image: art is a placeholder).
	public static UISprite Sprite(string name, GameObject parent, float fill = 1f)
	{
		UISprite s = Add<UISprite>(name, parent);
		s.fillAmount = fill;
		return s;
	}

	// A tappable control: an object with a SphereCollider and the script T.
	public static T Button<T>(string name, GameObject parent = null, string tag = null) where T : Component, new()
	{
		GameObject go = Obj(name, parent, tag);
		go.AddComponent<SphereCollider>();
		return go.AddComponent<T>();
	}

	// An inactive object (a panel shown later by the scripts).
	public static GameObject Panel(string name, GameObject parent = null)
	{
		GameObject go = Obj(name, parent);
		go.SetActive(false);
		return go;
	}

	// Shared by the menu and the city scenes ------------------------------------------------

	// Per bow (index 0 is bow 1): stars and coin prices to unlock it, its zoom steps above the
	// seeded zoom (14/20/25/25/30/40; 20 is 2x ... 30 6x ... 37 12x ... 45 16x) and their gem prices.
	public static readonly int[] StarsForBows = { 0, 15, 35, 60, 85, 110 };
	static readonly int[] BowPrices = { 0, 1500, 3000, 6000, 10000, 15000 };
	static readonly int[][] Zooms = { new[] { 20 }, new[] { 25 }, new[] { 30, 35 }, new[] { 36 }, new[] { 37, 40 }, new[] { 45 } };
	static readonly int[][] ZoomPrices = { new[] { 2 }, new[] { 3 }, new[] { 4, 6 }, new[] { 8 }, new[] { 10, 12 }, new[] { 15 } };

	// The object tagged WeaponController with the weapon and economy tables (the same in every scene).
	public static GameObject Weapons()
	{
		GameObject weapons = Obj("WeaponController", null, "WeaponController");
		weapons.AddComponent<WeaponEconomy>();
		WeaponPurchaseRecord record = weapons.AddComponent<WeaponPurchaseRecord>();
		record.StarsRequiredToPurchaseWeapon = StarsForBows;
		record.WeaponPrices = BowPrices;
		WeaponUpgrades upgrades = weapons.AddComponent<WeaponUpgrades>();
		for (int n = 1; n <= 6; n++)
		{
			// Range and stability: three tiers from the seeded value (range 20n, stability 5).
			SetField(upgrades, "WeaponRange" + n, new[] { 20 * n, 20 * n + 10, 20 * n + 20 });
			SetField(upgrades, "WeaponStability" + n, n <= 3 ? new[] { 5, 10, 15 } : new[] { 5, 15, 20 });
			SetField(upgrades, "WeaponUpgradePrices" + n, new[] { 0, 100 * n, 250 * n });
			SetField(upgrades, "WeaponZoom" + n, Zooms[n - 1]);
			SetField(upgrades, "WeaponZoomPrices" + n, ZoomPrices[n - 1]);
		}
		weapons.AddComponent<WeaponController>();
		return weapons;
	}

	// The skill level (stars to level, a gem per new level in the cities): its number, progress and bar.
	public static SkillLevelScript SkillLevel(GameObject parent, GameObject hudText)
	{
		SkillLevelScript skill = Add<SkillLevelScript>("SkillLevel", parent);
		skill.SkillLevelStars = new int[12];
		for (int i = 0; i < 12; i++)
			skill.SkillLevelStars[i] = 5 * i;
		skill.CurrentSkillLevelLabel = Label("SkillLevelNumber", skill.gameObject);
		skill.SkillLevelLabel = Label("SkillLevelStars", skill.gameObject);
		skill.SkillLevelSlider = Sprite("SkillLevelBar", skill.gameObject, 0f);
		skill.HudTextObject = hudText;
		return skill;
	}

	// The music and sound toggles of a settings panel (menu and cities alike).
	public static void SoundToggles(GameObject settings)
	{
		Toggle<MusicScript>(settings, "Music", (s, off, on) => { s.MusicDisable = off; s.MusicEnable = on; });
		Toggle<SfxScript>(settings, "Sfx", (s, off, on) => { s.SfxDisable = off; s.SfxEnable = on; });
	}

	// A pair of toggle buttons (NameDisableButton shown while off, NameEnableButton while on),
	// each with the script T that swaps them, wired by wire(script, off, on).
	static void Toggle<T>(GameObject parent, string name, System.Action<T, GameObject, GameObject> wire) where T : Component, new()
	{
		T off = Button<T>(name + "DisableButton", parent);
		T on = Button<T>(name + "EnableButton", parent);
		off.gameObject.AddComponent<UILabel>().text = name + ": off";
		on.gameObject.AddComponent<UILabel>().text = name + ": on";
		wire(off, off.gameObject, on.gameObject);
		wire(on, off.gameObject, on.gameObject);
	}

	// Sets a public field by name (such as the six per-bow tables of WeaponUpgrades).
	static void SetField(object target, string field, object value)
	{
		target.GetType().GetField(field, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).SetValue(target, value);
	}
}

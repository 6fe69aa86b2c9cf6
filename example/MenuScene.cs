/*
 * Builds the whole menu scene in one static Build call, which keeps no state of its own: every
 * panel, label and button is wired into the fields of the components that use it. Build makes the
 * shared objects first (weapon tables, store carousel, save-game components, services, the HUD
 * text prefab), then each screen in turn, handing each button the panels it closes and opens.
 * Results and Back are helpers that Build calls for the result screens and for each panel's way
 * back.
 */
using UnityEngine;
using Soomla.Store.Example;

// Scene 0, the menu: main menu, settings, credits, stage and level selection, level briefing,
// pop-up, store, coin/gem shop and results, made in code from the scripts of src/.
// Objects are made in the order their Start methods need: the weapon tables and the store's
// carousel before InitialPlayerPrefs (its first-start upgrade uses both), the save-game seeds
// before the interface that shows them.
public static class MenuScene
{
	/// <summary>
	/// Display names of the six bows, in the same order as the carousel entries; the store loop
	/// reads BowNames[i] for i from 0 to 5, so the array needs at least six entries.
	/// </summary>
	static readonly string[] BowNames = { "Bow 1", "BLADE", "GLIDE", "ALPHA", "Silent Assasian", "Golden Phoenix" };

	/// <summary>
	/// Runs once per scene load. Later steps reuse objects made by earlier ones, so reordering the
	/// steps can leave a field pointing at something not yet made.
	/// </summary>
	public static void Build()
	{
		// The weapon and economy tables (tagged: the store, the level buttons and the results find it).
		GameObject weapons = Kit.Weapons();

		// The store's carousel: always active (its Awake and Start must have run before the
		// first-start upgrade refreshes it); what it shows sits in the StoreMenu panel.
		SwipeDetection carousel = Kit.Add<SwipeDetection>("Store");

		// Save-game seeds.
		GameObject manager = Kit.Obj("GameManager");
		// Its menu and store fields are filled only after the panels exist, later in this method,
		// while Build has not yet returned.
		InitialPlayerPrefs prefs = manager.AddComponent<InitialPlayerPrefs>();
		manager.AddComponent<LevelPrefs>();
		manager.AddComponent<ScenePrefs>();
		manager.AddComponent<CoinsPrefs>();
		manager.AddComponent<ScorePrefs>();

		// Services: analytics, sign-in, ads, achievements, the camera (video capture).
		GoogleAnalyticsV3 ga = Kit.Add<GoogleAnalyticsV3>("GoogleAnalytics");
		ga.gameObject.AddComponent<Analytics>().GoogleAnalyticPrefab = ga;
		GameObject services = Kit.Obj("Services");
		services.AddComponent<googleSignIn>();
		services.AddComponent<unityAdsInitialization>();
		services.AddComponent<AchievementListAndScripting>();
		Kit.Add<Camera>("Camera", null, "MainCamera").gameObject.AddComponent<CaptureFrame>();

		// One HUD text prefab, shared by the main menu's skill level and both result screens.
		GameObject hudText = Host.Prefab(Kit.Add<HUDText>("HUDText").gameObject);

		// The interface root; it plays the menu music.
		GameObject panel = Kit.Obj("Panel");
		panel.AddComponent<AudioSource>().clip = new AudioClip("MenuMusic");
		panel.AddComponent<MusicSourceScript>();
		Kit.Add<HUDRoot>("HUDRoot", panel);

		// The main menu is the only screen made active; every other screen uses Kit.Panel, so it
		// starts inactive until a button opens it.
		GameObject mainMenu = Kit.Obj("MainMenu", panel);
		GameObject settings = Kit.Panel("Settings", panel);
		GameObject credits = Kit.Panel("Credits", panel);
		GameObject stages = Kit.Panel("StageSelection", panel);
		GameObject levels = Kit.Panel("LevelSelection", panel);
		GameObject briefing = Kit.Panel("LevelBriefing", panel);
		GameObject popUp = Kit.Panel("PopUp", panel);
		GameObject store = Kit.Panel("StoreMenu", panel);
		GameObject shop = Kit.Panel("PurchaseMenu", panel);
		GameObject results = Kit.Panel("Results", panel);
		GameObject failed = Kit.Panel("ResultsFailed", panel);
		// The loading label is made active and then hidden at once; the briefing's PlayGameButton
		// gets it as its Loader.
		GameObject loading = Kit.Label("Loading", panel, "Loading...").gameObject;
		loading.SetActive(false);

		prefs.MainMenu = mainMenu;
		prefs.StatsMenu = results;
		prefs.StatsMenuIfFailed = failed;
		prefs.WeaponAndEconomyController = weapons;
		prefs.Store = carousel.gameObject;

		// Totals shown on every screen.
		GameObject bar = Kit.Obj("TopBar", panel);
		// These coin and gem labels are handed to the carousel as well, so the store writes to the
		// same labels the top bar shows.
		UILabel coins = Kit.Label("Coins", bar);
		coins.gameObject.AddComponent<CoinLabelScript>().CoinsLabel = coins;
		UILabel gems = Kit.Label("Gems", bar);
		gems.gameObject.AddComponent<GemsLabel>().GemLabel = gems;
		UILabel score = Kit.Label("Score", bar);
		score.gameObject.AddComponent<ScoresLabel>().ScoreLabel = score;

		// Main menu.
		PlayButtonScript play = Kit.Button<PlayButtonScript>("PlayButton", mainMenu);
		play.MainMenu = mainMenu;
		play.StageSelection = stages;
		// Its fields are set only after the store button exists, because it holds the play, store
		// and settings buttons; the cancel button below gets the same three.
		SettingsButtonScript settingsButton = Kit.Button<SettingsButtonScript>("SettingsButton", mainMenu);
		CartButtonScript cart = Kit.Button<CartButtonScript>("StoreButton", mainMenu);
		cart.toClose = mainMenu;
		cart.toOpen = store;
		settingsButton.SettingsMenu = settings;
		settingsButton.PlayButton = play.gameObject;
		settingsButton.CartButton = cart.gameObject;
		settingsButton.SettingsButton = settingsButton.gameObject;
		Kit.Button<RateusScript>("RateUsButton", mainMenu);
		Kit.Button<ShareButtonFacebook>("FacebookButton", mainMenu).gameObject.AddComponent<FaceBookSharing>().enabled = false;
		Kit.Button<googlePlayAchievement>("AchievementsButton", mainMenu);
		Kit.Button<googleLeaderBoard>("LeaderboardButton", mainMenu);
		Kit.SkillLevel(mainMenu, hudText);
		CaptionsScript captions = Kit.Add<CaptionsScript>("Captions", mainMenu);
		captions.Captions = new GameObject[4];
		for (int i = 0; i < 4; i++)
			captions.Captions[i] = Kit.Label("Caption" + (i + 1), captions.gameObject).gameObject;

		// Settings (over the main menu, whose three big buttons it hides), credits.
		Kit.SoundToggles(settings);
		// Leaving the main menu and settings for credits; the credits back button reopens the main
		// menu and, through OpenAnother, the settings panel too.
		CreditButtonScript creditsButton = Kit.Button<CreditButtonScript>("CreditsButton", settings);
		creditsButton.GoTo = credits;
		creditsButton.From = mainMenu;
		creditsButton.Close = settings;
		CancelButton cancel = Kit.Button<CancelButton>("CancelButton", settings);
		cancel.MainMenu = mainMenu;
		cancel.SettingsMenu = settings;
		cancel.PlayButton = play.gameObject;
		cancel.SettingsButton = settingsButton.gameObject;
		cancel.CartButton = cart.gameObject;
		CloseButtonCredits closeCredits = Kit.Button<CloseButtonCredits>("BackButton", credits);
		closeCredits.toClose = credits;
		closeCredits.toOpen = mainMenu;
		closeCredits.OpenAnother = settings;

		// Stage selection: Venice is always open; Paris and Dubai show their button only once
		// unlocked (the Stage2/Stage3 keys), a lock otherwise.
		Stage1Button venice = Kit.Button<Stage1Button>("Venice", stages);
		venice.StageSelection = stages;
		venice.LevelSelection = levels;
		venice.VeniceScore = Kit.Label("VeniceScore", venice.gameObject);
		venice.VeniceCoins = Kit.Label("VeniceCoins", venice.gameObject);
		venice.VeniceStars = Kit.Label("VeniceStars", venice.gameObject);
		venice.VeniceGems = Kit.Label("VeniceGems", venice.gameObject);
		// The Paris button sits inside its own container, so Stage2Enable toggles the whole
		// container, while the lock label is a sibling under the stage panel and stays outside
		// that toggle.
		GameObject parisOpen = Kit.Obj("ParisUnlocked", stages);
		Stage2Button paris = Kit.Button<Stage2Button>("Paris", parisOpen);
		paris.StageSelection = stages;
		paris.LevelSelection = levels;
		paris.Stage2Enable = parisOpen;
		paris.Stage2Disable = Kit.Label("ParisLocked", stages, "Locked").gameObject;
		paris.ParisScore = Kit.Label("ParisScore", paris.gameObject);
		paris.ParisCoins = Kit.Label("ParisCoins", paris.gameObject);
		paris.ParisStars = Kit.Label("ParisStars", paris.gameObject);
		paris.ParisGems = Kit.Label("ParisGems", paris.gameObject);
		GameObject dubaiOpen = Kit.Obj("DubaiUnlocked", stages);
		Stage3Button dubai = Kit.Button<Stage3Button>("Dubai", dubaiOpen);
		dubai.StageSelection = stages;
		dubai.LevelSelection = levels;
		dubai.Stage3Enable = dubaiOpen;
		dubai.Stage3Disable = Kit.Label("DubaiLocked", stages, "Locked").gameObject;
		dubai.DubaiScore = Kit.Label("DubaiScore", dubai.gameObject);
		dubai.DubaiCoins = Kit.Label("DubaiCoins", dubai.gameObject);
		dubai.DubaiStars = Kit.Label("DubaiStars", dubai.gameObject);
		dubai.DubaiGems = Kit.Label("DubaiGems", dubai.gameObject);
		// Parent and From are the same panel: the back button lives in the screen it closes.
		Back(stages, mainMenu, stages);

		// Level selection: 21 slots, each an unlocked button (with its stars) and a lock. The
		// buttons are built active so their Start has run before the first refresh hides some.
		LevelSelectionScript selection = levels.AddComponent<LevelSelectionScript>();
		// Slot names use two digits, so i = 8 gives "level09" and i = 20 gives "level21".
		selection.StageLevels = new LevelSelectionScript.Levels[21];
		for (int i = 0; i < 21; i++)
		{
			string name = "level" + (i + 1).ToString("00");
			PlaySelectedLevel button = Kit.Button<PlaySelectedLevel>(name + "_UnLock", levels);
			button.toClose = levels;
			button.toOpen = briefing;
			button.PopUpMenu = popUp;
			button.LevelSelectionMenu = levels;
			button.GoogleAnalyticsPrefab = ga;
			LevelSelectionScript.Levels slot = new LevelSelectionScript.Levels();
			slot.UnLockedObject = button.gameObject;
			slot.Star1 = Kit.Sprite(name + "_Star1", button.gameObject).gameObject;
			slot.Star2 = Kit.Sprite(name + "_Star2", button.gameObject).gameObject;
			slot.Star3 = Kit.Sprite(name + "_Star3", button.gameObject).gameObject;
			// The lock is made under the level panel, not under the button, so hiding an unlocked
			// button leaves its lock in place.
			slot.LockedObject = Kit.Sprite(name + "_Lock", levels).gameObject;
			selection.StageLevels[i] = slot;
		}
		Back(levels, stages, levels);

		// Level briefing: the score and targets to reach, and the start.
		LevelRequirements requirements = briefing.AddComponent<LevelRequirements>();
		requirements.RequiredScoreLabel = Kit.Label("RequiredScore", briefing);
		requirements.FirstTraget = Kit.Label("Target1", briefing);
		requirements.SecondTarget = Kit.Label("Target2", briefing);
		requirements.ThirdTarget = Kit.Label("Target3", briefing);
		Kit.Button<PlayGameButton>("PlayGameButton", briefing).Loader = loading;
		Back(briefing, levels, briefing);

		// Pop-up: what to unlock or upgrade before the level opens.
		PopUpMenuScript popUpScript = popUp.AddComponent<PopUpMenuScript>();
		popUpScript.MessageLabel = Kit.Label("Message", popUp);
		popUpScript.Numerics1Label = Kit.Label("Numerics1", popUp);
		StoreButtonInPopUpMenu popUpStore = Kit.Button<StoreButtonInPopUpMenu>("StoreButton", popUp);
		popUpStore.GoTo = store;
		popUpStore.From = popUp;
		Back(popUp, levels, popUp);

		// The coin and gem shop: packs (billing), rewarded videos, restoring no-ads.
		GameObject coinGui = Kit.Obj("CoinPacks", shop);
		GameObject gemGui = Kit.Obj("GemPacks", shop);
		GameObject noVideo = Kit.Label("NoVideoAvailable", shop, "No video available").gameObject;
		// Four arrays lined up by index: 0 to 3 are coin packs, 4 to 7 gem packs. For example, i =
		// 5 gives the pack button "50GemCash", the video button "20Videos50Gems", and the label
		// "VideoGems2" with the text "n / 500", where n is the saved "20VideoGems" count (0 if
		// never saved).
		string[] packs = { "10CoinCash", "22CoinCash", "35CoinCash", "50CoinCash", "20GemCash", "50GemCash", "100GemCash", "200GemCash" };
		string[] videos = { "10Videos10Coins", "20Videos22Coins", "25Videos35Coins", "30Videos50Coins", "10Videos20Gems", "20Videos50Gems", "25Videos100Gems", "30Videos200Gems" };
		string[] counters = { "10VideoCoins", "20VideoCoins", "25VideoCoins", "30VideoCoins", "10VideoGems", "20VideoGems", "25VideoGems", "30VideoGems" };
		int[] targets = { 250, 500, 750, 1000, 250, 500, 750, 1000 };
		UILabel[] videoLabels = new UILabel[8];
		for (int i = 0; i < 8; i++)
		{
			GameObject group = i < 4 ? coinGui : gemGui;
			Kit.Button<PurchseScript>(packs[i], group);
			videoLabels[i] = Kit.Label((i < 4 ? "VideoCoins" : "VideoGems") + (i % 4 + 1), group, PlayerPrefs.GetInt(counters[i]) + " / " + targets[i]);
		}
		// A second loop, because every video button is given all eight labels, and those exist
		// only once the first loop has finished.
		for (int i = 0; i < 8; i++)
		{
			VideoAdImplementaion video = Kit.Button<VideoAdImplementaion>(videos[i], i < 4 ? coinGui : gemGui);
			video.VideoLabelCoins1 = videoLabels[0];
			video.VideoLabelCoins2 = videoLabels[1];
			video.VideoLabelCoins3 = videoLabels[2];
			video.VideoLabelCoins4 = videoLabels[3];
			video.VideoLabelGems1 = videoLabels[4];
			video.VideoLabelGems2 = videoLabels[5];
			video.VideoLabelGems3 = videoLabels[6];
			video.VideoLabelGems4 = videoLabels[7];
			video.NoVideoAvailable = noVideo;
		}
		Kit.Button<RestoreButton>("RestoreButton", shop);
		CloseButtonStore closeShop = Kit.Button<CloseButtonStore>("BackButton", shop);
		closeShop.toClose = shop;
		closeShop.toOpen = store;

		// The store: the bow carousel with its bars, labels and prices, the upgrades, the time
		// upgrade and the ways to the shop.
		carousel.Bows = new GameObject[6];
		carousel.BowsTags = new UISprite[6];
		for (int i = 0; i < 6; i++)
		{
			// Each carousel entry is a sprite under the store panel carrying its 1-based
			// WeaponNumber, a tag sprite and its name label.
			GameObject bow = Kit.Sprite("Bow" + (i + 1), store).gameObject;
			bow.AddComponent<WeaponNumber>().weaponNumber = i + 1;
			carousel.Bows[i] = bow;
			carousel.BowsTags[i] = Kit.Sprite("Bow" + (i + 1) + "Tag", bow);
			Kit.Label("Bow" + (i + 1) + "Name", bow, BowNames[i]);
		}
		carousel.SwipeSound = new AudioClip("Swipe");
		carousel.TextLabel = Kit.Label("BowTitle", store, "Bow");
		carousel.RangeStabilityZoomLabel = Kit.Label("StatsCaption", store, "Range  Stability  Zoom");
		// Each stat bar holds two fills, the current value at fills[2i] and the next tier at
		// fills[2i+1]; for example, stability (i = 1) uses fills[2] and fills[3]. The grey sprite
		// of each stat sits beside its bar, not inside it.
		UISprite[] fills = new UISprite[6];
		GameObject[] bars = new GameObject[3], greys = new GameObject[3];
		string[] stats = { "Range", "Stability", "Zoom" };
		for (int i = 0; i < 3; i++)
		{
			bars[i] = Kit.Obj(stats[i] + "Bar", store);
			fills[2 * i] = Kit.Sprite(stats[i], bars[i]);
			fills[2 * i + 1] = Kit.Sprite(stats[i] + "Next", bars[i]);
			greys[i] = Kit.Sprite(stats[i] + "Grey", store).gameObject;
		}
		carousel.RangeBar = bars[0];
		carousel.StabilityBar = bars[1];
		carousel.ZoomBar = bars[2];
		carousel.RangeSprite1 = fills[0];
		carousel.RangeSprite2 = fills[1];
		carousel.StabilitySprite1 = fills[2];
		carousel.StabilitySprite2 = fills[3];
		carousel.ZoomSprite1 = fills[4];
		carousel.ZoomSprite2 = fills[5];
		carousel.RangeSpriteGrey = greys[0];
		carousel.StabilitySpriteGrey = greys[1];
		carousel.ZoomSpriteGrey = greys[2];
		// The range and zoom purchase buttons and their price and info labels are grouped under
		// one object, given to the carousel as ButtonMenu.
		GameObject upgradeButtons = Kit.Obj("Upgrades", store);
		carousel.ButtonMenu = upgradeButtons;
		Kit.Button<RangePurchaseButton>("RangePurchaseButton", upgradeButtons);
		carousel.NextUpgradePriceLabel = Kit.Label("UpgradePrice", upgradeButtons);
		carousel.RLabel = Kit.Label("RangeInfo", upgradeButtons);
		carousel.SLabel = Kit.Label("StabilityInfo", upgradeButtons);
		Kit.Button<ZoomPurchaseButton>("ZoomPurchaseButton", upgradeButtons);
		carousel.NextUpgradePriceLabelZoom = Kit.Label("ZoomPrice", upgradeButtons);
		carousel.ZLabel = Kit.Label("ZoomInfo", upgradeButtons);
		GameObject bowButton = Kit.Button<BowPurchaseButton>("BowPurchaseButton", store).gameObject;
		carousel.PurchaseButton = bowButton;
		carousel.BowPriceLabel = Kit.Label("BowPrice", bowButton);
		carousel.CoinSprite = Kit.Sprite("CoinIcon", bowButton).gameObject;
		// The same array that Kit.Weapons gives WeaponPurchaseRecord, so the carousel and the
		// purchase record read one star table.
		carousel.SkillLevelsForBows = Kit.StarsForBows;
		carousel.CoinsLabel = coins;
		carousel.GemsLabel = gems;
		carousel.PurchaseGui = shop;
		carousel.StoreGui = store;
		carousel.CoinGui = coinGui;
		carousel.GemGui = gemGui;

		// The price label reaches the button in two forms: the UILabel as TimePurchasePrice and
		// its game object as DurationPriceLabel.
		DurationPurhaseButton duration = Kit.Button<DurationPurhaseButton>("DurationButton", store);
		duration.DurationButton = duration.gameObject;
		duration.DurationForeGround = Kit.Sprite("Duration", store);
		duration.DurationMidGround = Kit.Sprite("DurationNext", store);
		duration.TimePurchasePrice = Kit.Label("DurationPrice", store);
		duration.DurationPriceLabel = duration.TimePurchasePrice.gameObject;
		duration.DurationTagLabel = Kit.Label("DurationTag", store, "+10 s").gameObject;
		duration.toOpen = shop;
		duration.toOpen1 = gemGui;
		duration.toClose = store;
		duration.toClose1 = coinGui;

		// The coin and gem buttons both open the purchase panel; each shows its own pack group and
		// hides the other.
		AddCoinsButton addCoins = Kit.Button<AddCoinsButton>("AddCoinsButton", store);
		addCoins.toClose = store;
		addCoins.toOpen = shop;
		addCoins.CloseGemGUI = gemGui;
		addCoins.OpenCoinGUI = coinGui;
		addCoins.GoogleAnalyticPrefab = ga;
		AddGemButton addGems = Kit.Button<AddGemButton>("AddGemButton", store);
		addGems.toClose = store;
		addGems.toOpen = shop;
		addGems.OpenGemGUI = gemGui;
		addGems.CloseCoinGUI = coinGui;
		addGems.GoogleAnalyticPrefab = ga;
		BackButtonInStore storeBack = Kit.Button<BackButtonInStore>("BackButton", store);
		storeBack.From = store;
		storeBack.LevelSelection = levels;
		storeBack.MainMenu = mainMenu;

		// Results after a level (InitialPlayerPrefs opens one when the menu loads after play).
		Results(results, levels, mainMenu, hudText);
		Results(failed, levels, mainMenu, hudText);
		StoreButtonFailedStats failedStore = Kit.Button<StoreButtonFailedStats>("StoreButton", failed);
		failedStore.StoreObject = store;
		failedStore.FailedStatsObject = failed;
	}

	// The results screen: level, cleared or not, stars, score and coins counting up, the new-bow
	// notice; replay, on to level selection, back to the main menu.
	static void Results(GameObject screen, GameObject levels, GameObject mainMenu, GameObject hudText)
	{
		// Each result screen gets its own score-count AudioSource; the failed and new-bow clips go
		// to LevelJustPlayed as fields instead.
		screen.AddComponent<AudioSource>().clip = new AudioClip("ScoreCount");
		LevelJustPlayed result = screen.AddComponent<LevelJustPlayed>();
		result.LevelPlayed = Kit.Label("LevelPlayed", screen);
		// The cleared text is the default; the label object goes to LevelJustPlayed as
		// LevelClearedOrNot.
		result.LevelClearedOrNot = Kit.Label("LevelCleared", screen, "Level Cleared").gameObject;
		result.FirstStar = Kit.Sprite("Star1", screen).gameObject;
		result.SecondStar = Kit.Sprite("Star2", screen).gameObject;
		result.ThirdStar = Kit.Sprite("Star3", screen).gameObject;
		result.BlackStar1 = Kit.Sprite("BlackStar1", screen).gameObject;
		result.BlackStar2 = Kit.Sprite("BlackStar2", screen).gameObject;
		result.BlackStar3 = Kit.Sprite("BlackStar3", screen).gameObject;
		result.ScoresGet = Kit.Label("ScoreGot", screen, "0");
		result.CoinsGet = Kit.Label("CoinsGot", screen, "0");
		result.MissionFailedSound = new AudioClip("MissionFailed");
		result.newBowSound = new AudioClip("NewBow");
		result.HudTextObject = hudText;
		result.NotifyForNewBow = Kit.Label("NewBowNotice", screen, "A new bow can be unlocked in the store").gameObject;
		result.NotifyForNewBow.SetActive(false);
		Kit.Button<ReplayButton>("ReplayButton", screen);
		PlayButtonInStatsMenu next = Kit.Button<PlayButtonInStatsMenu>("NextButton", screen);
		next.toClose = screen;
		next.toOpen = levels;
		// A BackButton under the name MainMenuButton, taking the result screen back to the main
		// menu.
		Back(screen, mainMenu, screen, "MainMenuButton");
	}

	/// <summary>
	/// Makes a tappable BackButton named name under parent, with GoTo as the panel it opens and
	/// From as the one it closes; callers mostly pass the same panel as parent and From.
	/// </summary>
	static void Back(GameObject parent, GameObject goTo, GameObject from, string name = "BackButton")
	{
		BackButton back = Kit.Button<BackButton>(name, parent);
		back.GoTo = goTo;
		back.From = from;
	}
}

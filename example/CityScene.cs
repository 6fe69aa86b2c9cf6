using System;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

// Scenes 1-3, the cities Venice, Paris and Dubai, made in code from the scripts of src/: one
// builder, with each city's moving targets as the extra.
// Geometry: the player stands at the origin looking along +z; eye, bow and arrows start at height
// 0, the ground's top is at -5. Arrows fly at ArrowSpeed under gravity. Every target stands on an
// aim line (a direction a swipe to the limits of SwipeRotationPlayer points: 25 degrees left,
// right, up or down, or half-way) at the height the arrow has dropped to there, so a shot along
// the line meets it; the bullseye boards stand straight ahead, so a tap with no swipe hits one.
// The level's mission (score and targets) comes from LevelRequirements, as the briefing shows it.
public static class CityScene
{
	const float ArrowSpeed = 40f, Gravity = 9.81f, Muzzle = 0.6f, Turn = 25f, GroundTop = -5f;
	static readonly string[] Cities = { "Menu", "Venice", "Paris", "Dubai" };

	// Mission targets: the briefing's word, the name Mission and ArrowPhysics use, the tag of the
	// object an arrow hits, and where it stands (its order of aim lines; none: it moves, on a
	// boat, car or camel).
	static readonly string[,] Kinds = {
		{ "camel", "CamelBell", "CamelBell", "" }, { "car", "CarLight", "CarLight", "" }, { "boat", "BoatTarget", "BoatTarget", "" },
		{ "can", "Can", "Can", "0" }, { "bottle", "Bottle", "Bottle", "0" }, { "apple", "Apple", "Apple", "0" },
		{ "tennis", "TennisBall", "TennisBall", "0" }, { "beach", "BeachBall", "BeachBall", "0" }, { "balloon", "Baloon", "Baloon", "1" },
		{ "lamp", "LampPointer", "Lamp", "2" }, { "coconut", "CoconutPointer", "Coconut", "2" }, { "post", "PostBoxPointer", "PostBox", "3" } };

	// Aim lines as (pitch, yaw) in units of the swipe limit (pitch 1 looks up): level left and
	// right, up-left, up-right, down-left, down-right, up, down, then the half-way lines. A swipe
	// that turns to the limit leaves that axis there, so the lines that keep one axis at 0 (up,
	// down) can only be reached before the first sideways swipe, and the half-way lines only by
	// fine swipes. The orders below (ground targets, balloons, lamps and coconuts, post boxes,
	// the spare of a target that stays) use them in that light, and leave the level lines, where
	// the boats, cars and camels cross, to targets that go when hit.
	static readonly float[,] Lines = { { 0, -1 }, { 0, 1 }, { 1, -1 }, { 1, 1 }, { -1, -1 }, { -1, 1 }, { 1, 0 }, { -1, 0 },
		{ 0.5f, -0.5f }, { 0.5f, 0.5f }, { 0, -0.5f }, { 0, 0.5f }, { -0.5f, -0.5f }, { -0.5f, 0.5f } };
	static readonly int[][] Orders = {
		new[] { 0, 1, 2, 3, 4, 5, 6, 7 },
		new[] { 2, 3, 0, 1, 6, 4, 5 },
		new[] { 2, 3, 6, 4, 5, 7, 8, 9 },
		new[] { 4, 5, 7, 2, 3, 6, 12, 13 },
		new[] { 8, 9, 12, 13, 10, 11 } };

	// The pitch (+25 or -25) that looks up; the engine decides the sign.
	static float up;

	public static void Build(int index)
	{
		up = (Quaternion.Euler(Turn, 0, 0) * Vector3.forward).y > 0 ? Turn : -Turn;
		int level = InitialPlayerPrefs.CurrentPlayingLevel;
		string[] goals;
		int requiredScore = Requirements(out goals);
		Mission.TargetClass[] targets = new Mission.TargetClass[3];
		int[] kinds = new int[3];
		for (int i = 0; i < 3; i++)
			targets[i] = Goal(goals[i], out kinds[i]);

		// Weapon tables (BoatTarget and TyreMovement read the range), the save-game's level slots.
		Kit.Weapons();
		Kit.Obj("CoinsRecords").AddComponent<CoinsRecords>();

		// Prefabs: HUD text, hit effect, arrow, bullseye board.
		GameObject hudText = Host.Prefab(Kit.Add<HUDText>("HUDText").gameObject);
		projectileScript spark = Kit.Add<projectileScript>("HitEffect");
		spark.muzzleVelocity = new Vector3(0, 2, 0);
		spark.TTL = 0.5f;
		Host.Prefab(spark.gameObject);
		GameObject arrow = Arrow(hudText, spark.gameObject);
		GameObject board = Board();

		// The player (music, a collider the bow's arrows ignore), its camera and the six bows.
		GameObject player = Kit.Obj("Player", null, "Player");
		Sphere(player, 0.3f, false);
		player.AddComponent<AudioSource>().clip = new AudioClip(Cities[index] + "Music");
		player.AddComponent<MusicSourceScript>();
		GameObject eye = Kit.Obj("Main Camera", player, "MainCamera");
		Camera camera = eye.AddComponent<Camera>();
		SwipeRotationPlayer aim = eye.AddComponent<SwipeRotationPlayer>();
		aim.player = player.transform;
		aim.Noise = true;
		eye.AddComponent<PinchZoom>();
		eye.AddComponent<CaptureFrame>();

		// The interface (moved far off the play field at the end, so its controls' colliders
		// stay out of the arrows' way).
		GameObject ui = Kit.Obj("UI Root");
		ui.AddComponent<HUDRoot>();
		Tagged(Kit.Label("TimerLabel", ui, "100"), "TimerLabel");
		Tagged(Kit.Label("ScoreLabel", ui, "0"), "ScoreLabel");
		Kit.Label("LevelLabel", ui, Cities[index] + " - Level " + level);
		Kit.SkillLevel(ui, hudText);
		GameObject redDot = Kit.Sprite("RedDot", ui).gameObject;
		GameObject scope = Kit.Sprite("ScopeOverlay", ui).gameObject;
		GameObject buttons = Kit.Obj("GameButtons", ui);
		PauseResume pause = Kit.Button<PauseResume>("PauseButton", buttons);
		ZoomFunctionalityScript zoom = Kit.Button<ZoomFunctionalityScript>("ZoomButton", buttons, "ZoomReload");

		GameObject bows = Kit.Obj("Bows", eye);
		BowPhysics[] allBows = new BowPhysics[6];
		zoom.AllBows = new GameObject[6];
		zoom.AllArrows = new GameObject[6];
		AudioSource[] sounds = new AudioSource[6];
		for (int i = 0; i < 6; i++)
		{
			GameObject holder = Kit.Obj("Bow" + (i + 1), bows);
			sounds[i] = holder.AddComponent<AudioSource>();
			BowPhysics bow = allBows[i] = holder.AddComponent<BowPhysics>();
			GameObject model = zoom.AllBows[i] = Kit.Obj("Bow" + (i + 1) + "Model", holder);
			Animation clips = model.AddComponent<Animation>();
			clips.AddState("idle", 1f);
			clips.AddState("load", 0.5f);
			bow.anim = model;
			bow.ArrowToHide = zoom.AllArrows[i] = Kit.Obj("NockedArrow", model);
			bow.launchPosition = bow.launchPosition1 = At(Kit.Obj("LaunchPosition1", holder), new Vector3(0, 0, Muzzle));
			bow.launchPosition2 = At(Kit.Obj("LaunchPosition2", holder), new Vector3(0, 0, Muzzle));
			bow.arrowPrefab = arrow;
			bow.soundFire = new AudioClip("BowFire");
			bow.mainCamera = camera;
			bow.zoomSpeed = 2f;
			bow.HideRedDot = redDot;
			holder.SetActive(i + 1 == PlaySelectedLevel.BowNumber);
		}

		// GamePlay: the boards' spawn points straight ahead, shooting, sound effects, wind.
		GameObject gamePlayObject = Kit.Obj("GamePlay", null, "GamePlay");
		GamePlay gamePlay = gamePlayObject.AddComponent<GamePlay>();
		gamePlay.BullsEyePrefab = board;
		gamePlay.SpawnPoints = new Transform[3];
		for (int i = 0; i < 3; i++)
		{
			// The arrow meets a board about 1.5 m before its centre, so the centre sits at the
			// arrow's height there.
			float d = 12 + 3 * i;
			gamePlay.SpawnPoints[i] = At(Kit.Obj("SpawnPoint" + (i + 1), gamePlayObject), new Vector3(0, -Drop(d - 1.5f), Muzzle + d)).transform;
		}
		gamePlay.SoundEffectSources = sounds;
		gamePlayObject.AddComponent<GamePlayGuiScript>().AllBows = allBows;
		gamePlayObject.AddComponent<WindPhysics>();

		// The mission: countdown, score, targets.
		GameObject missionObject = Kit.Obj("MissionController", null, "MissionController");
		AudioSource tick = missionObject.AddComponent<AudioSource>();
		tick.clip = new AudioClip("CountDown");
		tick.enabled = false;
		Mission mission = missionObject.AddComponent<Mission>();
		mission.isTimeDependant = true;
		mission.MinScoreReqToClearLevel = requiredScore;
		mission.MaximumPrizeMoneyForLevel = requiredScore / 10;
		mission.TargetNatureStatic = true;
		mission.Target1 = targets[0];
		mission.Target2 = targets[1];
		mission.Target3 = targets[2];

		// The first board, and the level's standing targets in three layouts (one picked at random).
		GameObject firstBoard = (GameObject)Object.Instantiate(board, gamePlay.SpawnPoints[1].position, Quaternion.identity);
		RandomTests tests = Kit.Add<RandomTests>("RandomTests");
		tests.Pivot = firstBoard.transform.FindChild("PivotPoint");
		tests.EndPoint = firstBoard.transform.FindChild("Edge");
		GameController layouts = Kit.Add<GameController>("GameController");
		layouts.Levels = new GameObject[3];
		for (int k = 0; k < 3; k++)
			layouts.Levels[k] = Layout(k, targets, kinds);
		Sphere(Kit.Obj("Ground"), 1000f, true).transform.position = new Vector3(0, GroundTop - 1000f, 0);
		if (index == 1)
			Venice();
		else if (index == 2)
			Paris();
		else if (index == 3)
			Dubai();

		// Level 1 hints.
		TutorialLabels tutorial = Kit.Add<TutorialLabels>("Tutorial", ui);
		tutorial.Label1 = Kit.Label("Hint1", tutorial.gameObject, Hint(goals[0])).gameObject;
		tutorial.Label2 = Kit.Label("Hint2", tutorial.gameObject, Hint(goals[1])).gameObject;
		tutorial.Label3 = Kit.Label("Hint3", tutorial.gameObject, Hint(goals[2])).gameObject;
		tutorial.ZoomGuideLabel = Kit.Label("ZoomGuideLabel", tutorial.gameObject, "Tap the scope to zoom in").gameObject;
		tutorial.HitTargetBoardLabel = Kit.Label("HitTargetBoardLabel", tutorial.gameObject, "Tap to shoot at the target board").gameObject;
		tutorial.PauseLabel = Kit.Label("PauseLabel", tutorial.gameObject, "Tap pause to see your mission").gameObject;
		tutorial.PauseLabel.SetActive(false);
		zoom.ZoomTexture = scope;
		zoom.LabelsToTurnOff = tutorial.ZoomGuideLabel;
		zoom.LabelsToTurnOn = tutorial.HitTargetBoardLabel;

		// The pause menu (the mission and its stars; resume, replay, main menu, settings).
		GameObject pauseMenu = Kit.Panel("PauseMenu", ui);
		StarsOnPauseMenu stars = pauseMenu.AddComponent<StarsOnPauseMenu>();
		stars.Star1 = Star("Star1", pauseMenu);
		stars.Star2 = Star("Star2", pauseMenu);
		stars.Star3 = Star("Star3", pauseMenu);
		Kit.Label("RequiredScore", pauseMenu, requiredScore.ToString());
		for (int i = 0; i < 3; i++)
			Kit.Label("Target" + (i + 1), pauseMenu, goals[i] ?? "");
		GameObject missionLabel = Kit.Label("MissionLabel", pauseMenu, "Score " + requiredScore + " and hit the targets before the time runs out").gameObject;
		missionLabel.SetActive(false);
		PlayButtonInStatsMenu resume = Kit.Button<PlayButtonInStatsMenu>("ResumeButton", pauseMenu);
		resume.toClose = pauseMenu;
		resume.toOpen = buttons;
		Kit.Button<ReplayButton>("ReplayButton", pauseMenu);
		Kit.Button<MainMenuButtonGamePlay>("MainMenuButton", pauseMenu);
		GameObject settings = Kit.Panel("SettingsMenu", ui);
		SettingsGamePlay settingsButton = Kit.Button<SettingsGamePlay>("SettingsButton", pauseMenu);
		settingsButton.toOpen = settings;
		settingsButton.toClose = pauseMenu;
		Kit.SoundToggles(settings);
		CancelButtonGamePlay cancel = Kit.Button<CancelButtonGamePlay>("CancelButton", settings);
		cancel.toOpen = pauseMenu;
		cancel.toClose = settings;

		// Pausing hides the game's buttons (the pause button and the scope) and the red dot;
		// resuming opens the buttons again (BowPhysics shows the red dot).
		pause.PauseButton = buttons;
		pause.ResumeButton = resume.gameObject;
		pause.PauseMenu = pauseMenu;
		pause.ButtonsToHide = new[] { redDot };
		pause.PauseLabel = tutorial.PauseLabel;
		pause.MissionLabel = missionLabel;
		pause.BoardLabel = tutorial.HitTargetBoardLabel;
		pause.ZoomGuideLabel = tutorial.ZoomGuideLabel;

		ui.transform.position = new Vector3(0, 1000, 0);
	}

	// The level's required score and its three goals ("2 Lamps"), as LevelRequirements gives
	// them for the selected stage and level (read from a component that never runs).
	static int Requirements(out string[] goals)
	{
		GameObject data = Kit.Panel("LevelData");
		LevelRequirements req = data.AddComponent<LevelRequirements>();
		req.GetScoreReqForVenice();
		req.VeniceTargets();
		req.GetScoreReqForParis();
		req.ParisTargets();
		req.GetScoreReqForDubai();
		req.DubaiTargets();
		goals = new[] { req.ReqTarget1, req.ReqTarget2, req.ReqTarget3 };
		Object.Destroy(data);
		return req.ReqScores;
	}

	// "2 Lamps" as Mission's target (2, LampPointer), and its row in Kinds (-1: none).
	static Mission.TargetClass Goal(string goal, out int kind)
	{
		Mission.TargetClass target = new Mission.TargetClass();
		kind = -1;
		if (string.IsNullOrEmpty(goal))
			return target;
		string[] words = goal.Split(new[] { ' ' }, 2);
		target.NoOfTargets = int.Parse(words[0]);
		for (int k = 0; k < Kinds.GetLength(0) && kind < 0; k++)
			if (words[1].ToLowerInvariant().StartsWith(Kinds[k, 0]))
				kind = k;
		if (kind >= 0)
			target.TargetName = Kinds[kind, 1];
		return target;
	}

	static string Hint(string goal) { return string.IsNullOrEmpty(goal) ? "" : "Hit " + goal; }

	// How far an arrow has dropped after s metres (ArrowPhysics: move, then gravity, each step).
	static float Drop(float s)
	{
		float t = s / ArrowSpeed;
		return Gravity * t * (t - Host.Step) / 2;
	}

	// Where an arrow shot at (pitch, yaw) is after s metres.
	static Vector3 OnLine(float pitch, float yaw, float s)
	{
		Vector3 p = Quaternion.Euler(pitch, yaw, 0) * new Vector3(0, 0, Muzzle + s);
		p.y -= Drop(s);
		return p;
	}

	// The height a level shot 25 degrees to the side has at the distance z ahead (for the lanes
	// of boats, cars and camels; their bodies go 2 m lower, out of the shot's way).
	static float LaneHeight(float z) { return -Drop(z / (float)Math.Cos(Turn * Math.PI / 180) - Muzzle); }

	static GameObject At(GameObject go, Vector3 local)
	{
		go.transform.localPosition = local;
		return go;
	}

	static SphereCollider Sphere(GameObject go, float radius, bool trigger)
	{
		SphereCollider c = go.AddComponent<SphereCollider>();
		c.radius = radius;
		c.isTrigger = trigger;
		return c;
	}

	static void Tagged(Component c, string tag) { c.gameObject.tag = tag; }

	static UISprite Star(string name, GameObject parent)
	{
		UISprite star = Kit.Sprite(name, parent);
		star.color = Color.gray;
		return star;
	}

	// The arrow: a small trigger with a rigidbody; it flies, scores what it meets and shows HUD texts.
	static GameObject Arrow(GameObject hudText, GameObject effect)
	{
		GameObject arrow = Kit.Obj("Arrow", null, "Arrow");
		Sphere(arrow, 0.1f, true);
		arrow.AddComponent<Rigidbody>();
		ArrowPhysics flight = arrow.AddComponent<ArrowPhysics>();
		flight.arrowRotation = Kit.Obj("ArrowModel", arrow).transform;
		flight.arrowSpeed = ArrowSpeed;
		flight.gravity = Gravity;
		flight.HudTextObject = hudText;
		flight.TargetHitEffect = flight.TargetFruitEffect = effect;
		foreach (FieldInfo f in typeof(ArrowPhysics).GetFields())
			if (f.FieldType == typeof(AudioClip))
				f.SetValue(flight, new AudioClip(f.Name));
		return Host.Prefab(arrow);
	}

	// The bullseye board: a trigger named BullsEye with its PivotPoint (the centre the rings are
	// measured from), a spinning face, a pulsing light, an edge point, and a stand that scores a
	// little on its own (BullsEyeScoringSystem) and puts up a new board.
	static GameObject Board()
	{
		GameObject board = Kit.Obj("BullsEye");
		Sphere(board, 1.2f, true);
		Kit.Obj("PivotPoint", board);
		RotateTarget face = Kit.Add<RotateTarget>("Face", board);
		face.RotateDirection = Vector3.forward;
		face.RotorSpeed = 30f;
		Light light = Kit.Add<Light>("Light", board);
		BullsEyeLighting pulse = light.gameObject.AddComponent<BullsEyeLighting>();
		pulse.intensity1 = 0.5f;
		pulse.intensity2 = 1.5f;
		At(Kit.Obj("Edge", board), new Vector3(1.2f, 0, 0));
		GameObject stand = At(Kit.Obj("Stand", board), new Vector3(0, -2f, 0));
		Sphere(stand, 0.6f, true);
		stand.AddComponent<BullsEyeScoringSystem>().score = 100;
		return Host.Prefab(board);
	}

	// One layout of the level's standing targets: a target that goes when hit stands with its
	// spare in a row on one aim line (each shot along it meets the next); a lamp, post box or
	// coconut stays when hit, so each of those (and a spare) gets a line of its own. The layouts
	// differ in distance.
	static GameObject Layout(int k, Mission.TargetClass[] targets, int[] kinds)
	{
		GameObject root = Kit.Obj("Targets" + (k + 1));
		bool[] used = new bool[Lines.GetLength(0)];
		for (int t = 0; t < 3; t++)
		{
			if (kinds[t] < 0 || Kinds[kinds[t], 3] == "")
				continue;
			int[] order = Orders[int.Parse(Kinds[kinds[t], 3])];
			bool stays = targets[t].TargetName.EndsWith("Pointer");
			int count = targets[t].NoOfTargets + 1;
			for (int n = 0; n < (stays ? count : 1); n++)
			{
				int line = Free(stays && n == count - 1 ? Orders[4] : order, used);
				for (int i = 0; i < (stays ? 1 : count); i++)
				{
					bool low = Lines[line, 0] < 0;
					float s = low ? 4 + 0.5f * k + 1.5f * i : 6 + k + 2.5f * i;
					Target(root, kinds[t], OnLine(Lines[line, 0] * up, Lines[line, 1] * Turn, s));
				}
			}
		}
		return Host.Prefab(root);
	}

	// The first free line in that order, else any free line (else line 0 again).
	static int Free(int[] order, bool[] used)
	{
		int line = Array.FindIndex(used, u => !u);
		foreach (int l in order)
			if (!used[l])
			{
				line = l;
				break;
			}
		line = Math.Max(line, 0);
		used[line] = true;
		return line;
	}

	// A standing target: a trigger tagged for ArrowPhysics. A tennis ball's trigger is a child (a
	// hit takes its stand); a lamp, post box or coconut has a highlighted pointer that a hit turns off.
	static void Target(GameObject parent, int kind, Vector3 at)
	{
		string mission = Kinds[kind, 1], tag = Kinds[kind, 2];
		GameObject target = At(Kit.Obj(tag, parent, mission == "TennisBall" ? null : tag), at);
		Sphere(mission == "TennisBall" ? At(Kit.Obj("Ball", target, tag), Vector3.zero) : target, 0.5f, true);
		if (mission.EndsWith("Pointer"))
			Highlighter(At(Kit.Obj("Pointer", target), new Vector3(0, 0.8f, 0)));
	}

	static GameObject Highlighter(GameObject go)
	{
		go.AddComponent<SpriteRenderer>();
		HighLighterScript glow = go.AddComponent<HighLighterScript>();
		glow.Color1 = Color.white;
		glow.Color2 = Color.red;
		glow.Speed = 2f;
		return go;
	}

	// Venice: boats cross the canal 24 m ahead, half of them with a target board; the canal's
	// ends take them away.
	static void Venice()
	{
		const float lane = 24f;
		BoatTraffic traffic = Kit.Add<BoatTraffic>("BoatTraffic");
		traffic.BoatTiming = 6f;
		traffic.Boat = new GameObject[2];
		for (int i = 0; i < 2; i++)
		{
			// Both face +x; the second has a negative speed and so goes the other way.
			float side = i == 0 ? -1 : 1;
			GameObject boat = At(Kit.Obj("Boat" + (i + 1), null, "Boat"), new Vector3(40 * side, LaneHeight(lane) - 2f, lane));
			boat.transform.rotation = Quaternion.LookRotation(Vector3.right);
			Sphere(boat, 1f, false);
			boat.AddComponent<Rigidbody>().isKinematic = true;
			boat.AddComponent<BoatSpeed>().SpeedOfBoat = -3f * side;
			GameObject board = Kit.Obj("BoatTarget", boat, "BoatTarget");
			board.transform.position = new Vector3(40 * side, LaneHeight(lane), lane);
			Sphere(board, 0.6f, true);
			boat.AddComponent<BoatTarget>().boatTarget = board;
			traffic.Boat[i] = Host.Prefab(boat);
			Sphere(Kit.Add<BoatCollider>("BoatCollider" + (i + 1)).gameObject, 2f, true).transform.position = new Vector3(46 * side, LaneHeight(lane) - 2f, lane);
		}
	}

	// Paris: every CarTime seconds a car in each lane (26 and 30 m ahead, going opposite ways),
	// half of them with a target light; the lanes' ends take them away.
	static void Paris()
	{
		TrafficGenerator traffic = Kit.Add<TrafficGenerator>("TrafficGenerator");
		traffic.CarTime = 8f;
		traffic.Lane1Cars = new GameObject[4];
		traffic.Lane2Cars = new GameObject[4];
		for (int lane = 1; lane <= 2; lane++)
		{
			float dir = lane == 1 ? 1 : -1, z = lane == 1 ? 26 : 30;
			for (int n = 0; n < 4; n++)
			{
				GameObject car = At(Kit.Obj("Lane" + lane + "Car" + (n + 1), null, "Cars"), new Vector3(-40 * dir, LaneHeight(z) - 2f, z));
				Sphere(car, 1.2f, false);
				car.AddComponent<Rigidbody>().isKinematic = true;
				car.AddComponent<Animator>();
				car.AddComponent<carAnimationController>().CarSpeed = 1f;
				if (lane == 1)
				{
					Animation drive = car.AddComponent<Animation>();
					drive.AddState("Lane1", 20f);
					car.AddComponent<animationScript>().ani = drive;
				}
				car.AddComponent<ClipMotion>().Velocity = new Vector3(dir * (5 + n), 0, 0);
				TyreMovement tyres = car.AddComponent<TyreMovement>();
				tyres.TyreSpeed = 360f;
				tyres.Tyre1 = Kit.Obj("Tyre1", car);
				tyres.Tyre2 = Kit.Obj("Tyre2", car);
				tyres.Tyre3 = Kit.Obj("Tyre3", car);
				tyres.Tyre4 = Kit.Obj("Tyre4", car);
				tyres.CarTarget = Kit.Obj("CarTarget", car, "CarLight");
				tyres.CarTarget.transform.position = new Vector3(-40 * dir, LaneHeight(z), z);
				Sphere(tyres.CarTarget, 0.6f, true);
				(lane == 1 ? traffic.Lane1Cars : traffic.Lane2Cars)[n] = Host.Prefab(car);
			}
			Sphere(Kit.Add<CarColliderScript>("CarCollider" + lane).gameObject, 2f, true).transform.position = new Vector3(46 * dir, LaneHeight(z) - 2f, z);
		}
	}

	// Dubai: every 10 s a camel walks across 16-23 m ahead, its bell highlighted (a target) or
	// not; the dunes at the sides take stray arrows.
	static void Dubai()
	{
		camelGenerator camels = Kit.Add<camelGenerator>("CamelGenerator");
		camels.Camels = new GameObject[8];
		camels.CamelHighLighter = new GameObject[8];
		for (int i = 0; i < 8; i++)
		{
			float dir = i % 2 == 0 ? 1 : -1, z = 16 + i;
			GameObject camel = At(Kit.Obj("Camel" + (i + 1)), new Vector3(-30 * dir, GroundTop + 1.5f, z));
			camel.AddComponent<Animation>().AddState("walk", 1f);
			ClipMotion walk = camel.AddComponent<ClipMotion>();
			walk.Velocity = new Vector3(dir * 1.5f, 0, 0);
			walk.State = "walk";
			GameObject bell = Kit.Obj("CamelBell", camel, "CamelBell");
			bell.transform.position = new Vector3(-30 * dir, LaneHeight(z), z);
			Sphere(bell, 0.6f, true);
			camels.CamelHighLighter[i] = Highlighter(At(Kit.Obj("HighLighter", bell), Vector3.zero));
			camels.Camels[i] = Host.Prefab(camel);
		}
		for (int side = -1; side <= 1; side += 2)
			Sphere(Kit.Add<DubaiSideColliders>(side < 0 ? "DunesLeft" : "DunesRight").gameObject, 20f, true).transform.position = new Vector3(40 * side, 0, 30);
	}
}

// Stands in for a clip that moves its object (the engine plays animation clips; their paths are
// art): moves it along Velocity at the speed of its Animator, or of its Animation state State.
public class ClipMotion : MonoBehaviour
{
	public Vector3 Velocity;
	public string State;

	void Update()
	{
		Animator animator = GetComponent<Animator>();
		Animation clips = GetComponent<Animation>();
		float speed = animator != null ? animator.speed : clips != null && clips[State ?? ""] != null ? clips[State].speed : 1f;
		transform.position += Velocity * speed * Time.deltaTime;
	}
}

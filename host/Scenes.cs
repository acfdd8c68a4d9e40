/*
 * Registers one build action per scene name with the engine, and each action resets the placement
 * counter first, so a scene lands in the same spots each time it loads. Small helpers make bare
 * objects, tappable objects with a collider, text labels, the tagged main camera and inactive
 * sound objects. GameLevel uses them to build the play scene, then sets each script's fields to
 * the objects it needs. The six wall sets are built as prefabs, kept out of the running scene and
 * handed to ToPresentWalls. Engine.Load runs a builder with its building flag on, so scripts wake
 * only after the whole build and find their fields already set.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// The game's scenes, built in code in place of the editor's scene files: the objects that the scripts
/// use, each script's fields set as the inspector would. Objects stand 3 apart on the row y = 0; the
/// flower and the bee that circles it stand apart at y = 100, the wall sets come in at y = 50 and the
/// pollen circles the flower 20 away, so that taps and contacts find only what they aim at.
/// </summary>
static class Scenes
{
	/// <summary>
	/// Slots handed out so far in the current build; each object built without a position takes the
	/// next one.
	/// </summary>
	static int placed;

	static GameObject Obj(string name, GameObject parent = null, bool active = true, Vector3? at = null)
	{
		var gameObject = new GameObject(name);
		// The right side runs only when no position is given, so positioned objects use no slot.
		// In GameLevel the camera takes none, MenuTop goes to x = 3, GameTop to 6 and ScoreText to
		// 9.
		gameObject.transform.position = at ?? new Vector3(3 * ++placed, 0, 0);
		// The stub's parent setter takes the object off the root list, so only parentless objects
		// stay roots; the flag is set after that.
		if (parent != null) gameObject.transform.parent = parent.transform;
		gameObject.active = active;
		return gameObject;
	}

	static GameObject Button(string name, GameObject parent, bool active = true, Vector3? at = null)
	{
		GameObject button = Obj(name, parent, active, at);
		// The stub's collider is 1 by 1 by default, and objects stand 3 apart, so a tap at one
		// object's position hits it alone.
		button.AddComponent<Collider>();
		return button;
	}

	static tk2dTextMesh Label(string name, GameObject parent) => Obj(name, parent).AddComponent<tk2dTextMesh>();

	static GameObject Camera()
	{
		GameObject camera = Obj("Main Camera", at: new Vector3(240, 400, -10));
		// Camera.main finds the camera by this tag among live objects.
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		return camera;
	}

	static GameObject Sound(string name, GameObject parent)
	{
		GameObject sound = Obj(name, parent, false);
		sound.AddComponent<AudioSource>();
		return sound;
	}

	static GameObject WallSet<T>(string name, int pillars) where T : MonoBehaviour, new()
	{
		// The set is built at y = -50, off the playing row, and its pillars stand beside it at x =
		// 3, 6, 9 and on.
		GameObject set = Obj(name, at: new Vector3(0, -50, 0));
		set.AddComponent<Animation>();
		set.AddComponent<INcreaseBarSpeed>().Speed = 1.5f;
		var wave = set.AddComponent<T>();
		for (int i = 1; i <= pillars; i++)
		{
			GameObject pillar = Button("Pillar" + i, set, false, new Vector3(3 * i, -50, 0));
			pillar.tag = "Pillars";
			// Each pillar goes by reflection into the wave script's public field pillar1, pillar2
			// and so on. T must declare one such field for each number up to pillars, or GetField
			// gives null and SetValue throws.
			typeof(T).GetField("pillar" + i).SetValue(wave, pillar);
		}
		// Once off the root list, the set and its pillars never run. A copy made with Instantiate
		// gets its pillar fields pointed at the copied pillars.
		return Engine.Prefab(set);
	}

	/// <summary>
	/// Wrapping the builder resets placed before each build, so reloading a scene repeats the same
	/// positions.
	/// </summary>
	static void Register(string scene, System.Action build) => Engine.Register(scene, () => { placed = 0; build(); });

	public static void Register()
	{
		Register("Start", () => Obj("Start").AddComponent<ToGameScreen>());
		Register("LoadingScreen", () => Obj("Loading").AddComponent<Loading>());
		Register("HowToPlay", () =>
		{
			Camera().AddComponent<Buttons>();
			Obj("HowToPlay").AddComponent<HowToPlay>().longString =
				"Tap the bee to start, then tap to fly it up; it falls back to the flower and circles it. " +
				"Fly through the gaps: each wall passed scores a point and pollen five more. A pillar ends the run.";
			Button("Home", null);
			Button("Play", null);
		});
		Register("AboutUs", () =>
		{
			Camera().AddComponent<Buttons>();
			foreach (string name in new[] { "FBLink", "WBSTLink", "Home", "Play" }) Button(name, null);
		});
		Register("GameLevel", GameLevel);
	}

	static void GameLevel()
	{
		// The camera carries the scripts that span the whole scene; the wiring at the end gives
		// them their objects.
		GameObject camera = Camera();
		var startgame = camera.AddComponent<Startgame>();
		var buttons = camera.AddComponent<Buttons>();
		var escape = camera.AddComponent<ToEscapeTheGame>();
		var best = camera.AddComponent<AverageAndBest>();

		GameObject menuTop = Obj("MenuTop");
		// GameTop starts inactive, so the score label, Level and Home_P under it are not live
		// until a script turns it on.
		GameObject gameTop = Obj("GameTop", active: false);
		tk2dTextMesh scoreText = Label("ScoreText", gameTop);
		GameObject level = Obj("Level", gameTop);
		level.AddComponent<Level>().a = level.AddComponent<GUIText>();
		Button("Home_P", gameTop);

		GameObject menu = Obj("Menu");
		foreach (string name in new[] { "PlayGameButton", "AboutUsButton", "settings", "HowToPlay" }) Button(name, menu);
		best.BestScoreHolder = Label("BestScore", menu);
		best.asd = Label("asd", menu);
		best.b = Label("b", menu);
		GameObject clicked = Obj("Clicked", menu);
		clicked.AddComponent<sdardf>().g = clicked.AddComponent<GUIText>();

		// The settings screen starts hidden. On and Off fill its fields and, as buttons, can also
		// be tapped by name.
		GameObject settingScreen = Obj("SettingScreen", active: false);
		var settings = settingScreen.AddComponent<SettingscreenButtons>();
		settings.On = Button("On", settingScreen);
		settings.Off = Button("Off", settingScreen);
		foreach (string name in new[] { "Mins", "pls", "Exit" }) Button(name, settingScreen);
		settings.Volume = Label("Volume", settingScreen);

		escape.ExitPopUp = Obj("ExitPopUp");
		Button("Yes", escape.ExitPopUp);
		Button("No", escape.ExitPopUp);
		GameObject popUp = Obj("PopUp", active: false);
		GameObject music = Obj("BgMusic");
		music.AddComponent<AudioSource>();
		music.AddComponent<ToControlAudio1>();

		// GameScreen and everything under it stay off until it is activated. Its scripts wake
		// then, not when the scene loads.
		GameObject game = Obj("GameScreen", active: false);
		var onActive = game.AddComponent<OnActive>();
		game.AddComponent<StartGame1>();
		var showPollen = game.AddComponent<ShowPollen>();
		var showHolder = game.AddComponent<ToShowPollenHolder>();
		var pollenThere = game.AddComponent<ToCheckIfPollenThr>();

		GameObject bg = Obj("Bg", game);
		bg.AddComponent<Renderer>();
		var look = bg.AddComponent<ChangeBgAndFlower>();
		// The flower sits off the row at (0, 100). The Player, 3 above it, clears the flower's
		// position, and the Pollen is 20 below it.
		GameObject flower = Obj("flower", game, at: new Vector3(0, 100, 0));
		look.Bg = bg;
		look.Flower = flower.AddComponent<tk2dSprite>();
		// Range(1, 6) counts six values from 1, giving materials Bg1 to Bg6.
		look.BgMaterials = Enumerable.Range(1, 6).Select(i => new Material { name = "Bg" + i }).ToArray();
		flower.AddComponent<s>();

		GameObject player = Button("Player", game, at: new Vector3(0, 103, 0));
		// This is the only object the builder gives a Rigidbody, and the physics step checks
		// overlaps only from bodies that have one.
		player.AddComponent<Rigidbody>();
		player.AddComponent<AudioSource>();
		player.AddComponent<ToControlAudio>();
		player.AddComponent<jump>().bf = 5;
		player.AddComponent<Gravity>().Earth = flower;
		player.AddComponent<ToMoveBee>().target = flower.transform;
		player.AddComponent<Score>().ScoreText = scoreText;
		var hidePollen = player.AddComponent<ToHidePollen>();
		hidePollen.ScoreHolder = player;
		var gameOver = player.AddComponent<GameOver>();

		var startRun = Button("xxx", game).AddComponent<ToStartGame>();
		startRun.Bee = player;

		GameObject gate = Button("LevelGate", game);
		gate.AddComponent<ToActivateLevelChange>().a = bg;
		var changer = gate.AddComponent<ToActivateLevelChanger>();
		var showWalls = gate.AddComponent<ToShowWalls>();
		var release = gate.AddComponent<ToActivatePollen>();
		gate.AddComponent<toIncreaseAndChangeMotionOfWalls>();
		gate.AddComponent<ToIncreaseSpeed>();
		// CheckLevel takes the gate's own position rather than a slot. Once it is active, a bee
		// passing the gate overlaps both.
		GameObject checkLevel = Button("CheckLevel", game, false, gate.transform.position);
		var countLevel = checkLevel.AddComponent<ToCheckLevel>();
		countLevel.changeBG = bg;

		// Walls at (0, 50) serves as its own TargetPoint for ToPresentWalls.
		GameObject walls = Obj("Walls", game, at: new Vector3(0, 50, 0));
		walls.AddComponent<Animation>();
		walls.AddComponent<ChangeDirection>();
		var present = walls.AddComponent<ToPresentWalls>();
		present.TargetPoint = walls.transform;
		changer.CheckLevel = checkLevel;
		// Both scripts refer to the same Walls object.
		changer.ACtivateWallsOBJ = countLevel.ACtivateWallsOBJ = walls;

		GameObject ring = Obj("WallRing", game, false);
		ring.AddComponent<Animation>();
		ring.AddComponent<ToMoveWalls>();
		// Wall0 to Wall7, tagged "wall", sit under the inactive WallRing, so none is live or hit
		// until the ring is turned on; ToShowWalls holds them in that order.
		showWalls.Walls = Enumerable.Range(0, 8).Select(i => Button("Wall" + i, ring)).ToArray();
		foreach (GameObject wall in showWalls.Walls) wall.tag = "wall";
		Obj("Back", game).AddComponent<ToHideBack>().wall = ring;
		GameObject clock = Obj("Clock", game);
		clock.AddComponent<Animation>();
		clock.AddComponent<animate>();

		GameObject holder = Obj("PollenHolder", game);
		// The Pollen starts inactive, with the tag spelled "POllen" as shown.
		GameObject pollen = Button("Pollen", holder, false, new Vector3(0, 80, 0));
		pollen.tag = "POllen";
		pollen.AddComponent<Animation>();
		pollen.AddComponent<HidePollen>();
		pollen.AddComponent<ToMovepollen>();
		GameObject pollenSound = Sound("PollenSound", game);
		GameObject gameOverSound = Sound("GameOverSound", game);

		GameObject over = Obj("GameOverScreen", active: false);
		var average = over.AddComponent<AverageScore>();
		var showAverage = over.AddComponent<Showavg>();
		var scores = over.AddComponent<GAmeOverScores>();
		scores.CurrentScoreHolder = Label("CurrentScore", over);
		scores.HighScoreHolder = Label("HighScore", over);
		best.BestScoreHolder1 = Label("BestScore1", over);
		showAverage.AvgScore = Label("AvgScore", over);
		showAverage.AvgScore1 = Label("AvgScore1", over);
		average.asd = Label("Games", over);
		Button("Replay", over);
		Button("Home", over);

		// The chained assignments set every field on the left to the one object on the right, so
		// these scripts share a single Menu, GameScreen and top bar.
		startgame.Menu = buttons.Menu = menu;
		startgame.GameScreen = buttons.GameScreen = game;
		startgame.GameScreenTop = buttons.GameScreenTop = onActive.GameTop = gameTop;
		startgame.MEnuScreenTop = onActive.MenuTop = menuTop;
		startgame.GameOver = buttons.GameOverScreen = gameOver.GameOverScreen = over;
		buttons.SettingScreen = settingScreen;
		buttons.PopUp = popUp;
		// ShowPollen, ToCheckIfPollenThr and ToActivatePollen share one Pollen object.
		showPollen.Pollen = pollenThere.Pollen = release.Polen = pollen;
		showHolder.PolenHolder = holder;
		pollenThere.PollenSound = hidePollen.polenSound = pollenSound;
		gameOver.GameOverSound = gameOverSound;
		// ToStartGame's ScoreHolder is the game-over screen, while hidePollen's ScoreHolder above
		// is the player.
		startRun.ScoreHolder = over;
		// The six prefab sets come in level order, with 3 to 8 pillars and a wave script type of
		// their own.
		present.Walls = new[]
		{
			WallSet<ForLevel123>("WallsForLevel1_2_3", 3), WallSet<ForLevel456>("WallsForLevel4_5_6", 4),
			WallSet<ForLevel789>("WallsForLevel7_8_9", 5), WallSet<ForLevel101112>("WallsForLevel10_11_12", 6),
			WallSet<ForLevel131415>("WallsForLevel13_14_15", 7), WallSet<ForLevel161718>("WallsForLevel16_17_18", 8),
		};
	}
}

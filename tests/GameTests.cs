using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its state in statics, as the engine does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test launches the game afresh and plays it with the host's own commands.</summary>
public class GameTests
{
	/// <summary>
	/// The menu tap that tests use to begin a run.
	/// </summary>
	const string StartRun = "tap PlayGameButton";

	static void Play(params string[] commands)
	{
		Game.Launch();
		// The leading wait means each test's own commands run only after the game has advanced 0.1
		// seconds.
		Run(new[] { "wait 0.1" }.Concat(commands).ToArray());
	}

	static void Run(params string[] commands)
	{
		// Any non-empty reply from the host counts as a failed command.
		foreach (string command in commands) Assert.Equal("", Game.Run(command));
	}

	/// <summary>
	/// Repeats the whole sequence, so Times(2, "a", "b") gives a, b, a, b.
	/// </summary>
	static string[] Times(int count, params string[] commands) => Enumerable.Repeat(commands, count).SelectMany(c => c).ToArray();

	static bool Live(string name) => GameObject.Find(name) != null;
	static GameObject Find(string name) => GameObject.Find(name);
	/// <summary>
	/// Falls back to GUIText when there is no tk2dTextMesh; a name that finds nothing throws here
	/// instead of failing an assertion.
	/// </summary>
	static string Label(string name) => Find(name).GetComponent<tk2dTextMesh>()?.text ?? Find(name).GetComponent<GUIText>().text;
	static float Volume(string name) => Find(name).audio.volume;
	/// <summary>
	/// Counts every live object with exactly this name, where Find returns only one.
	/// </summary>
	static int Count(string name) => Engine.Live().Count(g => g.name == name);

	[Fact]
	public void LaunchSetsTheDefaultsAndOpensTheMenu()
	{
		Play();
		Assert.Equal("GameLevel", Engine.Scene);
		Assert.True(Live("Menu"));
		Assert.False(Live("GameScreen"));
		Assert.Equal((5, 0.5f, "true"), (PlayerPrefs.GetInt("hahahaCount"), PlayerPrefs.GetFloat("VolumeOfBG"), PlayerPrefs.GetString("PlayerAudio")));
	}

	[Fact]
	public void TheLoadingScreenOpensTheMenu()
	{
		// This route lands in the LoadingScreen scene, and one more wait there brings up the menu.
		Play("tap HowToPlay", "tap Play", "wait 0.1", "tap Home_P");
		Assert.Equal("LoadingScreen", Engine.Scene);
		Run("wait 0.1");
		Assert.True(Live("Menu"));
		Assert.False(Live("GameScreen"));
	}

	[Fact]
	public void PlayShowsTheGameAndPlayElsewhereReloadsStraightIntoARun()
	{
		Play(StartRun, "wait 0.1");
		Assert.True(Live("GameScreen") && Live("GameTop"));
		Assert.False(Live("Menu") || Live("MenuTop"));
		Run("tap Home_P", "wait 0.1", "tap AboutUsButton", "tap Play", "wait 0.1");
		Assert.Equal("GameLevel", Engine.Scene);
		Assert.True(Live("GameScreen"));
		Assert.False(Live("Menu"));
	}

	[Fact]
	public void TappingTheStartAreaWakesTheBeeAndCountsTheGameOnce()
	{
		Play(StartRun);
		Assert.False(Find("Player").GetComponent<jump>().enabled);
		// Two taps on the start area still leave the game counter c at 1.
		Run("tap xxx", "tap xxx");
		GameObject bee = Find("Player");
		Assert.True(bee.GetComponent<jump>().enabled && bee.GetComponent<Gravity>().enabled && bee.GetComponent<ToMoveBee>().enabled);
		Assert.Equal(1, PlayerPrefs.GetInt("c"));
	}

	[Fact]
	public void ATapFliesTheBeeUpAndGravityPullsItBackRoundTheFlower()
	{
		Play(StartRun, "tap xxx", "wait 1");
		Transform bee = Find("Player").transform;
		Vector3 outward = (bee.position - Find("flower").transform.position).normalized;
		// A negative dot product with the outward direction means the bee is falling back toward
		// the flower.
		Assert.True(Vector3.Dot(bee.rigidbody.velocity, outward) < 0);
		Assert.True(outward.x > 0.1f);
		Run("tap");
		// After the tap the outward speed is above 4.5.
		Assert.True(Vector3.Dot(bee.rigidbody.velocity, outward) > 4.5f);
	}

	[Fact]
	public void EachWallScoresOneOnceWithinThreeTenthsOfASecond()
	{
		// Two walls passed together score only 1, but the same wall scores again once 0.3 seconds
		// have gone by.
		Play(StartRun, "wait 1.1", "pass Wall0", "pass Wall1");
		Assert.Equal("1", Label("ScoreText"));
		Run("wait 0.3", "pass Wall1");
		Assert.Equal("2", Label("ScoreText"));
	}

	[Fact]
	public void EachGatePassRaisesTheLevelAndTheOtherCounters()
	{
		Play(StartRun, "pass LevelGate", "pass LevelGate");
		Assert.Equal("2", Label("Level"));
		Assert.Equal(new[] { 2, 2, 2 }, new[] { "Check_Level", "Check", "toIncreaseSpeed" }.Select(PlayerPrefs.GetInt));
	}

	[Fact]
	public void TheCountersWrapAndTheWallsTurnAndSpeedUpWithThem()
	{
		Play(StartRun);
		// After 17 gate passes the level label reads -1, and the 18th pass sets Level to 0.
		Run(Times(17, "pass LevelGate"));
		Assert.Equal("-1", Label("Level"));
		Run("pass LevelGate");
		Assert.Equal(0, PlayerPrefs.GetInt("Level"));
		Assert.Equal("Noraml", Find("Walls").animation.Playing);
		Run(Times(17, "pass LevelGate"));
		// 35 passes in all (17, 1, 17) bring Check_Level to 35, and the 36th wraps it to 0.
		Assert.Equal(35, PlayerPrefs.GetInt("Check_Level"));
		Run("pass LevelGate");
		Assert.Equal(0, PlayerPrefs.GetInt("Check_Level"));
		// At this point the wall clone's Reverse clip runs at 1.5.
		Assert.Equal(1.5f, Find("WallsForLevel1_2_3(Clone)").animation["Reverse"].speed);
	}

	[Fact]
	public void TheLookFollowsTheLevelBandFromTheFirstLook()
	{
		Play(StartRun, "pass LevelGate");
		Assert.Equal(("Bg1", "green"), (Find("Bg").renderer.material.name, Find("flower").GetComponent<tk2dSprite>().Sprite));
		Run("pass LevelGate", "pass LevelGate");
		Assert.Equal(("Bg2", "blue"), (Find("Bg").renderer.material.name, Find("flower").GetComponent<tk2dSprite>().Sprite));
	}

	[Fact]
	public void EachBandBringsItsWallSetOnceInPlaceOfTheLast()
	{
		Play(StartRun, "wait 1.1");
		Run(Times(4, "pass LevelGate"));
		// After four passes the first wall set is gone and exactly one clone of the second is
		// live.
		Assert.Equal((0, 1), (Count("WallsForLevel1_2_3(Clone)"), Count("WallsForLevel4_5_6(Clone)")));
		Assert.True(Live("Wall3"));
		Assert.Equal(1.0f, Find("WallsForLevel4_5_6(Clone)").animation["Noraml"].speed);
		Assert.Equal("Reverse", Find("Walls").animation.Playing);
		// Pillar2 appears only after a further second.
		Assert.False(Live("Pillar2"));
		Run("wait 1");
		Assert.True(Live("Pillar2"));
	}

	[Fact]
	public void TheGateReleasesThePollenToCollectForFiveOrToHideAfterElevenSeconds()
	{
		Play(StartRun, "pass LevelGate", "wait 0.1");
		Assert.Matches("^Pollen[1-4]$", Find("Pollen").animation.Playing);
		Run("pass Pollen");
		Assert.Equal(5, PlayerPrefs.GetInt("PlayerScore"));
		Assert.True(Live("PollenSound"));
		// Play relaunches within the same test: the pollen is still live at 10.9 seconds and gone
		// by 11.1.
		Play(StartRun, "pass LevelGate", "wait 10.9");
		Assert.True(Live("Pollen"));
		Run("wait 0.2");
		Assert.False(Live("Pollen"));
	}

	[Fact]
	public void APillarEndsTheRunAndShowsTheScores()
	{
		Play(StartRun, "tap xxx", "wait 1.1", "pass Wall0", "pass LevelGate", "pass Pillar1", "wait 0.1");
		Assert.True(Live("GameOverScreen") && Live("GameOverSound"));
		Assert.Equal(0, Time.timeScale);
		// One wall passed before the pillar gives 1 for every score label.
		Assert.Equal(new[] { "1", "1", "1", "1" }, new[] { "CurrentScore", "HighScore", "AvgScore", "Games" }.Select(Label));
	}

	[Fact]
	public void ATieLeavesTheBestAndAnUncountedGameLeavesTheAverage()
	{
		// No wall is passed, so the score is 0, the average label reads 0 and neither score key is
		// ever stored.
		Play(StartRun, "pass LevelGate", "pass Pillar1", "wait 0.1");
		Assert.Equal("0", Label("AvgScore"));
		Assert.DoesNotContain("PlayerPreviousScore", Engine.Prefs.Keys);
		Assert.DoesNotContain("PlayerHighScoreScore", Engine.Prefs.Keys);
	}

	[Fact]
	public void ReplayStartsAFreshRunAndHomeGoesToTheMenu()
	{
		Play(StartRun, "wait 1.1", "pass Wall0", "pass LevelGate", "pass Pillar1", "tap Replay", "wait 0.1");
		Assert.True(Live("GameScreen"));
		Assert.False(Live("GameOverScreen"));
		// Replay resets the time scale and both labels, and Clicked counts this as the first tap.
		Assert.Equal((1f, "0", "0", 1), (Time.timeScale, Label("ScoreText"), Label("Level"), PlayerPrefs.GetInt("Clicked")));
		Run("pass LevelGate", "pass Pillar1", "tap Home", "wait 0.1");
		Assert.True(Live("Menu"));
		// Going home counts a second tap.
		Assert.Equal(2, PlayerPrefs.GetInt("Clicked"));
	}

	[Fact]
	public void TheTapCounterWrapsAboveThirty()
	{
		Play(Times(30, "tap AboutUsButton", "tap Home", "wait 0.1"));
		Assert.Equal(30, PlayerPrefs.GetInt("Clicked"));
		Run("tap AboutUsButton", "tap Home", "wait 0.1");
		Assert.Equal("10", Label("Clicked"));
	}

	[Fact]
	public void SettingsOpenCloseKeepTheSoundAndStepTheVolume()
	{
		Play("tap settings", "wait 0.1");
		Assert.True(Live("On"));
		Assert.Equal("5", Label("Volume"));
		Run("tap On", "tap pls", "wait 0.1");
		Assert.True(Live("Off"));
		// Sound off stores "False" and mutes the music, and one press of pls raises the volume
		// from 5 to 6.
		Assert.Equal(("False", 0f, "6"), (PlayerPrefs.GetString("PlayerAudio"), Volume("BgMusic"), Label("Volume")));
		Run("tap Off", "tap Exit", StartRun, "wait 0.1");
		Assert.False(Live("SettingScreen"));
		// With sound back on, the music is at 1 and the player source at 0.6.
		Assert.Equal((1f, 0.6f), (Volume("BgMusic"), Volume("Player")));
	}

	[Fact]
	public void TheVolumeStaysWithinZeroAndTenAndSoundOffMutesBothSources()
	{
		// Six presses from 5 would reach 11, but the label stops at 10.
		Play(new[] { "tap settings" }.Concat(Times(6, "tap pls")).Append("wait 0.1").ToArray());
		Assert.Equal("10", Label("Volume"));
		Run("tap On", "tap Exit", StartRun, "wait 0.1");
		Assert.Equal((0f, 0f), (Volume("BgMusic"), Volume("Player")));
		// Eleven presses of Mins from 10 stop at 0.
		Run(new[] { "tap Home_P", "wait 0.1", "tap settings" }.Concat(Times(11, "tap Mins")).Append("wait 0.1").ToArray());
		Assert.Equal("0", Label("Volume"));
	}

	[Fact]
	public void BackShowsTheExitPromptWhereNoReturnsAndYesQuits()
	{
		Play("key escape");
		Assert.True(Live("ExitPopUp"));
		Assert.Equal(0, Time.timeScale);
		// No closes the prompt and sets the time scale back to 1.
		Run("tap No", "wait 0.1");
		Assert.True(Live("Menu"));
		Assert.False(Live("ExitPopUp"));
		Assert.Equal(1, Time.timeScale);
		Run("key escape", "tap Yes");
		Assert.True(Engine.Quit);
	}

	[Fact]
	public void HowToPlayDrawsItsText()
	{
		Play("tap HowToPlay", "wait 0.1");
		Assert.Equal("HowToPlay", Engine.Scene);
		// Exactly one label is drawn.
		Assert.EndsWith("A pillar ends the run.", Assert.Single(Engine.Labels));
	}

	[Fact]
	public void AboutOpensBothLinks()
	{
		Play("tap AboutUsButton", "tap FBLink");
		Assert.Equal("https://www.facebook.com/example-game-page", Engine.OpenedUrl);
		// Each link tap becomes the last opened URL, so the second replaces the first.
		Run("tap WBSTLink");
		Assert.Equal("http://studio.example/", Engine.OpenedUrl);
	}
}

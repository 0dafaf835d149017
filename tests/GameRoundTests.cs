/*
 * Drives whole game rounds through Start.Round and Start.With, then checks the lines printed by
 * the show and get commands. Each run goes through Program.Main, whose Engine.Launch clears
 * PlayerPrefs and resets the time scale, so no test sees another's saved values, and a key that a
 * run never sets reads 0. A wait of s seconds runs Math.Round(s * 30) frames of 1/30 second each,
 * and kill n runs n frames, so every timing below is counted in those frames.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameRoundTests
{
	/// <summary>
	/// Show prints one line per object, so this counts the objects whose line matches exactly, such
	/// as enemy clones.
	/// </summary>
	static int Count (string[] shown, string line)
	{
		return shown.Count (l => l == line);
	}

	[Fact]
	public void TheRoundWaitsFrozenBehindTheObjectivePanelUntilItsPlayButton ()
	{
		// SceneNumber and Levels0 are left unset and so read 0, which makes this area 0, level 0,
		// in mode 1.
		string[] shown = Start.With ("set SMode_0 1", "load GamePlay", "wait 1", "show");
		Assert.Contains ("scene GamePlay, time scale 0", shown);
		Assert.Contains ("active ObjectivePanel", shown);
		Assert.DoesNotContain ("active Hud", shown);
		Assert.Contains ("text TimerText: 00:45", shown);
		Assert.Contains ("playing GamePlayBgSound", shown);

		// Show follows the click with no frame in between, so every change checked here is made by
		// the click handler itself.
		shown = Start.With ("set SMode_0 1", "load GamePlay", "click ObjectivePlayButton", "show");
		Assert.Contains ("scene GamePlay, time scale 1", shown);
		Assert.DoesNotContain ("active ObjectivePanel", shown);
		Assert.Contains ("active Hud", shown);
		Assert.Contains ("active GamePlayUI", shown);
		Assert.Contains ("active RadarCamera", shown);
	}

	[Fact]
	public void AnotherModeSetsNothingUpAndMusicOffPlaysNoGameMusic ()
	{
		// This is mode 4 with music saved as 0, and the five seconds run 150 frames after the
		// round starts.
		string[] shown = Start.With ("set music 0", "set SMode_0 4", "load GamePlay", "click ObjectivePlayButton", "wait 5", "show");
		Assert.Contains ("text StngObjectiveText: ", shown);
		Assert.DoesNotContain (shown, line => line.StartsWith ("active TargetCounterImage") || line.StartsWith ("active Arr_Enemies"));
		Assert.DoesNotContain (shown, line => line.StartsWith ("active SpawnerObject"));
		Assert.DoesNotContain ("playing GamePlayBgSound", shown);
	}

	[Fact]
	public void ATimedMissionIsCompleteOnceAtItsKills ()
	{
		// Area 0, mode 1, level 1 is the two-kill, one-minute mission that the objective text
		// below reads.
		string[] shown = Start.Round (0, 1, 1, "wait 5", "kill 2", "wait 4", "show", "get Cash");
		Assert.Contains ("text StngObjectiveText: Kill 2 enemies in 1 Min.", shown);
		Assert.Contains ("active Arr_Enemies[1]", shown);
		Assert.DoesNotContain ("active Arr_Enemies[2]", shown);
		Assert.Contains ("text TimerText: 00:51", shown);
		Assert.Contains ("active LevelCompletePanel", shown);
		Assert.Contains ("scene GamePlay, time scale 0", shown);
		// Splitting the output leaves an empty string after its final newline, so shown[^2] is the
		// last printed line, here the Cash value.
		Assert.Equal ("50", shown [^2]);

		// Time running out behind the complete panel fails nothing, and Next still loads.
		shown = Start.Round (2, 1, 0, "wait 28", "kill 1", "wait 4", "show", "click Next", "wait 10.2", "show");
		// Wait 28, one kill and wait 4 together run past the 30 second timer of area 2, level 0.
		Assert.DoesNotContain ("active GameOverPanelMode1", shown);
		// 10.2 seconds is 306 frames, and a load that a frame asks for is finished only at the end
		// of that frame.
		Assert.Contains ("scene SceneSelection, time scale 1", shown);
	}

	[Fact]
	public void ATimedMissionFailsOnHitPointsOrTimeUp ()
	{
		string[] shown = Start.Round (0, 1, 1, "wait 5", "hp 1", "wait 4", "show");
		Assert.Contains ("active GameOverPanelMode1", shown);
		Assert.DoesNotContain ("active LevelCompletePanel", shown);
		Assert.Contains ("scene GamePlay, time scale 0", shown);

		// 29 and 33 seconds lie on either side of the 30 second limit that the objective text
		// gives.
		shown = Start.Round (2, 1, 0, "wait 29", "show");
		Assert.Contains ("text StngObjectiveText: Kill 1 enemy in 30 Sec.", shown);
		Assert.DoesNotContain ("active GameOverPanelMode1", shown);
		shown = Start.Round (2, 1, 0, "wait 33", "show");
		Assert.Contains ("text TimerText: 00:00", shown);
		Assert.Contains ("active GameOverPanelMode1", shown);

		// A kill after time is up completes nothing.
		shown = Start.Round (2, 1, 0, "wait 30.1", "kill 1", "wait 4", "show", "get Cash");
		// 30.1 seconds is 903 frames, just past the limit, before the kill is counted.
		Assert.DoesNotContain ("active LevelCompletePanel", shown);
		Assert.Equal ("0", shown [^2]);
	}

	[Fact]
	public void Area1Level5PutsThePlayerAtStartPoint1 ()
	{
		string[] shown = Start.Round (0, 1, 5, "show");
		Assert.Contains ("text StngObjectiveText: Kill 7 enemies in 2 Min and 30 Sec.", shown);
		Assert.Contains ("active Arr_Enemies[6]", shown);
		// Engine.Objects still holds the last scene after Main returns, so Find reaches this
		// round's objects here.
		GameManager game = GameObject.Find ("GameManager").GetComponent<GameManager> ();
		Vector3 point = game.PlayerPositions [1].transform.position;
		// Build puts start point i at (10(i+1), i+1, -5(i+1)), so (10,1,-5) then (20,2,-10);
		// Vector3 is a struct, so Equal compares its fields.
		Assert.Equal (point, GameObject.Find ("FPS Player").transform.position);
		Assert.NotEqual (game.PlayerPositions [0].transform.position, point);
	}

	[Fact]
	public void WavesShowTheScoreAndAGameOverSavesAHigherHighScore ()
	{
		string[] shown = Start.Round (0, 2, 0, "wait 4", "kill 1", "wait 1.5", "show");
		Assert.Contains ("text WaveText:  2", shown);
		Assert.Contains ("text ScoreTextGamePlay: 1", shown);

		shown = Start.Round (0, 2, 0, "kill 3", "hp 1", "wait 4", "show", "get HighScore");
		Assert.Contains ("active GameOverPanelMode2", shown);
		Assert.Contains ("active NewImage", shown);
		Assert.Contains ("text YourScoreText: 3", shown);
		Assert.Contains ("text HighScoreText: 3", shown);
		Assert.Equal ("3", shown [^2]);

		shown = Start.With ("set HighScore 5", "set SMode_0 2", "load GamePlay", "click ObjectivePlayButton", "kill 3", "hp 1", "wait 4", "show", "get HighScore");
		Assert.DoesNotContain ("active NewImage", shown);
		Assert.Contains ("text HighScoreText: 5", shown);
		Assert.Equal ("5", shown [^2]);
	}

	[Fact]
	public void AfterWave16ComesWave1Again ()
	{
		// Wave n ends at n kills.
		Assert.Contains ("text WaveText:  16", Start.Round (0, 2, 0, "kill 120", "wait 0.1", "show"));
		// Since 1 + 2 + ... + 15 is 120 kills, wave 16 takes 16 more, making 136.
		string[] shown = Start.Round (0, 2, 0, "kill 136", "wait 4", "show");
		Assert.Contains ("text WaveText:  1", shown);
		Assert.Contains ("active SpawnerObject[0]", shown);
		Assert.DoesNotContain ("active SpawnerObject[15]", shown);
	}

	[Fact]
	public void EachWavesSpawnerBringsItsEnemiesAgainAfterTheReset ()
	{
		// Build leaves each spawner's object switched off and its enemy template inactive.
		string[] shown = Start.Round (0, 2, 0, "wait 3.2", "show");
		Assert.DoesNotContain ("active SpawnerObject[0]", shown);
		shown = Start.Round (0, 2, 0, "wait 6", "show");
		Assert.Contains ("active SpawnerObject[0]", shown);
		// Instantiate copies the template's inactive state, then the spawner switches the copy on,
		// so each clone shows as active.
		Assert.Equal (1, Count (shown, "active Enemy(Clone)"));

		shown = Start.Round (0, 2, 0, "wait 6", "kill 1", "wait 6", "show");
		Assert.DoesNotContain ("active SpawnerObject[0]", shown);
		Assert.Contains ("active SpawnerObject[1]", shown);
		// Build gives wave i the count i + 1: the first wave's clone stays in the scene and wave 2
		// adds two, making 3.
		Assert.Equal (3, Count (shown, "active Enemy(Clone)"));
	}

	[Fact]
	public void ClearingTheAreaIsCompleteAt20KillsAndFailsOnHitPoints ()
	{
		string[] shown = Start.Round (1, 3, 0, "kill 20", "wait 4", "show", "get Cash", "get SceneLock_2");
		Assert.Contains ("text totalEnimies: 20", shown);
		Assert.Contains ("active LevelCompletePanel", shown);
		// shown[^3..^1] holds the last two printed lines, the Cash and SceneLock_2 values.
		Assert.Equal (new[] { "1000", "1" }, shown [^3..^1]);

		shown = Start.Round (1, 3, 0, "kill 19", "hp 0", "wait 4", "show");
		Assert.DoesNotContain ("active LevelCompletePanel", shown);
		Assert.Contains ("active GameOverPanelMode1", shown);

		// Once the round has ended one way, it does not end the other way too.
		shown = Start.Round (1, 3, 0, "kill 19", "hp 0", "wait 0.1", "kill 1", "wait 4", "show", "get Cash");
		// Hit points reach 0 and three frames run before the twentieth kill arrives.
		Assert.DoesNotContain ("active LevelCompletePanel", shown);
		Assert.Equal ("0", shown [^2]);
		Assert.DoesNotContain ("active GameOverPanelMode1", Start.Round (1, 3, 0, "kill 20", "hp 0", "wait 4", "show"));
	}

	[Fact]
	public void PauseFreezesTheRoundAndResumeLetsItRun ()
	{
		// At time scale 0, Time.deltaTime is 0, so frames still call Update but coroutine waits do
		// not shrink.
		string[] shown = Start.Round (0, 1, 1, "click Pause", "wait 2", "show");
		Assert.Contains ("scene GamePlay, time scale 0", shown);
		Assert.Contains ("active PauseDialogue", shown);
		Assert.Contains ("text TimerText: 01:00", shown);
		// Debug.Log writes to standard error, which Start.Log holds; this checks for a substring.
		Assert.Contains ("GoogleMobileAdsDemoScript.ShowInterstitial", Start.Log);

		shown = Start.Round (0, 1, 1, "click Pause", "click Resume", "wait 2.5", "show");
		Assert.Contains ("scene GamePlay, time scale 1", shown);
		Assert.DoesNotContain ("active PauseDialogue", shown);
		Assert.Contains ("text TimerText: 00:57", shown);
	}

	[Fact]
	public void NextRaisesTheLevelAndLoadsTheSceneSelectionOnceAfter10Seconds ()
	{
		string[] shown = Start.Round (0, 1, 3, "click Next", "wait 9.9", "show", "get Levels0", "get SceneLock_1");
		Assert.Contains ("scene GamePlay, time scale 1", shown);
		Assert.Contains ("active loadingImg", shown);
		Assert.Equal (new[] { "4", "0" }, shown [^3..^1]);

		// Level 10 unlocks the next area.
		shown = Start.Round (0, 1, 9, "click Next", "wait 10.2", "show", "get Levels0", "get SceneLock_1");
		// Build prints a line starting "SceneSelection:" each time it builds that scene, so
		// exactly one such line means exactly one load.
		Assert.Single (shown, line => line.StartsWith ("SceneSelection:"));
		Assert.Contains ("scene SceneSelection, time scale 1", shown);
		Assert.Equal (new[] { "10", "1" }, shown [^3..^1]);
	}

	[Fact]
	public void RetryStartsTheRoundAfreshAndMainMenuLoadsTheMenu ()
	{
		// A load asked for by a click is finished only at the end of a frame, hence the short wait
		// before show.
		string[] shown = Start.Round (0, 3, 0, "kill 20", "wait 4", "click Retry", "wait 0.1", "show");
		Assert.Contains ("scene GamePlay, time scale 0", shown);
		Assert.Contains ("active ObjectivePanel", shown);
		Assert.DoesNotContain ("active LevelCompletePanel", shown);
		Assert.Contains ("text targetCounterText1: 0", shown);

		shown = Start.Round (0, 3, 0, "click MainMenu", "wait 0.1", "show");
		Assert.Contains ("scene MainMenu, time scale 1", shown);
	}

	[Fact]
	public void TheHudFollowsHitPointsKillsAndTime ()
	{
		// Build sets the hit point slider's maximum to 100, so 40 lies within range and is not
		// clamped.
		string[] shown = Start.Round (0, 1, 1, "hp 40", "kill 1", "wait 2", "show");
		Assert.Contains ("slider PlayerHP_Slider: 40", shown);
		Assert.Contains ("text targetCounterText1: 1", shown);
		Assert.Contains ("text targetCounterText2: 1", shown);
		Assert.Contains ("text TimerText: 00:57", shown);
	}
}

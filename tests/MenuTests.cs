/*
 * Menu and navigation scripts are checked by the scene each one ends up loading, read from
 * Application.loadedLevel after a tap, a key or a frame. No builders are registered except in the
 * first test, so a load only removes unkept objects and sets the number. In these tests scenes 4
 * to 12 are levels, 13 follows the practice button, 3 follows Settings and 0 is the menu.
 */
using System;
using UnityEngine;
using Xunit;

// The menu, random and practice levels, and the ways back and out.
public class MenuTests : GameTest {

	[Fact]
	public void NewRunFromTheMenuResetsSpawnsTheMenuAndStartsALevel () {
		(Globals.levelpassed, Globals.totalscore, Globals.lives, Globals.progresscounter) = (2, 900, 0, 5);
		(Globals.speed, Globals.practicemode, Globals.practicelevel) = (7, 1, 6);
		StartNew button = null;
		Engine.Scenes[0] = () => {
			Place<MainStart>("Menu").gameObject.AddComponent<spawnstarts>();
			button = Place<StartNew>("StartButton");
		};
		// No frame runs before the first checks, so the reset is expected at load, during Awake.
		Application.LoadLevel(0);
		Assert.Equal((0, 0, 3, 0), (Globals.levelpassed, Globals.totalscore, Globals.lives, Globals.progresscounter));
		Assert.Equal((100, 0, 0), (Globals.speed, Globals.practicemode, Globals.practicelevel));
		// The first frame runs Start, which is expected to spawn one copy of each menu part.
		Engine.Frame(0.02f);
		foreach (var name in new[] { "MenuMovieClip", "Plane 1", "PracticeButton", "SettingsButton", "StartButton", "Title" })
			Assert.Equal(1, Count(name + "(Clone)"));
		// practicemode is raised again to show that the start tap clears it.
		Globals.practicemode = 1;
		Tap(button);
		Assert.Equal((1, 0), (Globals.logodone, Globals.practicemode));
		Assert.InRange(Application.loadedLevel, 4, 12);
	}

	[Fact]
	public void NextRandomLevelNeverRepeatsThePreviousOne () {
		Globals.lives = 3;
		// The draws are random, so this only samples 20 per previous level; Random.Range here
		// takes max as exclusive.
		for (int previous = 4; previous <= 12; previous++) {
			Globals.previouslevelnumber = previous;
			for (int i = 0; i < 20; i++) {
				// Each tap loads another level, so the previous level number is put back before
				// the next draw.
				Application.loadedLevel = previous;
				Tap(Place<Start>());
				Assert.InRange(Application.loadedLevel, 4, 12);
				Assert.NotEqual(previous, Application.loadedLevel);
			}
		}
	}

	[Fact]
	public void NextRandomLevelDoesNothingWithNoLivesOrInPractice () {
		Application.LoadLevel(13);
		// Just after Reset, lives is 0, so this tap tests the case with no lives; the next tap
		// tests practice with lives.
		Tap(Place<Start>());
		(Globals.lives, Globals.practicemode) = (3, 1);
		Tap(Place<Start>());
		Assert.Equal(13, Application.loadedLevel);
	}

	[Fact]
	public void PracticeButtonOpensThePracticeMenuWhoseButtonsLoadTheirLevel () {
		var practice = Place<LoadPractice>();
		Engine.Frame(0.02f);
		Assert.Equal(1, Globals.practicemode);
		Tap(practice);
		Assert.Equal((1, 13), (Globals.logodone, Application.loadedLevel));
		var buttons = new Func<Component>[] { () => Place<P1>(), () => Place<P2>(), () => Place<P3>(), () => Place<P4>(),
			() => Place<P5>(), () => Place<P6>(), () => Place<P7>(), () => Place<P8>(), () => Place<P9>() };
		for (int level = 4; level <= 12; level++) {
			Globals.practicemode = 0;
			Tap(buttons[level - 4]());
			// Index level - 4 maps the first button to scene 4 and the last to scene 12.
			Assert.Equal((1, level, level), (Globals.practicemode, Globals.practicelevel, Application.loadedLevel));
		}
	}

	[Fact]
	public void BackButtonsKeysAndProceedLoadTheirScenes () {
		Globals.practicemode = 1;
		Application.LoadLevel(7);
		Tap(Place<BackMain>());
		Assert.Equal((0, 0), (Globals.practicemode, Application.loadedLevel));

		(Globals.practicemode, Application.loadedLevel) = (1, 13);
		Place<BackfromPractice>();
		// A pressed key lasts for one frame only: Frame clears the input at its end.
		Engine.Press(KeyCode.Escape);
		Engine.Frame(0.02f);
		Assert.Equal((0, 0), (Globals.practicemode, Application.loadedLevel));

		Application.LoadLevel(5);
		Tap(Place<Restart>());
		Assert.Equal(0, Application.loadedLevel);

		Tap(Place<Settings>());
		Assert.Equal((1, 3), (Globals.logodone, Application.loadedLevel));

		Place<ExitApplication>();
		Engine.Press(KeyCode.Escape);
		// DeviceLine captures the console line that this engine's Application.Quit writes.
		Assert.Equal("Application.Quit", DeviceLine(() => Engine.Frame(0.02f)));

		Place<Proceed>();
		Engine.Frame(1.5f);
		Assert.Equal(3, Application.loadedLevel);
		Engine.Frame(0.5f);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void BackinGameGoesToPracticeInPracticeAndToTheMenuOtherwise () {
		Time.timeScale = 0;
		Tap(Place<BackinGame>());
		// A tap is expected to restore timeScale to 1 as well as load the menu.
		Assert.Equal((1f, 0), (Time.timeScale, Application.loadedLevel));
		Globals.practicemode = 1;
		Tap(Place<BackinGame>());
		Assert.Equal(13, Application.loadedLevel);
		Place<BackinGame>();
		// The Escape key is expected to lead where a tap does.
		Engine.Press(KeyCode.Escape);
		Engine.Frame(0.02f);
		Assert.Equal(13, Application.loadedLevel);
		Application.LoadLevel(6);
		Globals.practicemode = 0;
		Place<BackinGame>();
		Engine.Press(KeyCode.Escape);
		Engine.Frame(0.02f);
		Assert.Equal(0, Application.loadedLevel);
	}
}

/*
 * Level scripts run here as the engine would run them. Adding a component runs its Awake, each
 * Engine.Frame runs Start, Update and due timers, and taps and trigger entries arrive through
 * SendMessage. Each test sets the Globals fields it needs, then checks those fields and counts
 * objects by name, with "(Clone)" marking copies made by Instantiate. LoadLevelScene registers a
 * scene builder and loads it, so the result tests can check both what appears and which objects
 * are removed.
 */
using UnityEngine;
using Xunit;

// A level's start, goals, movement, shooting and result.
public class LevelTests : GameTest {

	[Fact]
	public void LevelStartClearsTheLevelState () {
		(Globals.levelpassed, Globals.targethit, Globals.movecarleft, Globals.movecarright, Globals.movecarup) = (1, 3, 1, 1, 1);
		(Globals.Jumping, Globals.keycode, Globals.devilspaperchoice, Globals.playerspaperchoice, Globals.lives) = (1, 9, 2, 3, 2);
		// Place runs only Awake and no frame follows, so the test expects the clearing to be done
		// already by then; lives is expected to keep its 2.
		Place<StartLevel>();
		Assert.Equal((0, 0, 0, 0, 0), (Globals.levelpassed, Globals.targethit, Globals.movecarleft, Globals.movecarright, Globals.movecarup));
		Assert.Equal((0, 0, 0, 0, 2), (Globals.Jumping, Globals.keycode, Globals.devilspaperchoice, Globals.playerspaperchoice, Globals.lives));
	}

	[Fact]
	public void ThreeGreenTargetsTurnRedAndPassTheLevel () {
		Place<Checkbomb>();
		// All three share one name, so a final Count("green") of 0 shows that each target was
		// removed.
		var greens = new Component[] { Place<Green1>("green"), Place<Green2>("green"), Place<Green3>("green") };
		foreach (var green in greens) {
			Assert.Equal(0, Globals.levelpassed);
			// Each target is tapped twice, yet targethit is expected to end at 3, so a second tap
			// on the same target adds nothing.
			Tap(green);
			Tap(green);
			Engine.Frame(0.02f);
		}
		Assert.Equal((3, 1), (Globals.targethit, Globals.levelpassed));
		// Each target is expected to leave exactly one red copy behind.
		Assert.Equal((1, 1, 1, 0), (Count("Redbutton1(Clone)"), Count("Redbutton2(Clone)"), Count("Redbutton3(Clone)"), Count("green")));
	}

	[Fact]
	public void WinTapPassesTheLevel () {
		Tap(Place<win>());
		Assert.Equal(1, Globals.levelpassed);
	}

	// A collider of the given tag entering the object.
	static void Enter (Component target, string tag) {
		// The tag goes on the collider's own object because a Component reads its tag from its
		// GameObject.
		var thing = new GameObject("thing") { tag = tag }.AddComponent<Collider>();
		// Engine.Send passes the collider only when the receiving method takes a parameter.
		target.gameObject.SendMessage("OnTriggerEnter", thing);
	}

	[Fact]
	public void OnlyAManEnteringPassesTheLevel () {
		var triggers = new Component[] { Place<LoudWhistle>(), Place<Testflyman1>(), Place<Testwin1>() };
		foreach (var trigger in triggers) {
			Globals.levelpassed = 0;
			Enter(trigger, "L");
			Assert.Equal(0, Globals.levelpassed);
			Enter(trigger, "Man");
			Assert.Equal(1, Globals.levelpassed);
		}
	}

	[Fact]
	public void TwoLettersOfTheirOwnTagPassTheLevel () {
		// Each letter is paired with its own tag and with the other letter's tag, which must not
		// count.
		foreach (var (letter, tag, other) in new (Component, string, string)[] { (Place<MoveLetterL>(), "L", "O"), (Place<MoveLetterO>(), "O", "L") }) {
			(Globals.targethit, Globals.levelpassed) = (0, 0);
			Enter(letter, other);
			Enter(letter, tag);
			Engine.Frame(0.02f);
			// A wrong tag followed by one of its own tag gives targethit 1 and no pass; a second
			// hit of its own tag passes.
			Assert.Equal((1, 0), (Globals.targethit, Globals.levelpassed));
			Enter(letter, tag);
			Engine.Frame(0.02f);
			Assert.Equal(1, Globals.levelpassed);
		}
	}

	[Fact]
	public void WhistleReleaseMovesThePoliceUpAndTheRooftopMovesLeft () {
		Globals.speed = 100;
		var whistle = Place<TapWhistle>();
		whistle.police = new GameObject("police");
		var rooftop = Place<Moverooftopleft>();
		Engine.Frame(0.06f);
		// The rooftop moves by deltaTime times speed over 1.4: -0.06 * 100 / 1.4 ≈ -4.286.
		Assert.Equal(-0.06f * 100 / 1.4f, rooftop.transform.position.x, 3);
		Tap(whistle);
		Assert.Equal(0, whistle.police.transform.position.y);
		whistle.gameObject.SendMessage("OnMouseUp");
		Engine.Frame(0.01f);
		whistle.gameObject.SendMessage("OnMouseUp");
		// The 0.01 s frame between the two releases does not change the expected step, so each
		// release moves by fixedDeltaTime, not by the frame's length: 2 * 0.02 * 100 / 0.12 ≈
		// 33.333.
		Assert.Equal(2 * Time.fixedDeltaTime * 100 / 0.12f, whistle.police.transform.position.y, 3);
	}

	[Fact]
	public void LevelOneClickLeavesABulletHoleThatRemovesItselfASecondLater () {
		// With no builder registered for scene 4 the scene is empty, but loadedLevel becomes 4.
		Application.LoadLevel(4);
		var gun = Place<spawnholes>("gun");
		gun.gameObject.AddComponent<Camera>();
		gun.transform.position = new Vector3(1, 2, -10);
		Engine.Click(new Vector3(30, 40, 0));
		Engine.Frame(0.02f);
		// This engine's camera adds its position to a screen point, so x and y come out as 30 + 1
		// and 40 + 2.
		Assert.Equal(new Vector3(31, 42, 0), GameObject.Find("bullethole(Clone)").transform.position);

		Place<f>("hole");
		// This frame runs the hole's Start at game time 0.52. AssertGoneAfter then reaches 1.27
		// with the hole still there and 1.52, one second after Start, with it gone.
		Engine.Frame(0.5f);
		AssertGoneAfter("hole", 1);
	}

	[Fact]
	public void NoBulletHoleOutsideLevelOneOrAfterAResult () {
		Application.LoadLevel(5);
		Place<spawnholes>().gameObject.AddComponent<Camera>();
		Engine.Click(new Vector3(30, 40, 0));
		Engine.Frame(0.02f);
		// Setting loadedLevel directly changes the level number without a load, so the gun stays
		// in the scene.
		Application.loadedLevel = 4;
		Globals.levelpassed = 1;
		Engine.Click(new Vector3(30, 40, 0));
		Engine.Frame(0.02f);
		Assert.Equal(0, Count("bullethole(Clone)"));
	}

	// A level scene: start, result check and goals, with the objects that CompletionCheck removes.
	static void LoadLevelScene (int scene) {
		Engine.Scenes[scene] = () => {
			Place<StartLevel>("Level").gameObject.AddComponent<CompletionCheck>();
			Place<Checkbomb>("Bomb");
			// Bare objects that carry only the names a result is expected to remove.
			foreach (var name in new[] { "LevelObjects", "TimerBarParts", "Texta", "Textb" }) new GameObject(name);
		};
		Application.LoadLevel(scene);
	}

	[Fact]
	public void PassShowsThePassVideoOverAnEmptiedLevel () {
		Globals.lives = 3;
		LoadLevelScene(4);
		var gun = Place<spawnholes>("gun");
		gun.gameObject.AddComponent<Camera>();
		// A click in scene 4 leaves a bullet hole, so the check below can show that the result
		// removes it as well.
		Engine.Click(new Vector3(30, 40, 0));
		Engine.Frame(0.02f);
		Tap(Place<Green1>());
		Tap(Place<Green2>());
		Tap(Place<Green3>());
		Engine.Frame(0.02f);
		// Frame runs every new Start before any Update, and runs Updates in creation order, with
		// Level ahead of Bomb; the test gives the result two frames to show.
		Engine.Frame(0.02f);
		Assert.Equal((1, 1), (Count("VideoScreen(Clone)"), Count("PassedVideo(Clone)")));
		foreach (var name in new[] { "LevelObjects", "TimerBarParts", "Texta", "Textb", "bullethole(Clone)", "Redbutton1(Clone)", "Redbutton2(Clone)", "Redbutton3(Clone)" })
			Assert.Null(GameObject.Find(name));
		// previouslevelnumber takes the loaded scene, 4, and a pass keeps lives at 3.
		Assert.Equal((4, 3), (Globals.previouslevelnumber, Globals.lives));
	}

	[Fact]
	public void FailureShowsItsVideoAndCostsOneLifeOncePerLevel () {
		Globals.lives = 3;
		LoadLevelScene(5);
		Tap(Place<Green1>());
		Globals.levelpassed = 2;
		Engine.Frame(0.02f);
		Engine.Frame(0.02f);
		Assert.Equal((1, 1, 1, 0), (Count("VideoScreen(Clone)"), Count("FailureVideo(Clone)"), Count("Sounder(Clone)"), Count("Redbutton1(Clone)")));
		// The failure costs one life, 3 to 2.
		Assert.Equal((5, 2), (Globals.previouslevelnumber, Globals.lives));
		Globals.levelpassed = 1;
		Engine.Frame(0.02f);
		// A pass after the failure costs no further life and starts no second video.
		Assert.Equal((2, 1, 0), (Globals.lives, Count("VideoScreen(Clone)"), Count("PassedVideo(Clone)")));
	}

	[Fact]
	public void PassInLevelsTwoAndSixAddsTheSoundAndLevelNineFailureItsSounder () {
		// Scenes count from 4 as level one, so scene 9 is level six and scene 12 is level nine.
		LoadLevelScene(9);
		Globals.levelpassed = 1;
		Engine.Frame(0.02f);
		Assert.Equal(1, Count("Sound(Clone)"));
		LoadLevelScene(12);
		Globals.levelpassed = 2;
		Engine.Frame(0.02f);
		Assert.Equal((1, 1), (Count("FailureVideo(Clone)"), Count("Sounder9(Clone)")));
	}

	[Fact]
	public void LetterTextGoesTwoAndAHalfSecondsAfterTheSceneLoads () {
		LoadLevelScene(6);
		// This is also the scene's first frame, with Start running at 2.25 s, so the 2.5 s are
		// counted from the load and not from Start.
		AssertGoneAfter("Texta", 2.5f);
		Assert.Equal((0, 0), (Count("Textb"), Count("VideoScreen(Clone)")));
	}
}

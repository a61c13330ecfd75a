/*
 * Screen scripts are checked by their outputs: text mesh strings, PlayerPrefs, object counts,
 * AudioSource flags and the console lines written by device calls. The adverts and timed removals
 * are traced in game time, which keeps running across loads because LoadLevel does not reset it.
 * MusicGlobal's flags are set by each test, since the base constructor zeroes only Globals.
 */
using UnityEngine;
using Xunit;

// Results, adverts, music and sound, touch, the logo camera, the movie and the promotion link.
public class ScreenTests : GameTest {

	static Results PlaceResults () {
		var results = Place<Results>("Results");
		// Each text mesh only holds its text, so the tests read the shown values straight from it.
		results.finalrankinggui = Place<tk2dTextMesh>();
		results.finalscoregui = Place<tk2dTextMesh>();
		results.besteverscoregui = Place<tk2dTextMesh>();
		results.besteverRankgui = Place<tk2dTextMesh>();
		return results;
	}

	[Fact]
	public void ResultsShowTheScoreAndSaveANewBestWithTheirRanks () {
		PlayerPrefs.SetInt("PersonalBest", 2000);
		Globals.totalscore = 3500;
		var results = PlaceResults();
		Engine.Frame(0.02f);
		// A score over the saved best is expected to bring up the rate-me popup.
		Assert.Equal(1, Count("RateMePopUp(Clone)"));
		Assert.Equal(("3500", "Spiderman"), (results.finalscoregui.text, results.finalrankinggui.text));
		Assert.Equal(("3500", "Spiderman"), (results.besteverscoregui.text, results.besteverRankgui.text));
		// 3500 is over the saved 2000, so it is shown and saved as the best and ranks Spiderman,
		// the band from 3001.
		Assert.Equal(3500, PlayerPrefs.GetInt("PersonalBest"));
	}

	[Fact]
	public void ResultsBelowTheBestShowTheSavedBestAndPracticeSavesNone () {
		PlayerPrefs.SetInt("PersonalBest", 2000);
		Globals.totalscore = 600;
		var results = PlaceResults();
		Engine.Frame(0.02f);
		// 600 falls in the Batman band from 501, while the saved 2000 falls in Bat Fink from 1801.
		Assert.Equal(("Batman", "2000", "Bat Fink"), (results.finalrankinggui.text, results.besteverscoregui.text, results.besteverRankgui.text));

		// Reset clears objects, scenes and prefs but not Globals, so the test sets its own values
		// next.
		Engine.Reset();
		(Globals.practicemode, Globals.bestscore, Globals.totalscore) = (1, 0, 4600);
		PlayerPrefs.SetInt("PersonalBest", 100);
		results = PlaceResults();
		Engine.Frame(0.02f);
		Engine.Frame(0.02f);
		// In practice the best fields show "Just a Practice" and the saved best stays at 100.
		Assert.Equal(("The American Hero", "Just a Practice", "Just a Practice"), (results.finalrankinggui.text, results.besteverscoregui.text, results.besteverRankgui.text));
		Assert.Equal(100, PlayerPrefs.GetInt("PersonalBest"));
	}

	[Fact]
	public void ResultRanksFollowTheirBands () {
		var results = PlaceResults();
		// The scores sit just inside each band's lower end; 500 itself is not checked.
		var bands = new (int, string)[] { (499, "Robin"), (501, "Batman"), (1001, "Danger Mouse"), (1801, "Bat Fink"), (2301, "Iron Man"), (3001, "Spiderman"), (3801, "Superman"), (4501, "The American Hero") };
		foreach (var (score, rank) in bands) {
			Globals.totalscore = score;
			// The texts are expected to follow each new score after Start, so Results refreshes
			// them on later frames.
			Engine.Frame(0.02f);
			Assert.Equal(rank, results.finalrankinggui.text);
			Assert.Equal(rank, results.besteverRankgui.text);
			// Clearing the best makes each band's best rank come from the current score alone.
			PlayerPrefs.SetInt("PersonalBest", 0);
		}
	}

	[Fact]
	public void EverySecondLevelPlayedShowsAnAdvert () {
		Engine.Scenes[4] = () => Place<Admanager>();
		Application.LoadLevel(4);
		Engine.Frame(0.02f);
		Assert.Equal((1, 0), (Globals.adcounter, Count("fullad(Clone)")));
		Application.LoadLevel(4);
		Engine.Frame(0.02f);
		// The counter goes 0 to 1 with no advert, then 1 to 0 with one.
		Assert.Equal((0, 1), (Globals.adcounter, Count("fullad(Clone)")));
	}

	[Fact]
	public void TimedAdvertsComeOnTimeAndCloseAfterTenSeconds () {
		Engine.Scenes[0] = () => Place<PlayAds>();
		Application.LoadLevel(0);
		Engine.Frame(0);
		// Start runs at game time 0, so the first advert is up by 24 s.
		Engine.Frame(24);
		Assert.Equal(1, Count("fullad(Clone)"));
		Application.LoadLevel(0);
		Engine.Frame(0);
		// The load removes the old advert and runs the builder again; Start runs at 24 s, and the
		// advert comes at 74 s, 50 s later.
		Engine.Frame(49);
		Assert.Equal(0, Count("fullad(Clone)"));
		Engine.Frame(1);
		Assert.Equal(1, Count("fullad(Clone)"));

		Engine.Reset();
		Place<adtime>();
		Engine.Frame(0);
		Engine.Frame(30);
		// Start runs at 24 + 50 = 74 s? No: Reset sets the time to 0, so the frames reach 30 and
		// 209 with one advert, and 210 with a second.
		Engine.Frame(179);
		Assert.Equal(1, Count("fullad(Clone)"));
		Engine.Frame(1);
		Assert.Equal(2, Count("fullad(Clone)"));

		Place<KillAd>("ad");
		Engine.Frame(0);
		// KillAd's Start runs at 210 s, and AssertGoneAfter checks 219.75 and 220.
		AssertGoneAfter("ad", 10);
	}

	[Fact]
	public void MusicSurvivesLoadsPlaysWhileOnAndLaterCopiesGo () {
		(MusicGlobal.musicon, MusicGlobal.MemoryMusicPlaying) = (1, 0);
		var music = new GameObject("Music").AddComponent<AudioSource>();
		music.gameObject.AddComponent<PlayMusic>();
		// Music exists before the load and is still counted after it, so PlayMusic must mark it
		// kept already in Awake.
		Application.LoadLevel(4);
		new GameObject("Music copy").AddComponent<AudioSource>().gameObject.AddComponent<PlayMusic>();
		Engine.Frame(0.02f);
		Assert.True(music.isPlaying);
		// A later PlayMusic copy is expected to remove its own object on the first frame.
		Assert.Equal((1, 0), (Count("Music"), Count("Music copy")));
		MusicGlobal.musicon = 0;
		Engine.Frame(0.02f);
		Assert.False(music.isPlaying);
		MusicGlobal.musicon = 1;
		Engine.Frame(0.02f);
		Assert.True(music.isPlaying);
	}

	[Fact]
	public void SoundPlaysOnStartOnlyWhenEffectsAreOn () {
		// Both sounds wait for a frame, so PlayMusic's Start decides from the flag at that time.
		MusicGlobal.soundfxon = 0;
		var silent = Place<AudioSource>();
		silent.gameObject.AddComponent<PlaySound>();
		Engine.Frame(0.02f);
		MusicGlobal.soundfxon = 1;
		var sound = Place<AudioSource>();
		sound.gameObject.AddComponent<PlaySound>();
		Engine.Frame(0.02f);
		Assert.Equal((false, true), (silent.isPlaying, sound.isPlaying));
	}

	[Fact]
	public void TouchThatBeginsTapsTheObjectUnderIt () {
		var eye = Place<Camera>("eye");
		eye.gameObject.AddComponent<c>();
		var button = Place<Collider>("button");
		button.gameObject.AddComponent<win>();
		button.transform.position = new Vector3(5, 5, 20);
		Engine.BeginTouch(new Vector2(9, 9));
		// With the camera at the origin the ray goes along +z from (9, 9); the button at (5, 5,
		// 20) is 32 squared units off the ray, beyond Raycast's 0.25, so it isn't hit.
		Engine.Frame(0.02f);
		Assert.Equal(0, Globals.levelpassed);
		Engine.BeginTouch(new Vector2(5.3f, 4.8f));
		Engine.Frame(0.02f);
		// From (5.3, 4.8) the button is 0.13 squared units off the ray, within 0.25, so it is hit
		// and tapped.
		Assert.Equal(1, Globals.levelpassed);
	}

	[Fact]
	public void LogoCameraGoesOnceTheLogoIsDone () {
		Place<FadeCam>("logo");
		Engine.Frame(0.02f);
		Assert.NotNull(GameObject.Find("logo"));
		Globals.logodone = 1;
		Engine.Frame(0.02f);
		Assert.Null(GameObject.Find("logo"));
	}

	[Fact]
	public void MoviePlaysFullScreenOnBlueWithHiddenControls () {
		Place<MoviePlay>().moviename = "intro.mp4";
		// The colour text in the line comes from the record struct's ToString.
		Assert.Equal("Handheld.PlayFullScreenMovie intro.mp4 Color { r = 0, g = 0, b = 1, a = 1 } Hidden Fill", DeviceLine(() => Engine.Frame(0.02f)));
	}

	[Fact]
	public void PromotionLinkOpensTheStorePage () {
		var link = Place<PromoLink>();
		// Only the store address's prefix is checked, not the app id that follows it.
		Assert.StartsWith("Application.OpenURL https://play.google.com/store/apps/details?id=", DeviceLine(() => Tap(link)));
	}
}

/*
 * Drives a SceneLevelManager built by LevelSelectScreen the way the engine would: Start through
 * SendMessage, buttons through Btn_ClickEvents, then the stub frame loop until started coroutines
 * finish. Each test checks the screen objects, the saved PlayerPrefs values and the scenes passed
 * to Application.LoadLevel. PlayerPrefs.path and Application.loadedLevels are static, so the
 * constructor gives each test its own prefs file and an empty scene list. Time.time and the list
 * of waiting routines are static too and are not reset, so every timing check counts from the
 * clock as the test finds it.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each test starts from empty prefs and a screen built as the example builds it.
public class SceneLevelManagerTests : IDisposable {
	const string Endless = "Kill maximum waves of Enimies and Beat Your HighScore";
	const string ClearArea = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";
	const string Mission = "Kill Enimies in given Time To Complete Mission";

	SceneLevelManager screen;

	public SceneLevelManagerTests () {
		// GetTempFileName creates an empty file, so PlayerPrefs.Load finds no lines and every key
		// reads 0 until the test sets it.
		PlayerPrefs.path = Path.GetTempFileName ();
		// Without this, scenes loaded by earlier tests would break the Assert.Equal and
		// Assert.Empty checks on this list.
		Application.loadedLevels.Clear ();
		screen = LevelSelectScreen.Build ();
	}

	public void Dispose () {
		// xUnit makes a new instance for each test and disposes it afterwards, so each temp file
		// is removed after its own test.
		File.Delete (PlayerPrefs.path);
	}

	void Open () {
		// SendMessage finds the method by reflection, public or not.
		screen.SendMessage ("Start");
	}

	// Frames for this much game time; 20 s is past the end of the whole Play sequence.
	void RunFor (float seconds) {
		// The end is measured from the current clock because Time.time keeps growing across tests;
		// at 1/60 s per frame and time scale 1, 20 s is about 1200 frames.
		float end = Time.time + seconds;
		while (Time.time < end) { MonoBehaviour.RunFrame (); }
	}

	void Click (string name) {
		screen.Btn_ClickEvents (name);
		RunFor (20);
	}

	[Fact]
	public void Start_RestoresSavedMapLevelAndLock () {
		// Levels1 = 9 is expected to show as level "10", with the slider at 9 and two missions
		// left; SMode_1 is expected to be saved as 1 by Start.
		PlayerPrefs.SetInt ("SceneNumber", 1);
		PlayerPrefs.SetInt ("Levels1", 9);
		PlayerPrefs.SetInt ("SceneLock_1", 1);
		PlayerPrefs.SetInt ("music", 1);
		Open ();

		Assert.Equal (1, screen.CurrentScene);
		Assert.Equal ("  Dust", screen.SceneNameText.text);
		Assert.Equal ("10", screen.LevelNumberText.text);
		Assert.Equal (9, screen.Level_Slider2.value);
		Assert.Equal ("Complete 2 more missions to unlock next Scene", screen.ObjectiveText.text);
		Assert.Equal ("Mission Mode", screen.ModeNameText.text);
		Assert.True (screen.SceneArray [1].activeSelf);
		Assert.False (screen.SceneArray [0].activeSelf);
		Assert.False (screen.SceneLockArray [1].activeSelf);
		Assert.True (screen.SceneUnLockArray [1].activeSelf);
		Assert.True (screen.ObjectivePanel.activeSelf);
		Assert.True (screen.BgSound.isPlaying);
		Assert.True (GoogleMobileAdsDemoScript.instance.interstitialLoaded);
		Assert.Equal (1, PlayerPrefs.GetInt ("SMode_1"));
	}

	[Fact]
	public void Start_ShowsNeverUnlockedMapLocked_AndMap0AlwaysUnlocked () {
		// Map 2 has no SceneLock_2 key, so it reads 0 and the map shows locked; no music key means
		// the background music stays off.
		PlayerPrefs.SetInt ("SceneNumber", 2);
		Open ();
		Assert.True (screen.SceneLockArray [2].activeSelf);
		Assert.False (screen.SceneUnLockArray [2].activeSelf);
		Assert.False (screen.ObjectivePanel.activeSelf);
		Assert.False (screen.BgSound.isPlaying);

		// A fresh screen is needed because Start runs on a newly built one; SceneLock_0 is set to
		// 0 to show that Start writes it back as 1.
		PlayerPrefs.SetInt ("SceneNumber", 0);
		PlayerPrefs.SetInt ("SceneLock_0", 0);
		screen = LevelSelectScreen.Build ();
		Open ();
		Assert.Equal (1, PlayerPrefs.GetInt ("SceneLock_0"));
		Assert.False (screen.SceneLockArray [0].activeSelf);
		Assert.True (screen.ObjectivePanel.activeSelf);
	}

	[Fact]
	public void NextAndPrev_BrowseMapsWithinTheirBounds () {
		// Only map 2 is unlocked, so map 1 shows locked while map 2 after it shows unlocked.
		PlayerPrefs.SetInt ("SceneLock_2", 1);
		PlayerPrefs.SetInt ("Levels2", 4);
		Open ();
		// Prev on map 0 leaves the map at 0 and hides the Prev arrow.
		Click ("Prev");
		Assert.Equal (0, screen.CurrentScene);
		Assert.False (screen.PreviousButton.activeSelf);

		Click ("Next");
		Assert.Equal ("  Dust", screen.SceneNameText.text);
		Assert.Equal (1, PlayerPrefs.GetInt ("SceneNumber"));
		Assert.True (screen.SceneArray [1].activeSelf);
		Assert.False (screen.SceneArray [0].activeSelf);
		Assert.True (screen.SceneLockArray [1].activeSelf);
		Assert.False (screen.ObjectivePanel.activeSelf);
		Assert.True (screen.PreviousButton.activeSelf);
		Assert.True (screen.NextButton.activeSelf);

		Click ("Next");
		Assert.False (screen.SceneLockArray [2].activeSelf);
		Assert.True (screen.ObjectivePanel.activeSelf);
		Assert.Equal ("5", screen.LevelNumberText.text);
		Assert.Equal (4, screen.Level_Slider3.value);
		Click ("Next");
		Click ("Next");
		Assert.Equal (3, screen.CurrentScene);
		Assert.Equal ("Vertigo", screen.SceneNameText.text);
		Assert.False (screen.NextButton.activeSelf);
		// Levels3 was never set, so it reads 0 and the screen shows level "1".
		Assert.Equal ("1", screen.LevelNumberText.text);

		Click ("Prev");
		Assert.Equal ("  Nuke", screen.SceneNameText.text);
		Assert.Equal (2, PlayerPrefs.GetInt ("SceneNumber"));
		Assert.True (screen.SceneArray [2].activeSelf);
		Assert.False (screen.SceneArray [3].activeSelf);
		Assert.True (screen.NextButton.activeSelf);
		Assert.Equal ("5", screen.LevelNumberText.text);
		// Back on Nuke, the level 4 saved as Levels2 is read again.
		Assert.Equal (4, screen.CurrentLevel);
	}

	[Fact]
	public void Modes_SaveModeAndSetNameAndObjective () {
		PlayerPrefs.SetInt ("Levels0", 12);
		Open ();
		Click ("Mode2");
		Assert.Equal (2, PlayerPrefs.GetInt ("SMode_0"));
		Assert.Equal ("EndLess Mode", screen.ModeNameText.text);
		Assert.Equal (Endless, screen.ObjectiveText.text);
		Assert.False (screen.ObjectiveLevelText.activeSelf);

		Click ("Mode3");
		Assert.Equal (3, PlayerPrefs.GetInt ("SMode_0"));
		Assert.Equal ("   Clear Area", screen.ModeNameText.text);
		Assert.Equal (ClearArea, screen.ObjectiveText.text);
		Assert.False (screen.ObjectiveLevelText.activeSelf);

		Click ("Mode1");
		Assert.Equal (1, PlayerPrefs.GetInt ("SMode_0"));
		Assert.Equal ("Mission Mode", screen.ModeNameText.text);
		Assert.Equal ("You need to move & kill enimies Fast Now", screen.ObjectiveText.text);
		Assert.True (screen.ObjectiveLevelText.activeSelf);

		// Returning to a map resets it to the mission mode that the screen then shows.
		Click ("Mode2");
		Click ("Next");
		Click ("Mode3");
		Click ("Prev");
		Assert.Equal ("Mission Mode", screen.ModeNameText.text);
		Assert.Equal (1, PlayerPrefs.GetInt ("SMode_0"));
		Click ("Next");
		Assert.Equal (1, PlayerPrefs.GetInt ("SMode_1"));
	}

	[Fact]
	public void Play_ShowsSplashThenInterstitialThenLoadsTheMapOnce () {
		PlayerPrefs.SetInt ("SceneNumber", 1);
		Open ();
		// Called directly, not through Click, so the Play sequence can be stepped; the splash
		// shows at once.
		screen.Btn_ClickEvents ("Play");
		Assert.True (screen.Loadingsplash.activeSelf);
		// Each RunFor counts from the current clock: by 1.9 s the interstitial is loaded, by 2.1 s
		// it has been shown and used up, by 2.6 s the loading panel replaces the splash.
		RunFor (1.9f);
		Assert.True (GoogleMobileAdsDemoScript.instance.interstitialLoaded);
		RunFor (0.2f);
		Assert.False (GoogleMobileAdsDemoScript.instance.interstitialLoaded);
		Assert.True (screen.Loadingsplash.activeSelf);
		Assert.False (screen.LoadingPanel.activeSelf);
		RunFor (0.5f);
		Assert.True (screen.LoadingPanel.activeSelf);
		Assert.False (screen.Loadingsplash.activeSelf);
		Assert.Empty (Application.loadedLevels);

		// After 20 more seconds the loading bar is full and Dust was asked for exactly once.
		RunFor (20);
		Assert.Equal (screen.LoadingSlider.maxValue, screen.LoadingSlider.value);
		Assert.Equal (new[] { "Dust" }, Application.loadedLevels);
		Assert.False (screen.Loading);
	}

	[Fact]
	public void Back_LoadsMainMenu () {
		Open ();
		Click ("Back");
		Assert.Equal (new[] { "MainMenu" }, Application.loadedLevels);
	}

	[Theory]
	[InlineData (7, Mission)]
	[InlineData (8, "Complete 3 more missions to unlock next Scene")]
	[InlineData (9, "Complete 2 more missions to unlock next Scene")]
	[InlineData (10, "You Are 1 step behind to unlock next Scene")]
	[InlineData (11, "Missions are getting Hard Now, Be carefull !!")]
	[InlineData (12, "You need to move & kill enimies Fast Now")]
	[InlineData (13, "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ")]
	[InlineData (14, "Final STage ...!!  ")]
	public void MissionObjective_FollowsTheLevelOnEveryMap (int level, string objective) {
		// Every map gets the same level, so every map must show the same objective as Next steps
		// through maps 0 to 3.
		for (int map = 0; map < 4; map++) { PlayerPrefs.SetInt ("Levels" + map, level); }
		Open ();
		for (int map = 0; map < 4; map++) {
			Assert.Equal (map, screen.CurrentScene);
			Assert.Equal (objective, screen.ObjectiveText.text);
			Click ("Next");
		}
	}

	[Theory]
	[InlineData (0, " Aztec", "Aztec")]
	[InlineData (1, "  Dust", "Dust")]
	[InlineData (2, "  Nuke", "Nuke")]
	[InlineData (3, "Vertigo", "Vertigo")]
	public void EachMap_HasItsNameAndLoadsItsScene (int map, string name, string scene) {
		PlayerPrefs.SetInt ("SceneNumber", map);
		Open ();
		Assert.Equal (name, screen.SceneNameText.text);
		// The shown names carry leading spaces, but IsLevelLoad is expected to load the bare scene
		// name.
		screen.IsLevelLoad ();
		Assert.Equal (new[] { scene }, Application.loadedLevels);
	}

	[Theory]
	[InlineData ("Mode1")]
	[InlineData ("Mode2")]
	[InlineData ("Mode3")]
	[InlineData ("Play")]
	[InlineData ("Back")]
	[InlineData ("Next")]
	[InlineData ("Prev")]
	public void ClickSound_PlaysOnlyWhenSoundIsOn (string button) {
		PlayerPrefs.SetInt ("SceneNumber", 1);
		Open ();
		Click (button);
		// No sound key reads 0, so the click stays silent; setting sound to 1 makes the next click
		// play.
		Assert.False (screen.BtnClickSound.isPlaying);

		PlayerPrefs.SetInt ("sound", 1);
		Click (button);
		Assert.True (screen.BtnClickSound.isPlaying);
	}
}

using UnityEngine;
using UnityEngine.UI;

// Builds the objects of the level-select screen that the Inspector would wire in Unity, and wires
// them into a SceneLevelManager. The example and the tests both build the screen here.
public class LevelSelectScreen {

	public static SceneLevelManager Build () {
		GoogleMobileAdsDemoScript.instance = new GoogleMobileAdsDemoScript ();
		SceneLevelManager screen = new GameObject ().AddComponent<SceneLevelManager> ();

		// Aztec, Dust, Nuke and Vertigo, each with its lock and unlock object.
		screen.SceneArray = new GameObject[4];
		screen.SceneLockArray = new GameObject[4];
		screen.SceneUnLockArray = new GameObject[4];
		for (int i = 0; i < 4; i++) {
			screen.SceneArray [i] = new GameObject ();
			screen.SceneLockArray [i] = new GameObject ();
			screen.SceneUnLockArray [i] = new GameObject ();
		}

		screen.Level_Slider1 = NewSlider (14);
		screen.Level_Slider2 = NewSlider (14);
		screen.Level_Slider3 = NewSlider (14);
		screen.Level_Slider4 = NewSlider (14);
		screen.LoadingSlider = NewSlider (5);

		screen.NextButton = new GameObject ();
		screen.PreviousButton = new GameObject ();
		screen.ObjectivePanel = new GameObject ();
		screen.PlayButton = new GameObject ();
		screen.PlayButton.AddComponent<Button> ();
		screen.LoadingPanel = new GameObject ();
		screen.LoadingPanel.SetActive (false);
		screen.ObjectiveLevelText = new GameObject ();
		screen.Loadingsplash = new GameObject ();
		screen.Loadingsplash.SetActive (false);

		screen.ObjectiveText = new GameObject ().AddComponent<Text> ();
		screen.ModeNameText = new GameObject ().AddComponent<Text> ();
		screen.LevelNumberText = new GameObject ().AddComponent<Text> ();
		screen.SceneNameText = new GameObject ().AddComponent<Text> ();

		screen.BtnClickSound = new GameObject ().AddComponent<AudioSource> ();
		screen.BgSound = new GameObject ().AddComponent<AudioSource> ();
		return screen;
	}

	static Slider NewSlider (float maxValue) {
		Slider slider = new GameObject ().AddComponent<Slider> ();
		slider.maxValue = maxValue;
		return slider;
	}
}

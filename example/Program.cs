using System;
using UnityEngine;
using UnityEngine.UI;

// Plays Unity's part: builds the screen, calls Start, then passes each button name typed on
// standard input (Mode1, Mode2, Mode3, Play, Back, Next, Prev) to Btn_ClickEvents and runs the
// frames until no coroutine waits. It ends once a scene has been loaded.
public class Program {

	static void Main () {
		SceneLevelManager screen = LevelSelectScreen.Build ();
		screen.SendMessage ("Start");
		Print (screen);

		string name;
		while (Application.loadedLevels.Count == 0 && (name = Console.ReadLine ()) != null) {
			name = name.Trim ();
			if (name == "") { continue; }
			// The click clip is short: it has ended before the next click.
			screen.BtnClickSound.isPlaying = false;
			Console.WriteLine ("> " + name);
			screen.Btn_ClickEvents (name);
			Print (screen);
			if (MonoBehaviour.RunFrame ()) {
				while (MonoBehaviour.RunFrame ()) { }
				Console.WriteLine ("(game clock: " + Time.time.ToString ("0.00") + " s)");
				Print (screen);
			}
		}
		if (Application.loadedLevels.Count > 0) {
			Console.WriteLine ("Scene " + Application.loadedLevels [0] + " loaded: the menu is gone.");
		}
	}

	static void Print (SceneLevelManager screen) {
		int map = screen.CurrentScene;
		Slider[] levelSliders = { screen.Level_Slider1, screen.Level_Slider2, screen.Level_Slider3, screen.Level_Slider4 };
		Console.WriteLine ("  Map: " + screen.SceneNameText.text.Trim () + " | Mode: " + screen.ModeNameText.text.Trim ()
			+ " | Level: " + screen.LevelNumberText.text + (screen.ObjectiveLevelText.activeSelf ? " (shown)" : " (hidden)"));
		Console.WriteLine ("  Objective: " + screen.ObjectiveText.text);
		Console.WriteLine ("  Map lock: " + (screen.SceneLockArray [map].activeSelf ? "locked" : "unlocked")
			+ " | ObjectivePanel: " + Shown (screen.ObjectivePanel)
			+ " | Prev arrow: " + Shown (screen.PreviousButton) + " | Next arrow: " + Shown (screen.NextButton));
		Console.WriteLine ("  Level slider: " + levelSliders [map].value + "/" + levelSliders [map].maxValue);
		Console.WriteLine ("  Music: " + (screen.BgSound.isPlaying ? "playing" : "off")
			+ " | Click sound: " + (screen.BtnClickSound.isPlaying ? "played" : "silent"));
		Console.WriteLine ("  Splash: " + Shown (screen.Loadingsplash) + " | Loading panel: " + Shown (screen.LoadingPanel)
			+ " | Loading bar: " + screen.LoadingSlider.value.ToString ("0.00") + "/" + screen.LoadingSlider.maxValue);
	}

	static string Shown (GameObject item) {
		return item.activeSelf ? "shown" : "hidden";
	}
}

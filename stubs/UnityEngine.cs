// Stand-in for the Unity engine: not Unity. Only the members that SceneLevelManager calls, plus
// the frame loop and the reads that the example needs to play Unity's part. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Component {
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {

		class Waiting {
			public float at;
			public IEnumerator routine;
		}

		// Routines that have yielded, with the game time at which each may go on.
		static List<Waiting> waiting = new List<Waiting> ();

		// As Unity does: runs the routine at once up to its first yield.
		public void StartCoroutine (IEnumerator routine) {
			Resume (routine);
		}

		static void Resume (IEnumerator routine) {
			if (!routine.MoveNext ()) { return; }
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			waiting.Add (new Waiting { at = Time.time + (wait == null ? 0 : wait.seconds), routine = routine });
		}

		// Calls a method by name, private ones too, as Unity calls Start.
		public void SendMessage (string methodName) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
		}

		// The frame loop, in the engine's place: moves the clock on by one frame, without sleeping,
		// and resumes each routine whose wait has passed. Returns whether any routine still waits.
		public static bool RunFrame () {
			Time.deltaTime = Time.frameLength * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (Waiting w in waiting.ToArray ()) {
				if (w.at <= Time.time) {
					waiting.Remove (w);
					Resume (w.routine);
				}
			}
			return waiting.Count > 0;
		}
	}

	public class GameObject {
		public bool activeSelf = true;
		List<Component> components = new List<Component> ();

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class AudioSource : Behaviour {
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
		}
	}

	// Saved values, kept as "key=value" lines in a plain text file. The path is a setting: the
	// PLAYERPREFS environment variable, else playerprefs.txt in the working folder.
	public class PlayerPrefs {
		public static string path = Environment.GetEnvironmentVariable ("PLAYERPREFS") ?? "playerprefs.txt";

		static Dictionary<string, int> Load () {
			Dictionary<string, int> values = new Dictionary<string, int> ();
			if (File.Exists (path)) {
				foreach (string line in File.ReadAllLines (path)) {
					string[] pair = line.Split ('=');
					if (pair.Length == 2) { values [pair [0].Trim ()] = int.Parse (pair [1]); }
				}
			}
			return values;
		}

		// A missing key reads 0.
		public static int GetInt (string key) {
			int value;
			Load ().TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			Dictionary<string, int> values = Load ();
			values [key] = value;
			File.WriteAllLines (path, values.Select (pair => pair.Key + "=" + pair.Value));
		}
	}

	public class Time {
		public static float timeScale = 1;
		public static float deltaTime;
		// The simulated game clock, and the fixed length of one frame in seconds.
		public static float time;
		public static float frameLength = 1 / 60f;
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class Random {
		static System.Random random = new System.Random ();

		// The max is left out.
		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}

	public class Application {
		public static bool isLoadingLevel;
		// Every scene asked for, in order.
		public static List<string> loadedLevels = new List<string> ();

		public static void LoadLevel (string name) {
			loadedLevels.Add (name);
			Console.WriteLine ("[Application] LoadLevel: scene " + name + " loads");
		}
	}
}

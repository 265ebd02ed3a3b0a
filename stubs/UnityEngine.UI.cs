// Stand-in for Unity's UI package: not Unity. Only the members that SceneLevelManager and the
// example use; nothing is drawn.
namespace UnityEngine.UI {

	public class Slider : Behaviour {
		public float maxValue = 1;
		float current;

		// As in Unity, the value stays between 0 and maxValue.
		public float value {
			get { return current; }
			set { current = System.Math.Clamp (value, 0, maxValue); }
		}
	}

	public class Text : Behaviour {
		public string text = "";
	}

	public class Button : Behaviour {
		public bool interactable = true;
	}
}

// Stand-in for Unity's UI components (UnityEngine.UI): not Unity, only the members that this
// project's scripts call.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Toggle : Component
	{
		public bool isOn;
	}

	// Keeps its value between minValue and maxValue; a new slider runs 0 to 1.
	public class Slider : Component
	{
		public float minValue = 0f;
		public float maxValue = 1f;
		float current;

		public float value {
			get { return current; }
			set { current = value < minValue ? minValue : value > maxValue ? maxValue : value; }
		}
	}
}

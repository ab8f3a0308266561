/*
 * Stand-in for the Unity engine: the UI components the scripts use, and the EventSystems
 * namespace that UpdateScreen names (it holds one empty type so the namespace exists).
 */
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text { get; set; } = "";
	}

	public class InputField : Component
	{
		public string text { get; set; } = "";
	}

	public class Image : Component
	{
		public Sprite sprite { get; set; }
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : MonoBehaviour
	{
	}
}

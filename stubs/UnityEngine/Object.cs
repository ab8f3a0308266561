/*
 * Stand-in for the Unity engine: Object, Component and MonoBehaviour. There is no hierarchy of
 * parents and children, so GetComponentInChildren looks at the object itself.
 */
namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static GameObject Instantiate(GameObject original)
		{
			return original.Copy();
		}

		// Only textures are destroyed, and they hold no memory outside .NET here.
		public static void Destroy(Object obj)
		{
		}

		internal Object Clone()
		{
			return (Object)MemberwiseClone();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken;
		internal bool started;
	}
}

/*
 * Stand-in for the Unity engine: GameObject. A new object joins the scene (Engine.Scene) unless
 * it is a prefab. A component added to an active object in the scene is woken (Awake, then
 * OnEnable); activating an object in the scene wakes its components the same way, Awake only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		private readonly List<Component> m_Components = new List<Component>();
		private readonly bool m_InScene;

		public GameObject(string name) : this(name, true)
		{
		}

		private GameObject(string name, bool inScene)
		{
			this.name = name;
			m_InScene = inScene;
			if (inScene)
			{
				Engine.Scene.Add(this);
			}
		}

		/// <summary>
		/// A prefab: an object kept out of the scene, so its components are never woken or run;
		/// Instantiate puts a copy of it into the scene.
		/// </summary>
		public static GameObject Prefab(string name)
		{
			return new GameObject(name, false);
		}

		public bool activeSelf { get; private set; } = true;

		public IEnumerable<Component> components
		{
			get { return m_Components; }
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			Attach(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T>()
		{
			return m_Components.OfType<T>().FirstOrDefault();
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value)
			{
				return;
			}
			activeSelf = value;
			if (value && m_InScene)
			{
				foreach (Component component in m_Components.ToList())
				{
					Wake(component);
				}
			}
		}

		internal GameObject Copy()
		{
			GameObject copy = new GameObject(name + "(Clone)", true);
			copy.activeSelf = false;
			foreach (Component component in m_Components)
			{
				Component clone = (Component)component.Clone();
				if (clone is MonoBehaviour behaviour)
				{
					behaviour.awoken = false;
					behaviour.started = false;
				}
				copy.Attach(clone);
			}
			copy.SetActive(activeSelf);
			return copy;
		}

		private void Attach(Component component)
		{
			component.gameObject = this;
			m_Components.Add(component);
			if (activeSelf && m_InScene)
			{
				Wake(component);
			}
		}

		private static void Wake(Component component)
		{
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour == null)
			{
				return;
			}
			if (!behaviour.awoken)
			{
				behaviour.awoken = true;
				Engine.SendMessage(behaviour, "Awake");
			}
			Engine.SendMessage(behaviour, "OnEnable");
		}
	}
}

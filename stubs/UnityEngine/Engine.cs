/*
 * Stand-in for the Unity engine: the engine's loop and what it does outside the scene. Engine is
 * the stand-in's own class, not a Unity one: it holds the scene's objects, runs a frame (Start once
 * before the first Update, then Update on every active object) and keeps the engine's reports
 * (scene loaded, URL opened, quit), one line each, for the Player and the tests to read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> Scene = new List<GameObject>();
		public static readonly List<string> Reports = new List<string>();

		public const string Quit = "application quit";

		public static void Clear()
		{
			Scene.Clear();
			Reports.Clear();
		}

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach (MonoBehaviour behaviour in ActiveBehaviours())
			{
				if (!behaviour.started)
				{
					behaviour.started = true;
					SendMessage(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in ActiveBehaviours())
			{
				SendMessage(behaviour, "Update");
			}
		}

		private static List<MonoBehaviour> ActiveBehaviours()
		{
			return Scene.Where(go => go.activeSelf).SelectMany(go => go.components).OfType<MonoBehaviour>().ToList();
		}

		// The scripts' message methods are private, as Unity allows: they are found by name.
		internal static void SendMessage(MonoBehaviour behaviour, string message)
		{
			MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (method != null)
			{
				method.Invoke(behaviour, null);
			}
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Application
	{
		// The game's data folder: the folder the program runs from, where the build copies SRData.
		public static string dataPath
		{
			get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); }
		}

		public static void Quit()
		{
			Engine.Reports.Add(Engine.Quit);
		}

		public static void OpenURL(string url)
		{
			Engine.Reports.Add("URL opened: " + url);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(int sceneBuildIndex)
		{
			Engine.Reports.Add("scene loaded: " + sceneBuildIndex);
		}

		public static void LoadScene(string sceneName)
		{
			Engine.Reports.Add("scene loaded: " + sceneName);
		}
	}
}

/*
 * The one scene the Player loads, wired as a scene file would wire it: an object for each script
 * class of src/, named after the class and carrying that script, and every public field of an
 * engine type filled. Panels and evidence start hidden; the score fields share one object carrying
 * Score; MenuSceneLoader's menuUI is a prefab carrying SceneAndURLLoader and PauseMenu, so the
 * menu in use is its copy. Run carries out one typed command and returns what a player would see
 * change, a line each.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
	public const float FrameTime = 0.02f;

	private static readonly string[] ScoreFields = { "Score", "scoreJustice", "ScoreOpoz", "ScoreHouse" };

	private readonly Dictionary<GameObject, string> m_Labels = new Dictionary<GameObject, string>();
	private readonly GameObject m_Score;
	private readonly GameObject m_Menu;
	private int m_Reported;

	public Scene()
	{
		Engine.Clear();
		m_Score = new GameObject("Score");
		m_Menu = GameObject.Prefab("menuUI");
		m_Menu.AddComponent<SceneAndURLLoader>();
		m_Menu.AddComponent<PauseMenu>();

		List<GameObject> scripts = new List<GameObject>();
		foreach (Type type in typeof(Score).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))).OrderBy(t => t.Name))
		{
			if (type == typeof(SceneAndURLLoader) || type == typeof(PauseMenu))
			{
				// These sit on the menu prefab; the scene's copy of it is the menu in use.
				continue;
			}
			GameObject go = type == typeof(Score) ? m_Score : new GameObject(type.Name);
			go.SetActive(false);
			Wire(go.AddComponent(type));
			scripts.Add(go);
		}

		// The script objects count as shown already: what waking and starting change is reported.
		Snapshot before = new Snapshot();
		foreach (GameObject go in scripts)
		{
			before.Active[go] = true;
			go.SetActive(true);
		}
		Engine.Frame(FrameTime);
		Loaded = Changes(before);
	}

	/// <summary>What the scene showed as it woke and started.</summary>
	public List<string> Loaded { get; }

	public bool HasQuit
	{
		get { return Engine.Reports.Contains(Engine.Quit); }
	}

	public T Get<T>() where T : Component
	{
		return Engine.Scene.Select(go => go.GetComponent<T>()).First(c => c != null);
	}

	public List<string> Run(string line)
	{
		Snapshot before = new Snapshot();
		string[] words = line.Trim().Split(' ', 2);
		string text = words.Length > 1 ? words[1] : "";
		try
		{
			string error = words[0] == "wait" ? Wait(text) : Press(words[0], text);
			if (error != null)
			{
				return new List<string> { "error: " + error };
			}
		}
		catch (Exception e)
		{
			Exception cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
			List<string> lines = Changes(before);
			lines.Add("error: " + cause.GetType().Name + ": " + cause.Message);
			return lines;
		}
		return Changes(before);
	}

	private string Wait(string seconds)
	{
		float time;
		if (!float.TryParse(seconds, NumberStyles.Float, CultureInfo.InvariantCulture, out time))
		{
			return "wait takes a number of seconds";
		}
		for (int frame = (int)Math.Round(time / FrameTime); frame > 0; frame--)
		{
			Engine.Frame(FrameTime);
		}
		return null;
	}

	private string Press(string target, string text)
	{
		string[] names = target.Split('.');
		MonoBehaviour script = names.Length != 2 ? null : Engine.Scene.SelectMany(go => go.components)
			.OfType<MonoBehaviour>().FirstOrDefault(c => c.GetType().Name == names[0]);
		if (script == null)
		{
			return "no script " + target + " in the scene; type Script.Field text, Script.Method [text] or wait N";
		}
		object field = script.GetType().GetField(names[1])?.GetValue(script);
		if (field is Text || field is InputField)
		{
			if (field is Text typed)
			{
				typed.text = text;
			}
			else
			{
				((InputField)field).text = text;
			}
			Engine.Frame(FrameTime);
			return null;
		}
		MethodInfo method = script.GetType().GetMethod(names[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		if (method == null || method.GetParameters().Length > 1)
		{
			return names[0] + " has no text field or button " + names[1];
		}
		method.Invoke(script, method.GetParameters().Length == 1 ? new object[] { text } : null);
		return null;
	}

	private void Wire(Component script)
	{
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			string label = script.GetType().Name + "." + field.Name;
			if (field.FieldType == typeof(GameObject))
			{
				field.SetValue(script, ScoreFields.Contains(field.Name) ? m_Score : field.Name == "menuUI" ? m_Menu : Make(field.Name, label, false));
			}
			else if (field.FieldType == typeof(GameObject[]))
			{
				GameObject[] objects = new GameObject[3];
				for (int i = 0; i < objects.Length; i++)
				{
					objects[i] = Make(field.Name + "[" + i + "]", label + "[" + i + "]", i == 0);
				}
				field.SetValue(script, objects);
			}
			else if (typeof(Component).IsAssignableFrom(field.FieldType))
			{
				Component part = Make(field.Name, label, true).AddComponent(field.FieldType);
				if (part is Image)
				{
					// Missing art: a blank placeholder.
					((Image)part).sprite = new Sprite { name = field.Name };
				}
				field.SetValue(script, part);
			}
		}
	}

	private GameObject Make(string name, string label, bool active)
	{
		GameObject go = new GameObject(name);
		go.SetActive(active);
		m_Labels[go] = label;
		return go;
	}

	private List<string> Changes(Snapshot before)
	{
		List<string> lines = new List<string>();
		foreach (GameObject go in Engine.Scene)
		{
			string label;
			if (!m_Labels.TryGetValue(go, out label))
			{
				label = go.name;
			}
			bool was;
			before.Active.TryGetValue(go, out was);
			if (go.activeSelf != was)
			{
				lines.Add((go.activeSelf ? "shown: " : "hidden: ") + label);
			}
			foreach (Component part in go.components)
			{
				string text = Snapshot.TextOf(part), old;
				before.Texts.TryGetValue(part, out old);
				if (text != null && text != (old ?? ""))
				{
					lines.Add(label + ": " + text.Replace("\n", "\\n"));
				}
			}
		}
		lines.AddRange(Engine.Reports.Skip(m_Reported));
		m_Reported = Engine.Reports.Count;
		return lines;
	}

	private class Snapshot
	{
		public readonly Dictionary<GameObject, bool> Active = new Dictionary<GameObject, bool>();
		public readonly Dictionary<Component, string> Texts = new Dictionary<Component, string>();

		public Snapshot()
		{
			foreach (GameObject go in Engine.Scene)
			{
				Active[go] = go.activeSelf;
				foreach (Component part in go.components)
				{
					Texts[part] = TextOf(part);
				}
			}
		}

		public static string TextOf(Component part)
		{
			return part is Text ? ((Text)part).text : part is InputField ? ((InputField)part).text : null;
		}
	}
}

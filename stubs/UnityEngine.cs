// Stands in for Unity's UnityEngine: not the engine, only the types and members that the game scripts call.
// What the engine itself would do (the scene, the coroutine loop, reload and quit) is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponentInChildren<T>() where T : Component
		{
			return gameObject.GetComponentInChildren<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(routine);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Transform parent;
		public readonly List<Transform> children = new List<Transform>();

		public void SetParent(Transform parent)
		{
			this.parent = parent;
			// A null parent throws here, unlike Unity, where it detaches the transform to the
			// root; the old parent's list also keeps this child, which Unity removes.
			parent.children.Add(this);
		}
	}

	public struct Vector3
	{
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public bool activeSelf = true;
		public readonly Transform transform = new Transform();
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform.gameObject = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponentInChildren(Type type)
		{
			// This stub searches inactive objects too, unlike Unity, whose default search skips
			// them.
			return GetComponent(type) ?? transform.children.Select(child => child.gameObject.GetComponentInChildren(type)).FirstOrDefault(found => found != null);
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return (T)GetComponentInChildren(typeof(T));
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// A tag that is not defined gives null in this stub, unlike Unity, which throws.
			return Engine.objects.FirstOrDefault(o => o.activeSelf && o.tag == tag);
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
		{
			Engine.events.Add("sound: " + clip.name);
		}
	}

	public class Texture : Object
	{
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type)
		{
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public static class Application
	{
		// The game's name; its saved progress is kept under this name.
		public static string productName = "Game";
		public static readonly int loadedLevel = 0;

		public static void OpenURL(string url)
		{
			Engine.events.Add("open: " + url);
		}

		public static void LoadLevel(int index)
		{
			// The index is ignored and only a flag is set for the host, unlike Unity, which loads
			// that level.
			Engine.reloadRequested = true;
		}

		public static void Quit()
		{
			Engine.quitRequested = true;
		}
	}

	// Kept in a file beside the program, so progress stays between runs.
	public static class PlayerPrefs
	{
		static string path;
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values()
		{
			string file = Path.Combine(AppContext.BaseDirectory, Application.productName + ".prefs");
			if (file != path)
			{
				path = file;
				values = new Dictionary<string, int>();
				if (File.Exists(file))
					foreach (string line in File.ReadAllLines(file))
					{
						int split = line.LastIndexOf('=');
						values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
					}
			}
			return values;
		}

		static void Save()
		{
			File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
		}

		public static int GetInt(string key)
		{
			int value;
			return Values().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			Values().Clear();
			Save();
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = "";
	}
}

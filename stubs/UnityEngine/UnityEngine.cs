// Stand-in for the Unity engine, which can't be had here: only what temprun's scripts and the
// engine's part (example/) call. There are no scenes, browser, player or speaker, so loading a
// level, opening an address, quitting and playing a clip each print one line saying so.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		/// <summary>
		/// This prints each float in full, while Unity's Vector3.ToString rounds to a fixed number
		/// of decimals.
		/// </summary>
		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public class Transform
	{
		public Vector3 position;

		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		/// <summary>
		/// This moves along world axes, while Unity's Translate by default moves along the object's
		/// own axes.
		/// </summary>
		public void Translate(float x, float y, float z)
		{
			position = position + new Vector3(x, y, z);
		}
	}

	public class GameObject
	{
		public Transform transform = new Transform();

		public bool activeSelf = true;

		private List<Component> components = new List<Component>();

		public GameObject gameObject
		{
			get { return this; }
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("clip played: " + clip.name);
		}
	}

	public class Collider
	{
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public enum TouchPhase
	{
		Moved
	}

	public struct Touch
	{
		public TouchPhase phase;

		public Vector2 deltaPosition;
	}

	public enum KeyCode
	{
		Escape
	}

	// Set by the engine's part before a frame.
	public static class Input
	{
		public static Touch[] touches = new Touch[0];

		public static List<KeyCode> keysDown = new List<KeyCode>();

		public static int touchCount
		{
			get { return touches.Length; }
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}
	}

	// AutoRotation is how the screen stands until a script locks it.
	public enum ScreenOrientation
	{
		AutoRotation,
		Portrait,
		LandscapeLeft
	}

	public static class Screen
	{
		public static ScreenOrientation orientation;
	}

	public static class Application
	{
		public static void LoadLevel(string name)
		{
			Console.WriteLine("level loaded: " + name);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("address opened: " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("quit");
		}
	}

	// Ints kept in memory; Save writes them to PlayerPrefs.txt in the working folder, read back by a later run.
	public static class PlayerPrefs
	{
		private const string file = "PlayerPrefs.txt";

		private static Dictionary<string, int> ints = File.Exists(file)
			? File.ReadAllLines(file).Select(line => line.Split('\t')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(file, ints.Select(pair => pair.Key + "\t" + pair.Value));
		}
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}
}

// The engine's part, as Unity plays it for a scene: it puts one script on an object, wires its
// fields, and sends it its messages, frames and input, then prints what the script has done.
// dotnet run --project example -- SCRIPT EVENT...
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main(string[] args)
	{
		// Invariant culture makes float.Parse read "1.5" with a dot and makes printed floats use a
		// dot on any machine, so printed lines such as "scale (1.1, 1.1, 1.1)" do not depend on
		// the machine's culture.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		GameObject owner = new GameObject();
		// The audio source is added before the script, so a GetComponent<AudioSource>() call from
		// the script finds it.
		owner.AddComponent<AudioSource>();
		// args[0] names the script type in the assembly that defines StubBehaviour; GetType with
		// true throws when no type has that name.
		MonoBehaviour script = (MonoBehaviour)owner.AddComponent(typeof(StubBehaviour).Assembly.GetType(args[0], true));
		// GetFields with no flags returns only public fields, so only those are wired, and only
		// GameObject, Text and AudioClip fields get values.
		foreach (FieldInfo field in script.GetType().GetFields())
		{
			if (field.FieldType == typeof(GameObject))
			{
				GameObject part = new GameObject();
				// Every GameObject field starts hidden, so Show prints "hidden" until the script
				// calls SetActive(true) on it.
				part.SetActive(false);
				field.SetValue(script, part);
			}
			else if (field.FieldType == typeof(Text))
			{
				field.SetValue(script, new Text());
			}
			else if (field.FieldType == typeof(AudioClip))
			{
				// The clip takes its field's name, so a "clip played:" line tells which field was
				// played.
				field.SetValue(script, new AudioClip { name = field.Name });
			}
		}
		Send(script, "Main");
		Send(script, "Start");
		Show(script);
		for (int i = 1; i < args.Length; i++)
		{
			// An event is "kind" or "kind:value"; "frame:0.1" splits into "frame" and "0.1", and a
			// frame or touch with no value makes words[1] throw.
			string[] words = args[i].Split(':');
			Console.WriteLine("> " + args[i]);
			switch (words[0])
			{
				case "frame":
					Time.deltaTime = float.Parse(words[1]);
					Send(script, "Update");
					// Touches and keys are cleared after Update, so each lasts one frame; a touch
					// or key given after the last frame is never seen.
					Input.touches = new Touch[0];
					Input.keysDown.Clear();
					break;
				case "touch":
					string[] delta = words[1].Split(',');
					// "touch:1,2" becomes one Moved touch with deltaPosition (1, 2).
					Input.touches = new Touch[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(float.Parse(delta[0]), float.Parse(delta[1])) } };
					break;
				case "key":
					Input.keysDown.Add(Enum.Parse<KeyCode>(words[1]));
					break;
				case "enter":
					Send(script, "OnMouseEnter");
					break;
				case "down":
					Send(script, "OnMouseDown");
					break;
				case "up":
					Send(script, "OnMouseUp");
					break;
				case "trigger":
					Send(script, "OnTriggerEnter", new Collider());
					break;
				default:
					throw new ArgumentException("unknown event: " + args[i]);
			}
			Show(script);
		}
	}

	// A message that the script lacks is skipped, and a private one is sent, as Unity does.
	private static void Send(MonoBehaviour script, string message, params object[] arguments)
	{
		MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		if (method != null)
		{
			method.Invoke(script, arguments);
		}
	}

	private static void Show(MonoBehaviour script)
	{
		// Show prints this line first, then one line per public GameObject, Text, float or int
		// field; fields of other types are skipped.
		Console.WriteLine(script.GetType().Name + ": position " + script.transform.position + ", scale " + script.transform.localScale);
		foreach (FieldInfo field in script.GetType().GetFields())
		{
			object value = field.GetValue(script);
			if (value is GameObject part)
			{
				Console.WriteLine("  " + field.Name + ": " + (part.activeSelf ? "shown" : "hidden") + " at " + part.transform.position);
			}
			else if (value is Text shown)
			{
				Console.WriteLine("  " + field.Name + ": \"" + shown.text + "\"");
			}
			else if (value is float || value is int)
			{
				Console.WriteLine("  " + field.Name + ": " + value);
			}
		}
		Console.WriteLine("  screen: " + Screen.orientation);
	}
}

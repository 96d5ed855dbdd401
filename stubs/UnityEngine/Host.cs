// Stand-in for the Unity engine's player: the host class that runs frames for the example and the
// tests, and the engine's services the scripts call (time, scenes, saved ints, resources, input,
// screen, log).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		const float fixedStep = 0.02f;

		// The live objects of the current scene.
		public static readonly List<GameObject> objects = new List<GameObject>();
		// What OnGUI drew in the last frame, with its rect on screen.
		public static readonly List<(string kind, string style, string text, Rect rect)> drawn = new List<(string, string, string, Rect)>();
		// What OnDrawGizmos drew at the last DrawGizmos.
		public static readonly List<(Vector3 center, float radius, Color color)> spheres = new List<(Vector3, float, Color)>();
		// A click or a key press for the next frame only.
		public static Vector3? click;
		public static KeyCode? key;
		public static bool quit;

		internal static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		internal static readonly Dictionary<string, Object> prefabs = new Dictionary<string, Object>();
		internal static int next;
		static readonly Dictionary<Object, double> doomed = new Dictionary<Object, double>();
		static readonly HashSet<Behaviour> started = new HashSet<Behaviour>();
		static double fixedTime, now;

		public static void Reset()
		{
			foreach (var o in objects.ToArray())
				Kill(o);
			drawn.Clear();
			scenes.Clear();
			prefabs.Clear();
			doomed.Clear();
			started.Clear();
			PlayerPrefs.ints.Clear();
			click = null;
			key = null;
			quit = false;
			next = -1;
			fixedTime = now = 0;
			Time.timeScale = 1;
			Screen.width = 1280;
			Screen.height = 800;
		}

		// The build list, in order of index.
		public static void AddScene(string name, Action build)
		{
			scenes.Add((name, build));
		}

		// A prefab is never part of a scene; Resources.Load finds it by name.
		public static void AddPrefab(GameObject prefab)
		{
			objects.Remove(prefab);
			prefabs[prefab.name] = prefab;
		}

		// Runs one frame of the given length; a scene asked for in it is loaded at its end.
		public static void Frame(float seconds)
		{
			float scaled = seconds * Time.timeScale;
			for (fixedTime += scaled; fixedTime >= fixedStep; fixedTime -= fixedStep)
			{
				Time.deltaTime = fixedStep;
				Send("FixedUpdate");
			}
			Time.deltaTime = scaled;
			now += scaled;
			Send("Update");
			drawn.Clear();
			Send("OnGUI");
			click = null;
			key = null;
			foreach (var o in doomed.Where(d => d.Value <= now).Select(d => d.Key).ToArray())
				Kill(o);
			if (next < 0)
				return;
			foreach (var o in objects.ToArray())
				Kill(o);
			started.Clear();
			Application.loadedLevel = next;
			next = -1;
			scenes[Application.loadedLevel].build();
		}

		public static void DrawGizmos()
		{
			spheres.Clear();
			foreach (var part in objects.SelectMany(o => o.components).ToArray())
				Call(part, "OnDrawGizmos");
		}

		// The earliest call wins.
		internal static void Doom(Object o, float t)
		{
			double time;
			if (!doomed.TryGetValue(o, out time) || now + t < time)
				doomed[o] = now + t;
		}

		internal static void Call(object target, string method, params object[] args)
		{
			var found = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (found != null)
				found.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		// Each enabled behaviour of a live object gets Start once before anything else.
		static void Send(string method)
		{
			foreach (var part in objects.SelectMany(o => o.components).OfType<Behaviour>().ToArray())
			{
				if (!part || !part.enabled)
					continue;
				if (started.Add(part))
					Call(part, "Start");
				GUI.matrix = Matrix4x4.identity;
				Call(part, method);
			}
		}

		// The scripts only ever destroy game objects.
		static void Kill(Object o)
		{
			var go = (GameObject)o;
			doomed.Remove(go);
			go.destroyed = true;
			objects.Remove(go);
			foreach (var part in go.components)
				part.destroyed = true;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		public static string loadedLevelName { get { return Host.scenes[loadedLevel].name; } }

		// Takes effect at the end of the frame.
		public static void LoadLevel(string name)
		{
			Host.next = Host.scenes.FindIndex(s => s.name == name);
		}

		public static void Quit()
		{
			Host.quit = true;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("open URL " + url);
		}
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			ints.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Resources
	{
		public static Object Load(string path, Type systemTypeInstance)
		{
			Object prefab;
			Host.prefabs.TryGetValue(path, out prefab);
			return prefab;
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key)
		{
			return Host.key == key;
		}
	}

	public static class Screen
	{
		public static int width = 1280, height = 800;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}

// Stand-in for the Unity engine (not the engine itself): the player's side (scenes, frames, timers, input)
// and the engine services the scripts call. Device calls only write a line saying what they were asked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static readonly Dictionary<int, Action> Scenes = new Dictionary<int, Action>();
		internal static readonly List<Timer> Timers = new List<Timer>();
		internal static float now;

		internal class Timer {
			public Component owner;
			public IEnumerator routine;
			public string method;
			public float due, rate;
		}

		// Calls the message on a live component that has it, public or not.
		internal static void Send (Component c, string method, object value = null) {
			var m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null && Objects.Contains(c.gameObject)) m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
		}

		internal static void Run (Timer t) {
			Timers.Remove(t);
			if (!Objects.Contains(t.owner.gameObject)) return;
			if (t.routine == null) {
				Send(t.owner, t.method);
				t.due += t.rate;
			}
			else if (t.routine.MoveNext()) t.due = now + ((t.routine.Current as WaitForSeconds)?.seconds ?? 0);
			else return;
			Timers.Add(t);
		}

		// One frame of the given seconds: Start, Update, then due coroutines and invokes; the frame's input is then gone.
		public static void Frame (float seconds) {
			Time.deltaTime = seconds * Time.timeScale;
			now += Time.deltaTime;
			var live = Objects.SelectMany(g => g.components).ToList();
			foreach (var c in live.Where(c => !c.started)) {
				c.started = true;
				Send(c, "Start");
			}
			foreach (var c in live) Send(c, "Update");
			foreach (var t in Timers.Where(t => t.due <= now).ToList()) Run(t);
			Input.keys.Clear();
			Input.touches.Clear();
			Input.click = false;
		}

		public static void Press (KeyCode key) => Input.keys.Add(key);

		public static void Click (Vector3 point) {
			Input.click = true;
			Input.mousePosition = point;
		}

		public static void BeginTouch (Vector2 point) => Input.touches.Add(new Touch { phase = TouchPhase.Began, position = point });

		// A fresh player: no objects, scenes, timers, input or saved prefs.
		public static void Reset () {
			Objects.Clear();
			Scenes.Clear();
			Timers.Clear();
			PlayerPrefs.ints.Clear();
			Frame(0);
			now = 0;
			Time.timeScale = 1;
			Application.loadedLevel = 0;
		}
	}

	public static class Application {
		public static int loadedLevel;

		// Every object not kept leaves; then the scene's objects are built.
		public static void LoadLevel (int index) {
			Engine.Objects.RemoveAll(g => !g.kept);
			loadedLevel = index;
			if (Engine.Scenes.TryGetValue(index, out var build)) build();
		}

		public static void Quit () => Console.WriteLine("Application.Quit");

		public static void OpenURL (string url) => Console.WriteLine("Application.OpenURL " + url);
	}

	public static class Handheld {
		public static void PlayFullScreenMovie (string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) =>
			Console.WriteLine($"Handheld.PlayFullScreenMovie {path} {bgColor} {controlMode} {scalingMode}");
	}

	public static class Time {
		public static float deltaTime;
		public static float fixedDeltaTime = 0.02f;
		public static float timeScale = 1;
	}

	public static class Input {
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static List<Touch> touches = new List<Touch>();
		internal static bool click;
		public static Vector3 mousePosition;

		public static bool GetKeyDown (KeyCode key) => keys.Contains(key);

		public static bool GetMouseButtonDown (int button) => button == 0 && click;

		public static int touchCount => touches.Count;

		public static Touch GetTouch (int index) => touches[index];
	}

	// No prefabs ship: each path gives a blank object named after its last part, kept out of the scene.
	public static class Resources {
		public static Object Load (string path, Type type) {
			var placeholder = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
			Engine.Objects.Remove(placeholder);
			return placeholder;
		}
	}

	public static class PlayerPrefs {
		internal static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key) => ints.TryGetValue(key, out var value) ? value : 0;

		public static void SetInt (string key, int value) => ints[key] = value;
	}

	public static class Random {
		static System.Random draws = new System.Random();

		public static int Range (int min, int max) => draws.Next(min, max);
	}

	public static class Physics {
		// The nearest live object with a Collider whose position is within half a unit of the ray.
		public static bool Raycast (Ray ray, out RaycastHit hit) {
			hit = default;
			float nearest = float.MaxValue;
			foreach (var g in Engine.Objects.Where(g => g.GetComponent<Collider>() != null)) {
				var d = g.transform.position - ray.origin;
				float along = d.x * ray.direction.x + d.y * ray.direction.y + d.z * ray.direction.z;
				var off = d - ray.direction * along;
				if (along >= 0 && along < nearest && off.x * off.x + off.y * off.y + off.z * off.z <= 0.25f) {
					nearest = along;
					hit.transform = g.transform;
				}
			}
			return hit.transform != null;
		}
	}
}

// Stand-in for the Unity engine (not the engine itself): objects, components and the messages the engine sends them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name;

		public static Object Instantiate (Object original) => Instantiate(original, ((GameObject)original).transform.position, Quaternion.identity);

		// A live copy of the object and its components; each copied component gets Awake.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.position = position;
			foreach (var c in source.components.Where(c => !(c is Transform))) {
				var k = (Component)c.MemberwiseClone();
				k.gameObject = copy;
				k.started = false;
				copy.Add(k);
			}
			return copy;
		}

		// An object leaves the scene at once: no more messages, coroutines or invokes.
		public static void Destroy (Object o) {
			if (o is GameObject g) Engine.Objects.Remove(g);
		}

		public static void DontDestroyOnLoad (Object o) => ((GameObject)o).kept = true;
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		internal bool kept;
		public string tag = "Untagged";
		public Transform transform;

		public GameObject (string name) {
			this.name = name;
			Engine.Objects.Add(this);
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T> () where T : Component, new() => (T)Add(new T { gameObject = this });

		internal Component Add (Component c) {
			components.Add(c);
			Engine.Send(c, "Awake");
			return c;
		}

		public T GetComponent<T> () where T : Component => components.OfType<T>().FirstOrDefault();

		public static GameObject Find (string name) => Engine.Objects.Find(g => g.name == name);

		public void SendMessage (string method, object value = null) {
			foreach (var c in components.ToList()) Engine.Send(c, method, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		internal bool started;

		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public AudioSource audio => gameObject.GetComponent<AudioSource>();
		public Camera camera => gameObject.GetComponent<Camera>();
	}

	public class Transform : Component {
		public Vector3 position;

		public void Translate (Vector3 move) => position += move;
	}

	public class MonoBehaviour : Component {

		// Runs to the first yield now; the rest when what it waits for is due.
		public void StartCoroutine (IEnumerator routine) => Engine.Run(new Engine.Timer { owner = this, routine = routine });

		public void InvokeRepeating (string method, float time, float repeatRate) =>
			Engine.Timers.Add(new Engine.Timer { owner = this, method = method, due = Engine.now + time, rate = repeatRate });
	}

	public class Collider : Component {
	}

	public class AudioSource : Component {
		public bool isPlaying;

		public void Play () => isPlaying = true;

		public void Stop () => isPlaying = false;
	}

	// One screen pixel is one world unit, seen from the camera's position along +z.
	public class Camera : Component {
		public Vector3 ScreenToWorldPoint (Vector3 p) => transform.position + p;

		public Ray ScreenPointToRay (Vector3 p) => new Ray(transform.position + new Vector3(p.x, p.y, 0), new Vector3(0, 0, 1));
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds (float seconds) => this.seconds = seconds;
	}
}

// A stand-in for the Unity engine and its player.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 { public float x, y, z; }
	public struct Quaternion { public static Quaternion identity; }
	public enum KeyCode { Space }

	public class Object {
		/// <summary>
		/// Unlike Unity, which returns the clone and copies its components and children, this stub
		/// returns nothing and makes a shallow copy that shares the original's component and child
		/// arrays.
		/// </summary>
		public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
			var copy = (GameObject)original.MemberwiseClone();
			copy.name += "(Clone)";
			copy.position = position;
			Player.scene.Add(copy);
		}
		/// <summary>
		/// The object leaves the scene at once here, whereas Unity destroys it only after the
		/// current Update loop.
		/// </summary>
		public static void Destroy(GameObject obj) => Player.scene.Remove(obj);
	}

	public class Component : Object { public GameObject gameObject; }
	public class MonoBehaviour : Component {}

	public class Animator : Component {
		/// <summary>
		/// Only prints the parameter; no animation state changes.
		/// </summary>
		public void SetBool(string name, bool value) => Console.WriteLine($"{gameObject.name} {name} {value}");
	}
	public class AudioSource : Component {
		public void Play() => Console.WriteLine($"{gameObject.name} plays");
	}

	public class GameObject : Object {
		public string name;
		public bool active = true;
		public Vector3 position;
		public Component[] components;
		public GameObject[] children;
		public GameObject(string name, params Component[] components) {
			this.name = name;
			this.components = components;
			foreach (var c in components) c.gameObject = this;
		}
		public GameObject gameObject => this;
		public GameObject transform => this; // its own transform
		public static GameObject Find(string name) => Player.scene.Find(o => o.active && o.name == name);
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public void SetActive(bool value) => active = value;
		public GameObject FindChild(string name) => children.FirstOrDefault(c => c.name == name);
	}

	public static class Input {
		public static HashSet<string> held = new(), before = new();
		public static bool Down(string key) => held.Contains(key) && !before.Contains(key);
		public static bool Up(string key) => before.Contains(key) && !held.Contains(key);
		public static bool GetKeyDown(KeyCode key) => Down(key + "");
		public static bool GetKeyUp(KeyCode key) => Up(key + "");
		public static bool GetMouseButtonUp(int button) => Up("Mouse" + button);
	}

	public static class Application {
		public static string loading;
		public static void LoadLevel(string name) => loading = name;
	}

	static class Player {
		public static List<GameObject> scene;
		static string level;
		static void Send(string message, string[] names = null) {
			foreach (var o in scene.ToArray())
				if (o.active && (names == null || names.Contains(o.name)))
					foreach (var c in o.components)
						c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
		}
		// The scenes, as the inspector sets them.
		static void Load(string name) {
			level = name;
			Application.loading = null;
			if (name == "Game") {
				scene = new() { new GameObject("Hantei", new Hantei { prefab = new GameObject("Cube1") { children = new[] { new GameObject("Cube", new Animator(), new AudioSource()) } }, axe = new GameObject("axe", new Animator(), new AudioSource()) }) };
			} else {
				var setsu = new GameObject("setsu", new modoru()) { active = false };
				scene = new() { setsu, new GameObject("setsumei", new setsumei { setsu = setsu }), new GameObject("sutato", new sutato(), new Starting()) };
			}
			Send("Start");
		}
		static void Main() {
			Load("Title");
			string line;
			while ((line = Console.ReadLine()) != null) {
				var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				Input.before = Input.held;
				Input.held = new(words);
				// the log's rigidbody
				foreach (var o in scene) if (o.name == "Cube1(Clone)") o.position.y -= 0.5f;
				if (Input.Down("Mouse0")) Send("OnMouseDown", words);
				Send("Update");
				if (Application.loading != null) Load(Application.loading);
				Console.WriteLine(level + ": " + string.Join(", ", scene.Where(o => o.active).Select(o => $"{o.name} {o.position.y:0.##}")));
			}
		}
	}
}

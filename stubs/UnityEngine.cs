// Stands in for the Unity engine, with only what src/ and example/ call.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		public static void Destroy (Object o) => Component.level.Remove(o as Component);
	}

	public class GameObject : Object {
		public Transform transform;
		public bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public void SetActive (bool value) => activeSelf = value;

		public T AddComponent<T> () where T : Component, new() {
			T c = new() { name = name, gameObject = this };
			Component.level.Add(c);
			return c;
		}
	}

	public class Component : Object {
		public static List<Component> level = new();
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T> () where T : Component => level.OfType<T>().FirstOrDefault(c => c.gameObject == gameObject);

		// Calls a private message, such as Start, on each component that has it.
		public static void Send (string message) {
			foreach (Component c in level.ToArray())
				c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component {
		public Vector3 position, localEulerAngles;
		public Transform parent;
		public Transform GetChild (int index) => level.OfType<Transform>().Where(t => t.parent == this).ElementAt(index);
	}

	public class Collision { public ContactPoint[] contacts; }
	// The host hands in the other object's transform.
	public class ContactPoint { public Component otherCollider; }

	public enum KeyCode { None, N, R }

	public static class Input {
		// This frame's key, set by the host.
		public static KeyCode key;
		public static bool GetKeyDown (KeyCode k) => k == key;
	}

	public static class Time { public static float fixedDeltaTime = 0.02f; }

	public static class Debug { public static void Log (object message) => Console.WriteLine(message); }

	public static class Application {
		public static int loadedLevel;
		// Builds the level, set by the host.
		public static Action build;

		public static void LoadLevel (int index) {
			Component.level.Clear();
			loadedLevel = index;
			build();
		}
	}
}

namespace UnityEngine.UI {
	public class Slider : MonoBehaviour { public float value, minValue, maxValue = 1; }

	public class Button : MonoBehaviour {
		public ClickEvent onClick = new();
	}

	public class ClickEvent {
		// Invoked by the host as a click.
		public Action click;
		public void AddListener (Action listener) => click += listener;
	}
}

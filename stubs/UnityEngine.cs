// Stand-in for the Unity engine: only what src/ calls, and Step for its frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine {
	public class HideInInspector : Attribute {}
	public record struct Quaternion(float x, float y, float z, float w);
	public enum KeyCode { T }
	public static class Random {
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}
	public static class Input {
		internal static KeyCode? down;
		public static void Press(KeyCode key) => down = key;
		public static bool GetKeyDown(KeyCode key) => down == key;
	}
	public class Object {
		public string name;
		/// <summary>
		/// Empty here. In Unity it keeps the object alive across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) {}
	}
	public class GameObject : Object {
		public static List<GameObject> scene = new();
		public Transform transform;
		public bool activeSelf = true;
		internal List<Component> components = new();
		public GameObject(string name) {
			this.name = name;
			transform = new() { gameObject = this };
			scene.Add(this);
		}
		public bool activeInHierarchy => activeSelf && (transform.parent?.gameObject.activeInHierarchy ?? true);
		/// <summary>
		/// Unlike Unity, adding a component does not call Awake or OnEnable.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() {
			components.Add(new T { gameObject = this });
			return (T)components[^1];
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Unlike Unity, this calls OnEnable/OnDisable on every MonoBehaviour of this object alone,
		/// even disabled ones, and never on its children.
		/// </summary>
		public void SetActive(bool value) {
			if (value == activeSelf) return;
			activeSelf = value;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>())
				behaviour.Call(value ? "OnEnable" : "OnDisable");
		}
		public static GameObject Find(string name) => scene.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive) =>
			gameObject.components.OfType<T>().Concat(GameObject.scene.Where(g => g.transform.parent == transform && (includeInactive || g.activeInHierarchy))
				.SelectMany(g => g.transform.GetComponentsInChildren<T>(includeInactive))).ToArray();
	}
	public class Transform : Component { public Transform parent; public Quaternion rotation; }
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour {
		static float now;
		bool started;
		List<(string method, float due, float rate)> invokes = new();
		internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		public void InvokeRepeating(string method, float time, float repeatRate) => invokes.Add((method, now + time, repeatRate));
		public void CancelInvoke() => invokes.Clear();
		// A frame: Start once, Update, then the invokes due, of each enabled behaviour of an active object.
		public static void Step(float seconds) {
			now += seconds;
			foreach (MonoBehaviour b in GameObject.scene.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled)) {
				if (!b.started) b.Call("Start");
				b.started = true;
				b.Call("Update");
				foreach (var (method, due, rate) in b.invokes.ToList())
					if (due <= now && b.invokes.Remove((method, due, rate))) {
						b.invokes.Add((method, due + rate, rate));
						b.Call(method);
					}
			}
			Input.down = null;
		}
	}
}
namespace UnityEngine.UI {
	public class Text : MonoBehaviour { public string text; }
	public class Button : MonoBehaviour {}
}
namespace UnityEngine.SceneManagement {
	public record struct Scene(int buildIndex);
	public static class SceneManager {
		static Scene active;
		public static Scene GetActiveScene() => active;
		/// <summary>
		/// Only records the index. Unity's single-mode load would also replace the scene's objects.
		/// </summary>
		public static void LoadScene(int sceneBuildIndex) => active = new(sceneBuildIndex);
	}
}

// Stand-in for the Unity engine: sounds, the health bar and messages that no script takes print a line.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Component { public GameObject gameObject; }
	public class MonoBehaviour : Component {}
	public class Collider : Component {}
	public class AudioSource : Component {
		public void Play() { Debug.Log(gameObject.name + " plays"); }
	}
	public class GameObject {
		static List<GameObject> scene = new List<GameObject>();
		Component component;
		public string name, tag;
		public GameObject(string name) { this.name = name; scene.Add(this); }
		/// <summary>
		/// Keeps only the last component added, unlike Unity, where a GameObject holds many
		/// components and GetComponent can find any of them.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() { return (T)(component = new T { gameObject = this }); }
		public T GetComponent<T>() where T : Component { return component as T; }
		public static GameObject Find(string name) { return scene.Find(o => o.name == name); }
		public void SendMessage(string methodName, params object[] value) {
			MethodInfo method = component?.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
			if (method == null) Debug.Log(name + " gets " + methodName);
			else method.Invoke(component, value);
		}
	}
	public static class Debug {
		public static void Log(object message) { System.Console.WriteLine(message); }
	}
}

namespace UnityEngine.UI {
	public class Image : Component {
		public float fillAmount { get; set { field = System.Math.Clamp(value, 0, 1); Debug.Log(gameObject.name + " " + field); } }
	}
}

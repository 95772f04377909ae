// Stand-in for the Unity engine: only the members that this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		public object GetComponent(string type) {
			return gameObject.components.Find(c => c.GetType().Name == type);
		}
	}

	public class GameObject {
		public List<MonoBehaviour> components = new();
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		/// <summary>
		/// A missing method is skipped silently here, while Unity by default logs an error when
		/// nothing receives the message.
		/// </summary>
		public void SendMessage(string methodName) {
			foreach (var c in components) {
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
			}
		}
	}

	public static class Debug {
		public static void LogWarning(object message) {
			Console.Error.WriteLine(message);
		}
	}

	public class WaitForSeconds {
		public WaitForSeconds(float seconds) {
		}
	}

	public enum KeyCode { Return }

	public static class Input {
		// name of the key held this frame, set by the host
		public static string key;
		public static bool GetKeyDown(string name) {
			return key == name;
		}
		public static bool GetKey(KeyCode code) {
			return key == code.ToString().ToLower();
		}
	}

	public static class Application {
		public static string loadedLevel;
		public static bool quit;
		/// <summary>
		/// Only records the name, where Unity loads the scene.
		/// </summary>
		public static void LoadLevel(string name) {
			loadedLevel = name;
		}
		public static void Quit() {
			quit = true;
		}
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
	}

	public class InputField : MonoBehaviour {
		public string text = "";
		public bool isFocused;
	}
}

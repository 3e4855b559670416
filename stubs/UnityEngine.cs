// Stand-in for Unity and two bought camera scripts: only what src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class SmoothFollow : MonoBehaviour { public Transform target; }
public class RCC_CameraOrbit : MonoBehaviour { }

namespace UnityEngine {
	public class GameObject {
		List<Component> components = new();
		public string tag;
		public Transform transform;
		public bool activeSelf = true;
		public GameObject() => transform = AddComponent<Transform>();
		public void SetActive(bool value) => activeSelf = value;
		public bool CompareTag(string tag) => this.tag == tag;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		/// <summary>
		/// A method name that no component has is silently skipped here, unlike Unity, which by
		/// default logs an error when nothing receives the message.
		/// </summary>
		public void SendMessage(string methodName) {
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
		}
	}
	public class Component {
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class Transform : Component { }
	public class Collider : Component { }
	public class MonoBehaviour : Component { public bool enabled = true; }
	public class Camera : Component { public static Camera main; } // set by the host
	public static class Time { public static float timeScale = 1; }
	public static class AudioListener { public static float volume = 1; }
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.SceneManagement {
	public struct Scene { public string name; public int buildIndex; }
	public static class SceneManager {
		public static string[] scenes; // in build order
		public static Action<Scene> sceneLoaded;
		static Scene active;
		public static Scene GetActiveScene() => active;
		public static void LoadScene(string sceneName) => LoadScene(Array.IndexOf(scenes, sceneName));
		/// <summary>
		/// The stub loads at once and calls sceneLoaded inside this call, unlike Unity, which
		/// finishes a scene load in a later frame.
		/// </summary>
		public static void LoadScene(int sceneBuildIndex) => sceneLoaded(active = new Scene { name = scenes[sceneBuildIndex], buildIndex = sceneBuildIndex });
	}
}

// Plain stand-ins for Unity, Standard Assets, the Appodeal plugin and Android: only what the scripts call.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class MonoBehaviour : Component { public bool enabled = true; }

	public class Transform : Component {
		public Vector3 position;
		public Transform parent;
	}

	public class GameObject {
		public static List<GameObject> all = new();
		public List<Component> components = new();
		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		public GameObject(string name) {
			this.name = name;
			transform.gameObject = this;
			all.Add(this);
		}
		public static GameObject Find(string name) { return all.Find(o => o.activeSelf && o.name == name); }
		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public Component GetComponent(string type) { return components.Find(c => c.GetType().Name == type); }
		public void SetActive(bool value) { activeSelf = value; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float sqrMagnitude { get { return x * x + y * y + z * z; } }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	}

	public struct Rect { public Rect(float x, float y, float width, float height) {} }

	public static class GUI {
		public static string pressedLabel;
		/// <summary>
		/// Unity's GUI.Button returns true when the user clicks the button at the given Rect. This
		/// stub ignores the Rect, prints the label in brackets and returns true only when the label
		/// equals pressedLabel.
		/// </summary>
		public static bool Button(Rect position, string text) {
			Console.WriteLine("[" + text + "]");
			return text == pressedLabel;
		}
	}

	public static class Screen { public static int width = 800, height = 600; }

	public static class Application {
		public static int loadedLevel;
		public static bool quit;
		public static void Quit() { quit = true; }
		public static void LoadLevel(int index) { loadedLevel = index; }
	}

	public delegate void AndroidJavaRunnable();

	public class AndroidJavaObject : IDisposable {
		string name;
		public AndroidJavaObject(string name) { this.name = name; }
		public T GetStatic<T>(string field) { return (T)(object)new AndroidJavaObject(name + "." + field); }
		public T CallStatic<T>(string method) { return (T)(object)new AndroidJavaObject(name + "." + method + "()"); }
		/// <summary>
		/// Unity passes these arguments on to a Java method. This stub only prints the call and
		/// runs each AndroidJavaRunnable argument at once, on the calling thread.
		/// </summary>
		public void Call(string method, params object[] args) {
			Console.WriteLine(name + "." + method + "(" + string.Join(", ", args) + ")");
			foreach(object arg in args) {
				if(arg is AndroidJavaRunnable) ((AndroidJavaRunnable)arg)();
			}
		}
		public override string ToString() { return name; }
		public void Dispose() {}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass(string className) : base(className) {}
	}
}

namespace UnityEngine.UI {
	public class Button : MonoBehaviour {
		public ButtonClickedEvent onClick = new();
		public class ButtonClickedEvent {
			Action listeners;
			public void AddListener(Action call) { listeners += call; }
			public void Invoke() { if(listeners != null) listeners(); }
		}
	}

	public class Text : MonoBehaviour {}
}

namespace UnityStandardAssets.Cameras {
	public class AutoCam : MonoBehaviour {
		public Transform Target;
		public void SetTarget(Transform target) {
			Target = target;
			Console.WriteLine("AutoCam follows " + target.gameObject.name);
		}
	}
}

public class CarUserControl : MonoBehaviour {}

public class CarAudio : MonoBehaviour {}

public static class Appodeal {
	public static void initialize(string appKey) { Console.WriteLine("Appodeal.initialize " + appKey); }
	public static void setInterstitialCallbacks(AppodealInterstitialCallbacks callbacks) { Console.WriteLine("Appodeal.setInterstitialCallbacks"); }
	public static bool show(int adTypes) {
		Console.WriteLine("Appodeal.show " + adTypes);
		return false;
	}
}

public class AppodealInterstitialCallbacks {}

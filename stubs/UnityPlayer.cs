// Stand-in for the Unity player and the program's start: a frame for each line of input.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Cameras;

public static class UnityPlayer {
	public static void Main() {
		int builtLevel = -1;
		for(string line = ""; line != null && !Application.quit; line = Console.ReadLine()) {
			if(Application.loadedLevel != builtLevel) {
				builtLevel = Application.loadedLevel;
				GameObject.all.Clear();
				if(builtLevel == 0) BuildMenu(); else BuildGame();
				CallEach("Start");
			}
			string[] xz = line.Split(' ');
			GameObject player = GameObject.Find("Player");
			if(player != null && xz.Length == 2 && float.TryParse(xz[0], out float x) && float.TryParse(xz[1], out float z)) {
				player.transform.position = new Vector3(x, 0, z);
			} else if(GameObject.Find(line)?.GetComponent("Button") is Button button) {
				button.onClick.Invoke();
			}
			GUI.pressedLabel = line;
			CallEach("LateUpdate");
			CallEach("OnGUI");
			foreach(GameObject o in GameObject.all) {
				string shown = $"{o.name} {o.transform.position.x} {o.transform.position.z}";
				foreach(MonoBehaviour m in o.components) {
					if(m.enabled) shown += " " + m.GetType().Name;
				}
				if(o.activeSelf) Console.WriteLine(shown);
			}
		}
	}

	static void CallEach(string method) {
		foreach(GameObject o in GameObject.all) {
			foreach(MonoBehaviour m in o.components) {
				// Unity sends Start, LateUpdate and OnGUI whether they are public or not. This
				// stub looks up only non-public instance methods, so a public one is never called.
				if(o.activeSelf && m.enabled) m.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(m, null);
			}
		}
	}

	static void BuildMenu() {
		MenuManagerScript menu = new GameObject("Menu").AddComponent<MenuManagerScript>();
		menu.playButton = new GameObject("Play").AddComponent<Button>();
		menu.exitButton = new GameObject("Exit").AddComponent<Button>();
		menu.loadingText = new GameObject("Loading").AddComponent<Text>();
		menu.loadingText.enabled = false;
		new GameObject("Ads").AddComponent<AdvManagerScript>();
		new GameObject("Metrica").AddComponent<Metrica>();
	}

	static void BuildGame() {
		new GameObject("Camera").AddComponent<AutoCam>().Target = new GameObject("Player").transform;
		GameObject car = new GameObject("Car");
		car.transform.position = new Vector3(10, 0, 0);
		car.AddComponent<EnterExit>();
		car.AddComponent<CarUserControl>();
		car.AddComponent<CarAudio>();
		new GameObject("Menu").AddComponent<Button>().onClick.AddListener(new GameObject("Game").AddComponent<GameManagerScript>().LoadMenu);
	}
}

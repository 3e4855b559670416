// The start, as the engine: builds the level, runs each argument (enter:TAG, a tagged collider
// entering the trigger, or a UI button's method) and prints the state.
using UnityEngine;
using UnityEngine.SceneManagement;

// Builds Level1, then applies each command-line argument in turn and prints the state after each
// one. Load must run before Run or State, because those read the manager and cameras that the
// scene-loaded callback creates.
Level.Load();
foreach (var arg in args) {
	Level.Run(arg);
	System.Console.WriteLine(Level.State());
}

public static class Level {
	public static GameObject manager, cam1, cam2;

	public static void Load() {
		SceneManager.scenes = new[] { "MainMenu", "Level1" };
		// Build is registered before LoadScene because the stub calls it during that call. Build
		// ignores any scene other than Level1.
		SceneManager.sceneLoaded = Build;
		SceneManager.LoadScene("Level1");
	}

	static void Build(Scene scene) {
		if (scene.name != "Level1") return;
		manager = new GameObject();
		var ui = manager.AddComponent<UImanager>();
		ui.gameplaycanvas = new GameObject();
		ui.failpenal = Hidden();
		ui.completepenal = Hidden();
		ui.pausepenal = Hidden();
		var slow = manager.AddComponent<SlowMotion>();
		slow.cam1 = cam1 = new GameObject();
		Camera.main = cam1.AddComponent<Camera>();
		cam1.AddComponent<SmoothFollow>().enabled = false;
		cam1.AddComponent<RCC_CameraOrbit>();
		slow.cam2 = cam2 = Hidden();
		cam2.AddComponent<SmoothFollow>();
		manager.SendMessage("Start");
	}

	static GameObject Hidden() {
		var hidden = new GameObject();
		hidden.SetActive(false);
		return hidden;
	}

	public static void Run(string arg) {
		// For example, enter:Player creates a new object tagged Player, because the tag is
		// everything after the six-character prefix. Any other argument is sent as a method name
		// to every component on the manager.
		if (arg.StartsWith("enter:"))
			manager.GetComponent<SlowMotion>().OnTriggerEnter(new GameObject { tag = arg[6..] }.AddComponent<Collider>());
		else
			manager.SendMessage(arg);
	}

	public static string State() {
		var scene = SceneManager.GetActiveScene().name;
		var ui = UImanager.instance_;
		// The panel reported is the first active one in the order fail, complete, pause, or
		// gameplay if none is active. Outside Level1, only scene, time and volume are given.
		return $"scene {scene}, time {Time.timeScale}, volume {AudioListener.volume}" + (scene != "Level1" ? "" : $", camera {(cam1.activeSelf ? 1 : 2)}"
			+ $", panel {(ui.failpenal.activeSelf ? "fail" : ui.completepenal.activeSelf ? "complete" : ui.pausepenal.activeSelf ? "pause" : "gameplay")}, main camera follows {Camera.main.GetComponent<SmoothFollow>().enabled}");
	}
}

/*
 * Drives the level only through Level's Run and State. The tests cover camera switching on a
 * Player trigger, each panel shown alone with time and sound frozen, and unfreezing on Restart or
 * MainMenu.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests {
	/// <summary>
	/// xUnit creates a new instance for each test, so Level1 is loaded again before every test.
	/// </summary>
	public LevelTests() => Level.Load();

	[Fact]
	public void OnlyThePlayerSwitchesCameras() {
		Level.Run("enter:Enemy");
		Assert.True(Level.cam1.activeSelf);
		Level.Run("enter:Player");
		Assert.Equal((false, true, true, 0.7f), (Level.cam1.activeSelf, Level.cam2.activeSelf, SlowMotion.Rot, Time.timeScale));
		Assert.Equal("Player", Level.cam2.GetComponent<SmoothFollow>().target.gameObject.tag);
	}

	[Fact]
	public void MotionOnMakesTheMainCameraFollow() {
		Level.Run("MotionOn");
		Assert.Equal((true, false), (Level.cam1.GetComponent<SmoothFollow>().enabled, Level.cam1.GetComponent<RCC_CameraOrbit>().enabled));
	}

	[Fact]
	public void PanelsShowAloneAndFreezeUntilResume() {
		var ui = UImanager.instance_;
		var all = new[] { ui.failpenal, ui.completepenal, ui.pausepenal, ui.gameplaycanvas };
		// Pairs each method with the one object expected to be active after it, so Resume should
		// leave only the gameplay canvas shown.
		foreach (var (method, shown) in new[] { "fail", "complete", "pause", "Resume" }.Zip(all)) {
			Level.Run(method);
			Assert.Equal(new[] { shown }, all.Where(p => p.activeSelf));
			var running = method == "Resume" ? 1f : 0f;
			Assert.Equal((running, running), (Time.timeScale, AudioListener.volume));
		}
	}

	[Theory]
	[InlineData("Restart", "scene Level1, time 1, volume 1, camera 1")]
	[InlineData("MainMenu", "scene MainMenu, time 1, volume 1")]
	public void RestartAndMainMenuUnfreeze(string method, string state) {
		Level.Run("enter:Player");
		Level.Run("fail");
		Level.Run(method);
		// Only the start of the state is compared, since in Level1 State goes on to append the
		// panel and follow flags.
		Assert.StartsWith(state, Level.State());
		Assert.Equal(method == "MainMenu", SlowMotion.Rot);
	}
}

/*
 * Runs the stub player loop on scripted console lines and checks what it prints. Run sets the
 * starting level, clears the quit flag, redirects Console input and output, and returns the output
 * once input ends or quit is set. Each input line is one frame that either moves Player to x z or
 * presses a button named by it.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	static string Run(int level, string input) {
		StringWriter output = new();
		Application.loadedLevel = level;
		Application.quit = false;
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		UnityPlayer.Main();
		return output.ToString();
	}

	[Fact]
	public void MenuAdsAnalyticsExitAndPlay() {
		string output = Run(0, "Exit\nPlay\n");
		Assert.Matches("initialize YOUR_APPODEAL_APP_KEY\n.+\n.+setContext.+\n.+runOnUiThread.+\n.+init.+\n.+show 8\n", output);
		Assert.Contains("show 1", output);
		Assert.Equal(0, Application.loadedLevel);
		output = Run(0, "Play\n");
		Assert.Contains("Script\nLoading 0 0 Text", output);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void CarEnterExitAndBackToMenu() {
		string output = Run(1, "7 0\n8 0\nСесть в машину\nВыйти из машины\nMenu\n");
		Assert.Matches("Script\n.+\nPlayer 7 0(\n.+)+]\n.+\nPlayer 8 0", output);
		Assert.Matches("show 1\nAutoCam follows Car\n.+\nCar 10 0 EnterExit CarUserControl CarAudio\n(.+\n)+.+show 1\nAutoCam follows Player\n.+\nPlayer 8 0\nCar 10 0 EnterExit\n", output);
		Assert.Equal(0, Application.loadedLevel);
	}
}

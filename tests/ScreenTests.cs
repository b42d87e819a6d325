/*
 * Runs the program's entry point on scripted input lines and screen-size arguments, and checks the
 * text it prints. Static state such as the round counters and Input fields carries from run to
 * run, and Run resets only the quit flag.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScreenTests {
	static string Run (string input, params string[] args) {
		var output = new StringWriter();
		// A run that ended on esc leaves quit set, which would stop the next run's loop before it
		// reads any line.
		Application.quit = false;
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		typeof(menu).Assembly.EntryPoint.Invoke(null, new object[] { args });
		return output.ToString();
	}

	[Fact]
	public void MenuDrawsSizedFromScreen () {
		Assert.Contains("label 180 300 1 1200 391.30435 King Of Street Fighter\nbutton 138 600 378.3333 600 180 Start\nbutton 138 600 567 600 180 Controls\nlabel 90 600 702 600 300 Example Studio\n", Run("", "1800", "900"));
	}

	[Fact]
	public void StartResetsCountersAndLoadsFight () {
		fighterControls.round = 3;
		fighterControls.fighterWins = 2;
		fighterControls.enemyWins = 1;
		// A click at 700 500 hits Start, and main maps to no script, so the output ends at that
		// scene line.
		Assert.Matches("play punch\n.+\n.+\nscene main\n$", Run("700 500\n"));
		Assert.Equal(new[] { 1, 0, 0 }, new[] { fighterControls.round, fighterControls.fighterWins, fighterControls.enemyWins });
	}

	[Fact]
	public void ControlsButtonLoadsControls () {
		Assert.Matches("play punch\n.+\nscene controls\n", Run("700 700\n"));
	}

	[Fact]
	public void EscapeQuitsMenu () {
		// The esc frame quits before the click line is read, so Start never plays.
		Assert.DoesNotContain("play", Run("esc\n700 500\n"));
		Assert.True(Application.quit);
	}

	[Fact]
	public void ControlsDrawsKeysOverScreen () {
		Assert.Contains("scene controls\nlabel 106 0 0 1920 1080 \n-Press right", Run("700 700\n"));
	}

	[Fact]
	public void EscapeOnControlsGoesToMenu () {
		// The second esc is held rather than newly pressed, so the menu stays open.
		Assert.Contains("kick.\nscene menu\n", Run("700 700\nesc\nesc\n"));
		Assert.False(Application.quit);
	}

	[Fact]
	public void StrayClickOrNoKeyKeepsEachScreen () {
		var output = Run("5 5\n\n700 700\n\n");
		Assert.Equal(1, output.Split("play").Length - 1);
		Assert.Equal(2, output.Split("scene").Length - 1);
	}
}

// The host's part: loads the scenes and runs a frame for each line read, as Unity would.
using System;
using UnityEngine;

// Both sizes come from the arguments only when two or more are given; otherwise the screen is 1920
// by 1080.
Screen.width = args.Length > 1 ? int.Parse(args[0]) : 1920;
Screen.height = args.Length > 1 ? int.Parse(args[1]) : 1080;
dynamic script = null;
void Frame (string line) {
	var point = line.Split(' ');
	// Saving last before setting held makes GetKeyDown true only on the first of repeated esc
	// lines.
	Input.last = Input.held;
	Input.held = line == "esc" ? KeyCode.Escape : KeyCode.None;
	// Anything but two numbers sets clickX to NaN, so no button's range test passes.
	if (!(point.Length == 2 && float.TryParse(point[0], out Input.clickX) && float.TryParse(point[1], out Input.clickY))) Input.clickX = float.NaN;
	script?.Update();
	script?.OnGUI();
}
Application.LoadLevel("menu");
for (var line = ""; line != null && !Application.quit; line = Console.ReadLine()) {
	Frame(line);
	while (Application.level != null) {
		Console.WriteLine("scene " + Application.level);
		script = Application.level switch {
			"menu" => new menu { skin = new GUISkin(), titleSkin = new GUISkin(), punch = new AudioClip { name = "punch" } },
			"controls" => new controls { skin = new GUISkin() },
			_ => null
		};
		Application.level = null;
		script?.Start();
		// Repeating esc keeps the key held, so the new scene doesn't see a fresh press.
		Frame(line == "esc" ? line : "");
	}
}

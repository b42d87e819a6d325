// Stand-in for the Unity engine: its GUI is drawn as text lines.
using System;

namespace UnityEngine {
	public class Object { public string name; }
	public class MonoBehaviour : Object { public AudioSource audio = new AudioSource(); }
	public class AudioClip : Object {}
	public class Texture : Object {}
	public class AudioSource {
		public AudioClip clip;
		public void Play () { Console.WriteLine("play " + clip.name); }
	}
	public class GUIStyle { public int fontSize; }
	public class GUISkin : Object { public GUIStyle label = new GUIStyle(), button = new GUIStyle(); }
	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public override string ToString () => $"{x} {y} {width} {height}";
	}
	public enum KeyCode { None, Escape }
	public static class Input {
		public static KeyCode held, last;
		public static float clickX = float.NaN, clickY;
		public static bool GetKeyDown (KeyCode key) => key == held && key != last;
	}
	public static class Application {
		public static string level;
		public static bool quit;
		/// <summary>
		/// Only records the name, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel (string name) { level = name; }
		public static void Quit () { quit = true; }
	}
	/// <summary>
	/// Width and height are settable fields here, unlike Unity, where Screen gives them as
	/// read-only properties.
	/// </summary>
	public static class Screen { public static int width, height; }
	public static class GUI {
		public static GUISkin skin;
		public static void Label (Rect position, string text) => Console.WriteLine($"label {skin.label.fontSize} {position} {text}");
		public static bool Button (Rect position, string text) {
			Console.WriteLine($"button {skin.button.fontSize} {position} {text}");
			return Input.clickX >= position.x && Input.clickX < position.x + position.width && Input.clickY >= position.y && Input.clickY < position.y + position.height;
		}
	}
}

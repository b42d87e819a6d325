/*
 * Shows the control instructions as one full-screen label and goes back to the "menu" scene when
 * Escape is pressed.
 */
using UnityEngine;
using System;

[Serializable]
public class controls : MonoBehaviour
{
	public GUISkin skin;

	private string keyList;

	public controls ()
	{
		// The help text is built once, when the component is constructed, and reused on every GUI
		// pass.
		keyList = "\n-Press right arrow key to move right.\n" + "-Press left arrow key to move left.\n" + "-Press down arrow key to sit. \n" + "-Press up arrow key while standing to jump.\n" + "-Press the punch button to punch.\n" + "-Press the kick button to kick.";
	}

	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("menu");
		}
	}

	public virtual void OnGUI ()
	{
		GUI.skin = skin;
		// Font size scales with screen width through integer division, so an 1800-pixel-wide
		// screen gives 100.
		skin.label.fontSize = Screen.width / 18;
		GUI.Label(new Rect(0, 0, Screen.width, Screen.height), keyList);
	}

	public virtual void Main ()
	{
	}
}

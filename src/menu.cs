using System;
using UnityEngine;

[Serializable]
public class menu : MonoBehaviour {
	public Texture titleTexture ;
	public GUISkin skin;
	public GUISkin titleSkin;
	public Rect startButtonPos = new Rect(0,0,0,0);
	public Rect ctrlButtonPos = new Rect(0,0,0,0);
	public Rect logoPos = new Rect(0,0,0,0);
	public AudioClip punch;

	public virtual void Start () {
		// Layout is fixed once at start from the screen size: each button is a third of the width
		// and centred, e.g. width 1200 gives x 400 and width 400.
		startButtonPos = new Rect(Screen.width/2 - Screen.width/6 ,Screen.height/20+ Screen.height/2.7f,Screen.width/3,Screen.height/5);
		ctrlButtonPos = new Rect(Screen.width/2 - Screen.width/6,Screen.height/20+ Screen.height/5*2.9f,Screen.width/3,Screen.height/5);
		logoPos = new Rect(Screen.width/2 - Screen.width/6,Screen.height/20+ Screen.height/10*7.3f,Screen.width/3,Screen.height/3);
	}

	public virtual void Update () {
		
		if (Input.GetKeyDown(KeyCode.Escape)) Application.Quit();
	}
	
	public virtual void OnGUI () {
		GUI.skin = titleSkin;
		// Font sizes are reset on every GUI pass, so text scales with the current screen width.
		skin.button.fontSize = Screen.width/13;
		titleSkin.label.fontSize = Screen.width/10;
		GUI.Label( new Rect(Screen.width/6f,1,Screen.width/1.5f, Screen.height/2.3f),"King Of Street Fighter");
		GUI.skin = skin;

		if (GUI.Button (startButtonPos,"Start")) {
			audio.clip = punch;
			audio.Play();
			// Clears the shared match counters so a new game starts at round one with no wins.
			fighterControls.round = 1;
			fighterControls.fighterWins = 0;
			fighterControls.enemyWins = 0;
			Application.LoadLevel("main");
		}
		
		
		if (GUI.Button (ctrlButtonPos,"Controls")) {
			audio.clip = punch;
			audio.Play();
			Application.LoadLevel("controls");
		}
		// Sets the size of the skin's label style, which draws the small footer text below the
		// buttons.
		skin.label.fontSize = Screen.width/20;
		GUI.Label(logoPos , "Example Studio");
		
	}

}

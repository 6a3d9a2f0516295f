/*
 * Lose screen for stage three, drawn from plain textures: one full-screen image and two texture
 * buttons. Each button clears level3win's lose flags, resets boostcheck and sets time_c2.timer to
 * 240, then loads level3 or the menu.
 */
using UnityEngine;

public class gameover2 : MonoBehaviour {
	public Texture lost,restart,manimenu;
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI()
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),lost);
			
		// GUIStyle.none draws only the texture, with no button background.
		if (GUI.Button(new Rect(Screen.width / 8, (Screen.height / 2+Screen.height / 4), Screen.width/4, Screen.height / 4), restart,GUIStyle.none))
		{
				level3win.losted = false;
				level3win.youlost = false;
				camelController.boostcheck = false;
				time_c2.timer = 240f;
				Application.LoadLevel("level3");
			}
			
			
			if (GUI.Button(new Rect(Screen.width / 2+Screen.width/4 , (Screen.height / 2+Screen.height / 4), Screen.width/4, Screen.height / 4), manimenu,GUIStyle.none))
			{
				level3win.losted = false;
				level3win.youlost = false;
				time_c2.timer = 240f;
				camelController.boostcheck = false;
				Application.LoadLevel("menu");
			}
	}
}

/*
 * Main menu: each GUI pass draws a full-screen background and five borderless image buttons in a
 * right-hand column. A click calls a helper that either loads a scene by name or quits the
 * application.
 */
using UnityEngine;

public class Menu : MonoBehaviour
{
	public Texture BackGround;
	public Texture play;
	public Texture credits;
	public Texture store;
	public Texture help;
	public Texture exit;
	Vector2 check ;
	// Use this for initialization
	void  Start (){
		
	}
	
	// Update is called once per frame
	void  Update (){
		
	}
	
	/// <summary>
	/// Rects are recomputed from the screen size on every GUI pass, using integer division. At
	/// 1280x720 each button sits at x 960 and is 213 wide and 90 tall, with tops at 210, 290, 370,
	/// 444 and 520 from play down to exit.
	/// </summary>
	void  OnGUI (){
		//Background.
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),BackGround);
		//plays.
		if (GUI.Button (new Rect(Screen.width/2+Screen.width/4,Screen.height/8+Screen.height/6,Screen.width/6,Screen.height/8), play,GUIStyle.none)) {
			plays();
		}
		//credits.
		if (GUI.Button (new Rect(Screen.width/2+Screen.width/4,Screen.height/8+Screen.height/9+Screen.height/6,Screen.width/6,Screen.height/8),credits,GUIStyle.none)) {
			credit();
		}
		//store.
		if (GUI.Button (new Rect(Screen.width/2+Screen.width/4,Screen.height/8+Screen.height/6+(Screen.height/18+Screen.height/6),Screen.width/6,Screen.height/8),store,GUIStyle.none)) {
			stores();
		}
		//Help.
		if (GUI.Button (new Rect(Screen.width/2+Screen.width/4,Screen.height/4+Screen.height/5+Screen.height/6,Screen.width/6,Screen.height/8),help,GUIStyle.none)) {
			helps();
		}
		//exit.
		if (GUI.Button (new Rect(Screen.width/2+Screen.width/4,Screen.height/2+Screen.height/18+Screen.height/6,Screen.width/6,Screen.height/8), exit,GUIStyle.none)) {
			exits();
		}

	
	}
	void plays(){
		Application.LoadLevel("levelselection");
	}
	void options(){
	}
	
	void stores(){
		Application.LoadLevel("store");
	}
	void credit(){
		Application.LoadLevel("Credits");
	}
	void helps(){
		Application.LoadLevel("help");
	}
	void exits(){
		Application.Quit();
	}
}

/*
 * Draws a full-screen pause overlay while it is enabled, with main menu, resume, restart and exit
 * buttons. Main menu and resume set Time.timeScale back to 1 and reactivate gameelements. They
 * then disable this component on the main camera and enable pausebuttonnew again.
 */
using UnityEngine;

public class pausemenu : MonoBehaviour {

	public GUISkin pause_menu ;
	
	GUIStyle pause_bg;
	GUIStyle pause_resume;
	GUIStyle pause_restart;
	GUIStyle pause_mainmenu;
	GUIStyle pause_exit;
	/// <summary>
	/// gameelements is never assigned in this class, so it must be set from outside before a button
	/// uses it.
	/// </summary>
	public GameObject gameelements,mcam;

	// Use this for initialization
	void Start () {
		
		
		pause_bg = pause_menu.GetStyle("pausebg");
		pause_resume = pause_menu.GetStyle("pauseresume");
		pause_restart = pause_menu.GetStyle("pauserestart");
		pause_mainmenu = pause_menu.GetStyle("pausemainmenu");
		pause_exit = pause_menu.GetStyle("pauseexit");
	}
	
	// Update is called once per frame
	void Update () {
		// The camera is looked up again every frame, so mcam is set before OnGUI needs it.
		mcam= GameObject.FindGameObjectWithTag("MainCamera");
		
	}
	
	void OnGUI()
	{

		
		GUI.Label (new Rect(0, 0, Screen.width, Screen.height), string.Empty, pause_bg);	
		
		// On a 720-pixel-high screen the buttons sit at y≈167 (main menu), 266 (resume), 360
		// (restart) and 450 (exit), each 90 pixels high.
		if(GUI.Button (new Rect(Screen.width/2.5f, Screen.height/4.3f, Screen.width/6, Screen.height/8), string.Empty, pause_mainmenu)) 
		{
			Time.timeScale = 1;
			Application.LoadLevel ("menu");
			gameelements.SetActive (true);
			
			mcam.GetComponent<pausemenu>().enabled=false;
			mcam.GetComponent<pausebuttonnew>().enabled=true;
			
		}
		
		if(GUI.Button (new Rect(Screen.width/2.5f, Screen.height/2, Screen.width/6, Screen.height/8), string.Empty, pause_restart)) 
		{
			// Reloads the current scene by its build index.
			Application.LoadLevel (Application.loadedLevel);
		}
		
		
		
		
		if(GUI.Button (new Rect(Screen.width/2.5f, Screen.height/1.6f, Screen.width/6, Screen.height/8), string.Empty, pause_exit))
		{
			Application.Quit();
		}
		
		if(GUI.Button (new Rect(Screen.width/2.5f, Screen.height/2.7f, Screen.width/6, Screen.height/8), string.Empty, pause_resume)) 
		{
			Time.timeScale = 1;
			gameelements.SetActive (true);
			
			mcam.GetComponent<pausemenu>().enabled=false;
			mcam.GetComponent<pausebuttonnew>().enabled=true;




		}
	}


}

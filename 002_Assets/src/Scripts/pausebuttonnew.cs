/*
 * Shows a pause button in the top-left corner once the camel controller reports that the run has
 * started. Pressing it deactivates GameElement and swaps the components on the main camera, so
 * that pausemenu takes over.
 */
using UnityEngine;

public class pausebuttonnew : MonoBehaviour {
	
	public GUISkin pause1 ;
	
	GUIStyle pause;
	public GameObject  gameelement,cam,playerck;
	public bool ck;
	
	
	
	
	// Use this for initialization
	void Start () {
		
		pause = pause1.GetStyle("pause");	
		cam = GameObject.FindGameObjectWithTag("MainCamera");
		
		// The pause menu starts disabled, so only this button is drawn at first.
		cam.GetComponent<pausemenu>().enabled=false;
		
		gameelement = GameObject.Find("GameElement");
		
		
		playerck= GameObject.Find("Player_Camel");
		
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		ck = playerck.GetComponent<camelController>().c_started;
		
	}
	
	
	void OnGUI () 
	{
		
		if(ck)
		{
			
			if(GUI.Button (new Rect(Screen.width/64, Screen.height/36, Screen.width/16, Screen.height/10), string.Empty, pause)) 
			{
				gameelement.SetActive (false);
				cam.GetComponent<pausemenu>().enabled=true;
				cam.GetComponent<pausebuttonnew>().enabled=false;
			}	
			
		}
	}
	
	
}

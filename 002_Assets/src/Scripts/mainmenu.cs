/*
 * Draws the main menu with Unity's immediate-mode GUI. Start fetches five button styles and a
 * background style from the assigned skin by name. OnGUI draws the background, then a column of
 * image-only buttons on the right side of the screen. Four of the buttons load other scenes by
 * name and the fifth quits the application. Enabling the component also sets up the Chartboost
 * binding and requests an interstitial ad.
 */
using UnityEngine;

public class mainmenu : MonoBehaviour {
	
	/// <summary>
	/// Start looks up the styles play, credit, shop, help, exit and menubg in this skin by name.
	/// </summary>
	public GUISkin mainmenu1;
	
	
	GUIStyle play;
	GUIStyle credit;
	GUIStyle shop;
	GUIStyle help;
	GUIStyle exit;
	GUIStyle menubg;
	
	void OnEnable()
	{
		
		Chartboost.CBBinding.init("YOUR_CHARTBOOST_APP_ID","YOUR_CHARTBOOST_APP_SIGNATURE");
		// The Default interstitial is cached first and then shown straight away, in this order.
		Chartboost.CBBinding.cacheInterstitial ("Default");
		Chartboost.CBBinding.showInterstitial ("Default");
	}

	// Use this for initialization
	void Start () {
		play = mainmenu1.GetStyle("play");
		credit = mainmenu1.GetStyle("credit");
		shop = mainmenu1.GetStyle("shop");
		help = mainmenu1.GetStyle("help");
		exit = mainmenu1.GetStyle("exit");	
		menubg = mainmenu1.GetStyle("menubg");	

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	void OnGUI () 
	{
		
		// The background is drawn before the buttons so that the buttons appear on top of it.
		GUI.Label (new Rect(0, 0, Screen.width, Screen.height), string.Empty, menubg);	
		// Each button is placed at x = width/1.5 and sized width/4 by height/6. On a 1280x720
		// screen that gives x≈853 and 320x120 buttons, with tops at y = 48, 167, 288, 411 and 533,
		// so the last button ends at 653.
		if(GUI.Button (new Rect(Screen.width/1.5f,Screen.height/15, Screen.width/4, Screen.height/6), string.Empty, play)) 
		{
			plays();
		}
		
		if(GUI.Button (new Rect(Screen.width/1.5f, Screen.height/4.3f, Screen.width/4, Screen.height/6), string.Empty, credit)) 
		{
			credits();
		}
		
		if(GUI.Button (new Rect(Screen.width/1.5f, Screen.height/2.5f, Screen.width/4, Screen.height/6), string.Empty, shop)) 
		{
			stores();
		}
		
		if(GUI.Button (new Rect(Screen.width/1.5f, Screen.height/1.75f, Screen.width/4, Screen.height/6), string.Empty, help)) 
		{
			
			helps();
		}
		
		if(GUI.Button (new Rect(Screen.width/1.5f, Screen.height/1.35f, Screen.width/4, Screen.height/6), string.Empty, exit)) 
		{
			Application.Quit ();
			
		}
	}
	
	void plays()
	{
		Application.LoadLevel ("levelselection");				
	}
	
	
	
	void credits()
	{
		Application.LoadLevel ("Credits");				
	}
	
	
	void stores()
	{
		Application.LoadLevel ("store");				
	}
	
	void helps()
	{
		Application.LoadLevel ("help");				
	}
}

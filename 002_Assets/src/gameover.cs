/*
 * Shows the stage-one lose screen and lets the player restart stage one or go to the menu. Each
 * time the component is enabled, it starts the Chartboost binding, then caches and shows the
 * "Default" interstitial. Start reads three named styles from losescreen, and OnGUI draws the
 * backdrop and two buttons.
 */
using UnityEngine;

public class gameover : MonoBehaviour {
	public GUISkin losescreen;
	private GUIStyle lose1,restart1,mainmenu1;
	void OnEnable()
	{
		Chartboost.CBBinding.init("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
		
		Chartboost.CBBinding.cacheInterstitial("Default");
		Chartboost.CBBinding.showInterstitial("Default");
	}
	// Use this for initialization
	void Start () {
		lose1 = losescreen.GetStyle ("losescreen");
		restart1 = losescreen.GetStyle ("restart");
		mainmenu1 = losescreen.GetStyle ("mainmenu");
	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI()
	{
		GUI.Label(new Rect(0,0,Screen.width,Screen.height),string.Empty, lose1);
			// Both buttons clear the stage-one lose flags, set the timer back to 180 and reset
			// boostcheck before loading a scene, so the next run starts from that state.
			if(GUI.Button (new Rect (Screen.width/100, (Screen.height/2+Screen.height/4), Screen.width / 4, Screen.height / 4), string.Empty, restart1))
			{
				level1win.losted = false;
				level1win.youlost = false;
				time_c.timer = 180f;
				camelController.boostcheck = false;
				Application.LoadLevel("l1");
			}
			
			
			if(GUI.Button (new Rect ((Screen.width/2+Screen.width/4), (Screen.height/2+Screen.height/4), Screen.width / 4, Screen.height / 4),string.Empty,mainmenu1))
			{
				level1win.losted = false;
				level1win.youlost = false;
				time_c.timer = 180f;
				camelController.boostcheck = false;
				Application.LoadLevel("menu");
			}
	}
}

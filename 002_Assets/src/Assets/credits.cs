using UnityEngine;

// The credits screen with chartboost ad loads at once

public class credits : MonoBehaviour {
	public Texture creditstex,backtex;
		void OnEnable(){
		// Runs on every enable, so each visit to the screen initialises the SDK and requests an
		// interstitial again.
		Chartboost.CBBinding.init("YOUR_CHARTBOOST_APP_ID","YOUR_CHARTBOOST_APP_SIGNATURE");	

		Chartboost.CBBinding.cacheInterstitial("Default");
		Chartboost.CBBinding.showInterstitial("Default");
	}

	// Use this for initialization
	void  Start (){
	}
	
	// Update is called once per frame
	void  Update (){
		
	}
	
	void  OnGUI (){
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),creditstex);
		if (GUI.Button (new Rect(Screen.width/2+Screen.width/3+Screen.width/16,Screen.height/64,Screen.width/6,Screen.height/8), backtex,GUIStyle.none)) {
			// Scene names are case-sensitive and must match the build settings.
			Application.LoadLevel("menu");
		}
	}
}

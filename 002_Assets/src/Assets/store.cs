/*
 * A store screen that trades diamonds for boosts using the static counts usercontroller.dcount and
 * usercontroller.bcount. Each time the component is enabled, it initialises Chartboost and caches
 * and shows the "Default" interstitial. OnGUI draws the background, the current counts, a buy
 * button costing 10 diamonds per boost, a back button that loads "menu", and the price row.
 */
using UnityEngine;
using Chartboost;

public class store : MonoBehaviour {
	public Texture storebackground;
	public Texture diamond;
	public Texture boost;

	public int user_diamond;
	public int user_boost;
	public Texture buy;
	public Texture back;


	/// <summary>
	/// Runs on every enable, so the ad is requested each time the store opens.
	/// </summary>
	void OnEnable(){
		CBBinding.init ("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
		CBBinding.cacheInterstitial ("Default");
		CBBinding.showInterstitial ("Default");
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI(){
		GUIStyle style = new GUIStyle();
		// The font scales with the screen width, for example 40 at a width of 1000.
		style.fontSize = Screen.width/25;
		style.normal.textColor = Color.white;
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), storebackground);
		GUI.DrawTexture (new Rect (Screen.width / 16, Screen.height / 8, Screen.width/12, Screen.height/10), diamond);
		GUI.DrawTexture (new Rect (Screen.width / 16, Screen.height / 3, Screen.width/12, Screen.height/12), boost);
		GUI.Label(new Rect(Screen.width/6,Screen.height/7,Screen.width/36,Screen.height/36),":\t"+usercontroller.dcount,style);
		GUI.Label(new Rect(Screen.width/6,Screen.height/3,Screen.width/36,Screen.height/36),":\t"+usercontroller.bcount,style);
		// The button is drawn and tested first. With fewer than 10 diamonds a click does nothing;
		// with 25 diamonds, it leaves 15 and adds one boost.
		if(GUI.Button(new Rect(Screen.width/4,Screen.height/3,Screen.width/6,Screen.height/6),buy ,GUIStyle.none) && usercontroller.dcount>=10){
			usercontroller.bcount ++;
			usercontroller.dcount -= 10;
		}
		if(GUI.Button(new Rect(Screen.width/2+Screen.width/4,Screen.height/16,Screen.width/6,Screen.height/6),back,GUIStyle.none)){
			Application.LoadLevel("menu");
		}
		// The price row reads "10 × diamond : boost"; the textures are placed over the tab gaps.
		GUI.Label (new Rect(Screen.width/14, Screen.height/2, Screen.width / 36, Screen.height / 36), "10\t\tX\t\t\t\t\t\t\t\t\t:", style);
		GUI.DrawTexture (new Rect(Screen.width/5, Screen.height/2-Screen.height/64, Screen.width/12, Screen.height/10), diamond);
		GUI.DrawTexture(new Rect(Screen.width/3, Screen.height/2-Screen.height/64, Screen.width/12, Screen.height/12),boost);
	}//end ongui
}

/*
 * Finish line: Update copies the static diamond and boost counts from camelController every frame.
 * The first Player collision latches level1finishs, snapshots time_c.timer and adds the counts to
 * the powerups totals. After that, OnGUI draws the finish screen with a score breakdown.
 */
using UnityEngine;
 // deals with the completion of the game
	public class colliderscript : MonoBehaviour {
			public bool level1finishs;
	public Texture finishscreen;
	public Texture diamond;
	public Texture booster;
	public Texture stopwatch;
	public int diamondcount;
	
	public int boostcount;
	public float timecount;
	
	// Use this for initialization
	void  Start (){
	}
	
	// Update is called once per frame
	void  Update (){
			// The copying continues after the finish, so the displayed counts track the live
			// static values while timecount stays frozen.
			diamondcount = camelController.diamondscollected;
			boostcount = camelController.boostcollected;
		
	
		
	}
	void OnCollisionEnter(Collision other){
		// The latch makes this run only once, so later Player contacts do not add to the powerups
		// totals again.
		if(other.gameObject.tag=="Player" && !level1finishs){
				
				level1finishs = true;
				timecount = time_c.timer;
				powerups.totaldiamonds+=diamondcount;	//powerups stores the count of diamonds and extra boosters	
				powerups.totalboosts += boostcount;	//same as above but for boosters
				
		}
	}

	void OnGUI(){
		if(level1finishs){
				// Example: timecount 125.7 gives minutes 2 and seconds FloorToInt(5.7) = 5, shown
				// as "02:05".
				int minutes = Mathf.FloorToInt(timecount / 60F);
				int seconds = Mathf.FloorToInt(timecount - minutes * 60);
				string niceTime = string.Format("{0:00}:{1:00}", minutes, seconds);
				GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),finishscreen);
		GUIStyle ngs = new GUIStyle();
		ngs.fontSize =24; 
		ngs.normal.textColor = Color.white; 
		GUI.Label(new Rect(Screen.width/2,Screen.height/6+Screen.height/36,Screen.width/36,Screen.height/36),"\t"+diamondcount+"\tX\t\t\t\t\t\t:\t"+diamondcount*100,ngs);
		GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/24,Screen.height/6+Screen.height/36,Screen.width/16,Screen.height/14),diamond);
		GUI.Label(new Rect(Screen.width/2,Screen.height/3+Screen.height/36,Screen.width/36,Screen.height/36),"\t"+boostcount+"\tX\t\t\t\t:"+boostcount*500,ngs);
		GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/24,Screen.height/3+Screen.height/36,Screen.width/16,Screen.height/14),booster);
		GUI.Label(new Rect(Screen.width/2,Screen.height/2+Screen.height/36,Screen.width/36,Screen.height/36),"\t"+niceTime+"\tX\t\t\t\t\t\t:\t"+timecount*30,ngs);
		GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/24,Screen.height/2,Screen.width/10,Screen.height/8),stopwatch);
		// Total score is time*30 + boosts*500 + diamonds*100; for example 125.7 s, 2 boosts and 3
		// diamonds give 3771 + 1000 + 300 = 5071.
		GUI.Label(new Rect(Screen.width/2,Screen.height/2+Screen.height/6+Screen.height/36,Screen.width/36,Screen.height/36),"\t\t:\t"+(timecount*30+boostcount*500+diamondcount*100),ngs);
		
		}
	}
}

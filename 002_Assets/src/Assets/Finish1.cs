/*
 * Draws the level-finish results screen once level1win.level1finishs is set, listing diamonds,
 * boosts and time, each with its points, and their sum. OnGUI recomputes the score each call and
 * writes a star rating into usercontroller.s1star. Update copies that rating back into stage1star,
 * and stage1star picks how many lit star icons are drawn. Both buttons hide gt, add this run's
 * diamonds and boostcount into usercontroller's totals, set stagelock to 2, reset time_c.timer to
 * 180 and load another scene. Start must fetch the styles from LVLskin before OnGUI draws with
 * them.
 */
using UnityEngine;

public class Finish1 : MonoBehaviour {
	/// <summary>
	/// Deactivated by either button before the next scene is requested.
	/// </summary>
	public GameObject gt;
	/// <summary>
	/// Added to usercontroller.bcount on leaving; the screen displays and scores totalboost
	/// instead.
	/// </summary>
	public int boostcount;
	/// <summary>
	/// Must contain every style name looked up in Start.
	/// </summary>
	public GUISkin LVLskin;

	GUIStyle finishscreen;
	GUIStyle booster;
	GUIStyle stopwatch;
	GUIStyle play;
	GUIStyle star_on;
	GUIStyle star_off;
	GUIStyle menus;

	/// <summary>
	/// Refreshed from usercontroller.s1star in Update; a value from 0 to 5 selects a star row, and
	/// any other value draws no stars.
	/// </summary>
	public int stage1star;
	/// <summary>
	/// Static, so every Finish1 shares it; it is not assigned in this class, and each boost is
	/// worth 500 points.
	/// </summary>
	public static int totalboost;
	/// <summary>
	/// Recomputed on every OnGUI call while the finish screen is showing.
	/// </summary>
	public int totalscore;

	// Use this for initialization
	void Start () {
		finishscreen = LVLskin.GetStyle ("finishscreen");
		booster = LVLskin.GetStyle ("booster");
		stopwatch = LVLskin.GetStyle ("stopwatch");
		play = LVLskin.GetStyle ("play");
		star_on = LVLskin.GetStyle ("staron");
		star_off = LVLskin.GetStyle ("staroff");
		menus = LVLskin.GetStyle ("menus");
	}
	
	// Update is called once per frame
	void Update () {
		// Update runs before OnGUI within a frame, so the stars drawn show the rating OnGUI wrote
		// on the previous frame.
		stage1star = usercontroller.s1star;
	}
	void OnGUI(){
		// Nothing at all is drawn until the finish flag is set.
		if (level1win.level1finishs == true) {
			// For example, timecount 125.7 gives minutes 2 and seconds FloorToInt(5.7) = 5, shown
			// as "02:05".
			int minutes = Mathf.FloorToInt(level1win.timecount/60);
			int seconds = Mathf.FloorToInt(level1win.timecount-minutes*60);
			string timer = string.Format("{0:00}:{1:00}",minutes,seconds);
			// Full-screen background: the label's text is empty, so only the style's image shows.
			GUI.Label(new Rect(0, 0, Screen.width, Screen.height), string.Empty, finishscreen);
			// A fresh style is built on every OnGUI call; it is shared by all the text labels
			// below.
			GUIStyle style = new GUIStyle();
			style.fontSize = 25;
			style.normal.textColor = Color.white;
			// Three rows sit at a sixth, a third and half of the screen height. The left column
			// shows the count, and the right column shows its points, here 100 per diamond.
			GUI.Label(new Rect(Screen.width/2.5f, Screen.height/6+Screen.height / 36, Screen.width / 36, Screen.height / 36), "\t"+level1win.diamondcount+"\t\tX",style);
			GUI.Label(new Rect(Screen.width/2 + Screen.width/4, Screen.height/6+Screen.height / 36, Screen.width / 24, Screen.height / 24), ":\t"+level1win.diamondcount*100, style);
			GUI.Label(new Rect(Screen.width/2.5f, Screen.height/3+Screen.height / 36, Screen.width / 36, Screen.height / 36), "\t"+totalboost+"\t\tX",style);
			GUI.Label(new Rect(Screen.width/2 + Screen.width/4, Screen.height/3+Screen.height / 36, Screen.width / 24, Screen.height / 24), ":\t"+totalboost*500, style);
			GUI.Label(new Rect(Screen.width/2.5f, Screen.height/2+Screen.height / 36, Screen.width / 24, Screen.height / 24), timer+"\tX",style);
			// Time earns 5 points per unit. The int cast truncates, so 100.42 gives 502.
			GUI.Label(new Rect(Screen.width/2 + Screen.width/4, Screen.height/2+Screen.height / 36, Screen.width / 24, Screen.height / 24), ":\t"+(int)(level1win.timecount*5), style);
			// Repeats the expression stored in totalscore on the next line. For example, 3
			// diamonds, 1 boost and timecount 100.4 give 300 + 500 + 502 = 1302.
			GUI.Label(new Rect(Screen.width / 2 + Screen.width / 8,Screen.height / 2 + Screen.height / 4.5f, Screen.width / 36, Screen.height / 36),"\t:\t"+(int)(level1win.timecount*5+totalboost*500+level1win.diamondcount*100), style);
			totalscore = (int)(level1win.timecount*5+totalboost*500+level1win.diamondcount*100);
			
			// The ranges share their end points, and a later if overwrites an earlier one, so
			// exactly 500 gives 2 stars and 1500 gives 3. A negative total matches no branch and
			// leaves s1star unchanged. The 1302 example gives 2 stars.
			if(totalscore >= 0 && totalscore <= 500){
				usercontroller.s1star = 1;
			}
			if(totalscore >= 500 && totalscore <= 1500){
				usercontroller.s1star = 2;
			}
			if(totalscore >= 1500 && totalscore <= 2500){
				usercontroller.s1star = 3;
			}
			if(totalscore >= 2500 && totalscore <= 3500){
				usercontroller.s1star = 4;
			}
			// Any total of 3500 or more gives the maximum of 5.
			if(totalscore >= 3500){
				usercontroller.s1star = 5;
			}
			// The bookkeeping here is the same as in the menu button below; only the scene name
			// differs.
			if(GUI.Button(new Rect(Screen.width/2+Screen.width/4, Screen.height/2 + Screen.height/3 + Screen.width/64, Screen.width/3,Screen.height/6),  string.Empty, play)){
				gt.SetActive(false);
				// The totals grow by this run's amounts rather than being replaced.
				usercontroller.dcount += level1win.diamondcount;
				usercontroller.bcount += boostcount;
				usercontroller.stagelock = 2;
				// Resets the shared countdown for the next run.
				time_c.timer = 180f;
				Application.LoadLevel("loadinglevel2");
			}
			// Same updates as the play button, then returns to "menu".
			if(GUI.Button(new Rect(Screen.width/8, Screen.height/2 + Screen.height/3 + Screen.width/64, Screen.width/6,Screen.height/2),  string.Empty, menus)){
				gt.SetActive(false);
				usercontroller.dcount += level1win.diamondcount;
				usercontroller.bcount += boostcount;
				usercontroller.stagelock = 2;
				time_c.timer = 180f;
				Application.LoadLevel("menu");
			}
			// The 0 case is tested apart from the chain below. All five icons share one row, and
			// only their x offsets from the centre differ.
			if(stage1star == 0){
				GUI.Label(new Rect(Screen.width/2-Screen.width/8, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
				GUI.Label(new Rect(Screen.width/2-Screen.width/12.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
				GUI.Label(new Rect(Screen.width/2-Screen.width/28.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
				GUI.Label(new Rect(Screen.width/2+Screen.width/81, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
				GUI.Label(new Rect(Screen.width/2+Screen.width/16, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
			}
			// From here on, the number of lit icons, counted from the left, equals stage1star.
			if(stage1star == 1){
				GUI.Label(new Rect(Screen.width/2-Screen.width/8, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2-Screen.width/12.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
				GUI.Label(new Rect(Screen.width/2-Screen.width/28.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
				GUI.Label(new Rect(Screen.width/2+Screen.width/81, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
				GUI.Label(new Rect(Screen.width/2+Screen.width/16, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
			}
			else if(stage1star == 2){
				GUI.Label(new Rect(Screen.width/2-Screen.width/8, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2-Screen.width/12.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2-Screen.width/28.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
				GUI.Label(new Rect(Screen.width/2+Screen.width/81, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
				GUI.Label(new Rect(Screen.width/2+Screen.width/16, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
			}
			else if(stage1star == 3){
				GUI.Label(new Rect(Screen.width/2-Screen.width/8, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2-Screen.width/12.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2-Screen.width/28.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2+Screen.width/81, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
				GUI.Label(new Rect(Screen.width/2+Screen.width/16, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
			}
			else if(stage1star == 4){
				GUI.Label(new Rect(Screen.width/2-Screen.width/8, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2-Screen.width/12.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2-Screen.width/28.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2+Screen.width/81, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2+Screen.width/16, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_off);
			}
			else if(stage1star == 5){
				GUI.Label(new Rect(Screen.width/2-Screen.width/8, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2-Screen.width/12.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2-Screen.width/28.5f, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2+Screen.width/81, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
				GUI.Label(new Rect(Screen.width/2+Screen.width/16, Screen.height/2+Screen.height / 3 + Screen.height/36, Screen.width / 24, Screen.height / 18), string.Empty, star_on);
			}
		}
}
}

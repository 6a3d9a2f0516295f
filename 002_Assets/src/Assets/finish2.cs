/*
 * Draws the stage-two results screen once level2win.level2finishs is set. It shows diamonds,
 * boosts and time with their point values, sums them into a score, maps that score to a 1–5 star
 * rating in usercontroller.s2star, and draws two buttons. Both buttons add the collected diamonds
 * and boosts to usercontroller's totals, set the stage lock to 3, reset time_c1.timer to 180 and
 * load a scene. Update copies the shared rating into stage2star each frame, and OnGUI reads that
 * copy to decide which stars are lit.
 */
using UnityEngine;

public class finish2 : MonoBehaviour {

	/// <summary>
	/// Added to usercontroller.bcount when either button is pressed, while the boost row on screen
	/// shows the static totalboost.
	/// </summary>
	public int boostcount;
	public Texture finishscreen;
	public Texture diamond;
	public Texture booster;
	public Texture stopwatch;
	/// <summary>
	/// Recomputed on every OnGUI call while the results screen is showing, so it always matches the
	/// drawn total.
	/// </summary>
	public int totalscore;
	/// <summary>
	/// Static, so one value is shared by every instance; each boost is worth 500 points.
	/// </summary>
	public static int totalboost;
	public GameObject gt;
	public Texture star_on;
	public Texture star_off;
	/// <summary>
	/// Copy of usercontroller.s2star made in Update; OnGUI draws that many star_on textures, from 0
	/// to 5.
	/// </summary>
	public int stage2star;
	/// <summary>
	/// Looked up from mainmenu3 in Start and used as the button styles.
	/// </summary>
	private GUIStyle menus,play;
	public GUISkin mainmenu3;

	void Start(){
		menus = mainmenu3.GetStyle("mainmenu");
		play=mainmenu3.GetStyle("play");
		}
	 void Update(){
		stage2star=usercontroller.s2star;
		}
		void OnGUI () {
				  // Nothing is drawn or scored until the level reports it is finished.
				  if(level2win.level2finishs){
					// Splits timecount seconds into minutes and seconds, for example 125.7 gives m
					// = 2, s = 5 and "02:05".
					int m = Mathf.FloorToInt(level2win.timecount / 60);
					int s = Mathf.FloorToInt(level2win.timecount - (m * 60));
					string countString = string.Format("{0:00}:{1:00}",m,s);
			      GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), finishscreen);
                  // A fresh style is built each OnGUI call; the font size is a fixed 25 and does
                  // not scale with the screen.
                  GUIStyle fontStyle = new GUIStyle ();
	              fontStyle.fontSize = (25);
		          fontStyle.normal.textColor = Color.white;
			      // Rows sit at 1/6, 1/3 and 1/2 of the height plus 1/36. Counts go at width/2.5
			      // and points at three quarters of the width; integer divisions such as
			      // Screen.width/36 drop remainders.
			      GUI.Label (new Rect(Screen.width/2.5f, (Screen.height/6+(Screen.height/36)), (Screen.width/36), (Screen.height/36)), "	"+level2win.diamondcount+"		X",fontStyle);
				  GUI.Label (new Rect((Screen.width/2+(Screen.width/4)), (Screen.height/6+(Screen.height/36)), (Screen.width/24), (Screen.height/24)), ":	"+(level2win.diamondcount*100),fontStyle);          
			      GUI.Label (new Rect(Screen.width/2.5f,(Screen.height/3+(Screen.height/36)), (Screen.width/36), (Screen.height/36)), "	"+totalboost+"		X",fontStyle);
			      GUI.Label (new Rect((Screen.width/2+(Screen.width/4)),(Screen.height/3+(Screen.height/36)), (Screen.width/24), (Screen.height/24)), ":	"+(totalboost*500),fontStyle);
				  GUI.Label (new Rect(Screen.width/2.5f,(Screen.height/2+(Screen.height/36)), (Screen.width/24), (Screen.height/24)), countString+"	X",fontStyle);
				  // Time is worth 5 points per unit of timecount, truncated, for example 125.7
				  // gives 628.
				  GUI.Label (new Rect((Screen.width/2+(Screen.width/4)),(Screen.height/2+(Screen.height/36)), (Screen.width/24), (Screen.height/24)), ":	"+(int)(level2win.timecount*5),fontStyle);
				  // The cast applies to the whole sum. With 125.7 time, 1 boost and 3 diamonds:
				  // 628.5 + 500 + 300 = 1428.5, shown as 1428.
				  GUI.Label (new Rect((Screen.width/2+(Screen.width/8)),(Screen.height/2+(Screen.height/4.5f)), (Screen.width/36), (Screen.height/36)), "	:	"+(int)(level2win.timecount*5+totalboost*500+level2win.diamondcount*100),fontStyle);
				  // The bands share their end values and the later test wins. So 500 gives 2
				  // stars, 1500 gives 3, 2500 gives 4 and 3500 gives 5, and 1428 gives 2. A
				  // negative score leaves s2star unchanged.
				  totalscore=(int)(level2win.timecount*5+totalboost*500+level2win.diamondcount*100);
                  if(totalscore>=0 && totalscore <=500){
				  usercontroller.s2star=1;
				  }
				  if(totalscore>=500 && totalscore <=1500){
					usercontroller.s2star=2;
					}
				  if(totalscore >=1500 && totalscore <=2500){
				  usercontroller.s2star=3;
				  }
			      if(totalscore>=2500 && totalscore <=3500){
				  usercontroller.s2star=4;
				  }
				  if(totalscore >=3500){
					  usercontroller.s2star=5;
				  }
				  // Bottom-right button; GUI.Button returns true only on the click, so the totals
				  // below are added once per press.
				  if (GUI.Button(new Rect(Screen.width/2+(Screen.width/4),Screen.height/2+Screen.height/3+(Screen.width/64),(Screen.width/6),(Screen.height/6)),"",play)){
					  // gt is turned off before the scene changes.
					  gt.SetActive(false);
					  usercontroller.dcount=usercontroller.dcount+level2win.diamondcount;
					  usercontroller.bcount=usercontroller.bcount+boostcount;
					  // The lock value and the timer reset are the same for both buttons; the
					  // buttons differ only in which scene they load.
					  usercontroller.stagelock=3;
					  time_c1.timer=180f;
					  Application.LoadLevel("loadinglevel3");
				  }
				  // Bottom-left button that returns to the menu after the same bookkeeping.
				  if (GUI.Button(new Rect(Screen.width/8,Screen.height/2+Screen.height/3+(Screen.width/64),(Screen.width/6),(Screen.height/6)),"",menus)){
					gt.SetActive(false);
					usercontroller.dcount=usercontroller.dcount+level2win.diamondcount;
					usercontroller.bcount=usercontroller.bcount+boostcount;
					usercontroller.stagelock=3;
					time_c1.timer=180f;
					Application.LoadLevel("menu");
					}
				  // Five star slots sit around the centre at offsets −w/8, −w/12.5, −w/28.5, +w/81
				  // and +w/16, each w/24 wide and h/18 tall. A rating of n lights the first n from
				  // the left, and a value outside 0–5 draws no stars.
				  if(stage2star==0){
			      GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/8,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/12.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/28.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/81,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/16,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  }
				  // This test is separate from the else-if chain below, so at most one of the two
				  // groups matches for any value.
				  if(stage2star==1){
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/8,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/12.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/28.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/81,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/16,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  }
				  else if(stage2star==2){
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/8,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/12.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/28.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/81,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/16,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
					}
				  else if(stage2star==3){
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/8,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/12.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/28.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/81,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/16,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
					}
				  else if(stage2star==4){
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/8,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/12.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/28.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/81,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/16,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
					}
				  else if(stage2star==5){
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/8,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/12.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/28.5f,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/81,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				  GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/16,Screen.height/2+Screen.height/3+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
					}
					}
		}
}

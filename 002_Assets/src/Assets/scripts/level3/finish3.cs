/*
 * Shows the level 3 results screen once level3win flags the level as finished. Each GUI pass
 * recomputes the score from level3win's diamond count and time and from the static totalboost,
 * then turns that score into a star rating stored in usercontroller.s3star. Update copies that
 * rating back into stage3star, which picks how many of five stars are lit. Either button banks the
 * level's diamonds and boosts into usercontroller, unlocks stage 4, resets time_c2.timer and loads
 * a new scene.
 */
using UnityEngine;

public class finish3 : MonoBehaviour {
	/// <summary>
	/// Added to usercontroller.bcount when either button is pressed, while the boost row and total
	/// on screen use totalboost instead.
	/// </summary>
	public int boostcount;
	public Texture finishscreen;
	public Texture diamond;
	public Texture booster;
	public Texture stopwatch;
	public int totalscore;
	/// <summary>
	/// Static, so one value is shared by every finish3 instance; it is scored at 500 points per
	/// boost.
	/// </summary>
	public static int totalboost;
	public GameObject gt;
	/// <summary>
	/// The five star slots draw star_on for each earned star and star_off for the rest.
	/// </summary>
	public Texture star_on, star_off;
	/// <summary>
	/// Copy of usercontroller.s3star taken each Update; it sets how many stars OnGUI lights.
	/// </summary>
	public int stage3star;
	public GUISkin mainmenu3;
	/// <summary>
	/// Fetched by name from mainmenu3 in Start; the two buttons have empty labels, so these styles
	/// are all that makes them visible.
	/// </summary>
	private GUIStyle menus;
	private GUIStyle play;
	// Use this for initialization
	void Start () {
		menus = mainmenu3.GetStyle ("mainmenu");
		play = mainmenu3.GetStyle ("play");

	}
	
	// Update is called once per frame
	void Update () {
		// OnGUI writes usercontroller.s3star after this copy is taken, so the stars drawn reflect
		// the rating from the previous frame and catch up on the next Update.
		stage3star = usercontroller.s3star;
	}
	void OnGUI()
	{
		// Nothing is drawn until the level is marked finished.
		if (level3win.level3finishs == true)
		{ 
			// Splits timecount into whole minutes and leftover seconds; for example 125 gives 2
			// and 5, shown as "02:05".
			float timeMinutes = Mathf.FloorToInt (level3win.timecount / 60); 
			float timeSeconds = Mathf.FloorToInt (level3win.timecount - timeMinutes * 60);
			string timeText=string.Format("{0:00}:{1:00}", timeMinutes, timeSeconds);
			GUI.DrawTexture(new Rect(0,0, Screen.width,Screen.height),finishscreen);
			// A new 25-point white style is built on every OnGUI call and shared by all score
			// labels.
			GUIStyle score1 = new GUIStyle();
			score1.fontSize = 25;
			score1.normal.textColor = Color.white;
			// Each row shows a count and then its points: diamonds at 100 each, boosts at 500
			// each, and time at 5 points per unit of timecount.
			GUI.Label(new Rect(Screen.width / 2.5f, (Screen.height/6) + (Screen.height/36), Screen.width/36, Screen.height/36),"\t" + level3win.diamondcount + "\t\t" + "X",score1);
			GUI.Label(new Rect((Screen.width/2) + (Screen.width/4), (Screen.height/6) + (Screen.height/36), Screen.width/24, Screen.height/24), ":" + "\t" + (level3win.diamondcount*100) ,score1);
			GUI.Label(new Rect(Screen.width / 2.5f, (Screen.height/3) + (Screen.height/36), Screen.width/36, Screen.height/36),"\t" + totalboost + "\t\t" + "X",score1);
			GUI.Label(new Rect((Screen.width/2) + (Screen.width/4), (Screen.height/3) + (Screen.height/36), Screen.width/24, Screen.height/24), ":" + "\t" + (totalboost*500) ,score1);
			GUI.Label(new Rect(Screen.width / 2.5f, (Screen.height/2) + (Screen.height/36), Screen.width/24, Screen.height/24),timeText + "\t"+ "X",score1);
			// The int cast drops the fraction; for example timecount 125.7 gives 628.5, shown as
			// 628.
			GUI.Label(new Rect((Screen.width/2) + (Screen.width/4), (Screen.height/2) + (Screen.height/36), Screen.width/24, Screen.height/24), ":" + "\t" + ((int)(level3win.timecount * 5)) ,score1);
			// Uses the same formula as totalscore below, so the total is truncated once over the
			// whole sum, not per row.
			GUI.Label(new Rect((Screen.width/2) + (Screen.width/8), (Screen.height/2)+ (Screen.height/4.5f), Screen.width/36, Screen.height/36), "\t" + ":" + "\t" + (((int)((level3win.timecount*5)+(totalboost*500)+(level3win.diamondcount*100)))),score1);
			// For example, 3 diamonds, 1 boost and timecount 125 give 300 + 500 + 625 = 1425,
			// which earns 2 stars.
			totalscore =  ((int)((level3win.timecount*5)+(totalboost*500)+(level3win.diamondcount*100)));
			// The ranges share their end points, and because every if is tested, the later one
			// wins: 500 gives 2 stars, 1500 gives 3, 2500 gives 4 and 3500 or more gives 5. A
			// negative total matches no range and leaves s3star unchanged.
			if(totalscore >= 0 && totalscore <= 500)
			{
				usercontroller.s3star = 1;
			}
			if(totalscore >= 500 && totalscore <= 1500)
			{
				usercontroller.s3star = 2;
			}
			if(totalscore >= 1500 && totalscore <= 2500)
			{
				usercontroller.s3star = 3;
			}
			if(totalscore >= 2500 && totalscore <= 3500)
			{
				usercontroller.s3star = 4;
			}
			if(totalscore >= 3500)
			{
				usercontroller.s3star = 5;
			}

			// Bottom-right button, drawn with the "play" style, that moves on to the level 4
			// loading scene.
			if(GUI.Button(new Rect((Screen.width/2)+(Screen.width/4), (Screen.height/2)+(Screen.height/3)+(Screen.width/64), Screen.width/6, Screen.height/6),string.Empty,play))
			{
				// Both buttons run the same bookkeeping before loading. They hide gt, add this
				// level's diamonds and boostcount to usercontroller's totals, set stagelock to 4
				// and reset time_c2.timer to 240.
				gt.SetActive (false);
				usercontroller.dcount += level3win.diamondcount;
				usercontroller.bcount += boostcount;
				usercontroller.stagelock = 4;
				time_c2.timer = 240;
				Application.LoadLevel ("loadinglevel4");
			}

			// Bottom-left button, drawn with the "mainmenu" style, that does the same bookkeeping
			// but returns to the menu scene.
			if(GUI.Button(new Rect((Screen.width/8), (Screen.height/2)+(Screen.height/3)+(Screen.width/64), Screen.width/6, Screen.height/6),string.Empty,menus))
			{
				gt.SetActive(false);
				usercontroller.dcount += level3win.diamondcount;
				usercontroller.bcount += boostcount;
				usercontroller.stagelock = 4;
				time_c2.timer = 240;
				Application.LoadLevel ("menu");
			}
			// The five stars sit in one row just above the bottom of the screen, spread around the
			// horizontal centre. A rating from 0 to 5 lights that many stars from the left, and
			// any other value draws no stars.
			if(stage3star == 0)
			{
				GUI.DrawTexture(new Rect(Screen.width/2 - Screen.width/8,(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/12.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/28.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/81),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/16),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);

			}
			// The 0 case above is a separate if, so the else-if chain for ratings 1 to 5 starts
			// here.
			if(stage3star == 1)
			{
				GUI.DrawTexture(new Rect(Screen.width/2 - Screen.width/8,(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/12.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/28.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/81),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/16),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				
			}
			else if(stage3star == 2)
			{
				GUI.DrawTexture(new Rect(Screen.width/2 - Screen.width/8,(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/12.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/28.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/81),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/16),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				
			}
			else if(stage3star == 3)
			{
				GUI.DrawTexture(new Rect(Screen.width/2 - Screen.width/8,(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/12.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/28.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/81),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/16),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);
				
			}
			else if(stage3star == 4)
			{
				GUI.DrawTexture(new Rect(Screen.width/2 - Screen.width/8,(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/12.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/28.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/81),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/16),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_off);

			}
			else if(stage3star == 5)
			{
				// At rating 5 every slot uses star_on.
				GUI.DrawTexture(new Rect(Screen.width/2 - Screen.width/8,(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/12.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 - (Screen.width/28.5f),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/81),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect(Screen.width/2 + (Screen.width/16),(Screen.height/2)+(Screen.height/3)+(Screen.height/36),Screen.width/24,Screen.height/18),star_on);
				
			}
		}
	}
}

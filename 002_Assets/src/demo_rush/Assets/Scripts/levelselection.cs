/*
 * Draws a four-page level picker with Unity's immediate-mode GUI and shows full-screen Chartboost
 * interstitial ads when the object is enabled. Each frame, Update copies the unlock progress and
 * per-stage star counts from static fields on usercontroller into this component's public fields.
 * OnGUI then reads those copies. The field levels selects which page OnGUI draws: a level picture,
 * left and right arrow buttons, a play button that loads a loading scene, a lock icon when the
 * stage is not unlocked, and a row of five stars showing the stage's rating. Arrow clicks change
 * levels, and the new page appears on the next OnGUI call.
 */
using UnityEngine;

/// <summary>
/// Every texture field is assigned in the Inspector. A texture left unassigned is passed to
/// GUI.DrawTexture or GUI.Button as is.
/// </summary>
public class levelselection : MonoBehaviour {
	public Texture background;
	public Texture level1;
	public Texture level2;
	public Texture level3;
	public Texture level4;
	public Texture play;
	public Texture right;
	public Texture left;
	public Texture locked;
	/// <summary>
	/// Current page, from 1 to 4. OnGUI clamps it into that range before drawing, so arrow clicks
	/// that push it to 0 or 5 are pulled back on the next call.
	/// </summary>
	public int levels = 1;
	/// <summary>
	/// Copy of usercontroller.stagelock, refreshed in Update. Stages 2 and 3 can be played when it
	/// is at least their number. Stage 4 can be played only when it equals 4.
	/// </summary>
	public int lockcheck;
	public Texture star_on;
	public Texture star_off;
	/// <summary>
	/// These four hold each stage's star count, copied from usercontroller every frame. Only the
	/// values 0 to 5 light a pattern of stars; any other value draws no stars at all.
	/// </summary>
	public int stage1star;
	public int stage2star;
	public int stage3star;
	public int stage4star;
	
	/// <summary>
	/// Runs each time the component is enabled, not just once. It initialises the Chartboost
	/// binding, asks it to cache the "Default" interstitial, and then asks it to show that same
	/// location straight away.
	/// </summary>
	void OnEnable() {
		Chartboost.CBBinding.init("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
		Chartboost.CBBinding.cacheInterstitial("Default");
		Chartboost.CBBinding.showInterstitial("Default");
	}
	void Start () {
	}	
	/// <summary>
	/// Polls the static progress values every frame instead of caching them once, so changes made
	/// elsewhere in usercontroller show up here. Unity calls Update before OnGUI within a frame, so
	/// OnGUI draws with the current values.
	/// </summary>
	void Update () {
		stage1star = usercontroller.s1star;
		stage2star = usercontroller.s2star;
		stage3star = usercontroller.s3star;
		stage4star = usercontroller.s4star;
		lockcheck = usercontroller.stagelock;
	}
	
	/// <summary>
	/// Unity can call OnGUI several times per frame, once for each GUI event such as layout,
	/// repaint or mouse input. Every call redraws the whole page, and GUI.Button returns true only
	/// during the event that completes a click.
	/// </summary>
	void OnGUI () {
		// The clamp must run before the switch. Otherwise a value of 0 or 5 left by an arrow click
		// would match no case, and the screen would show only the background.
		if ( levels > 4) {
			levels = 4;
		}
		else if (levels < 1) {
			levels = 1;
		}
		// The background fills the whole screen. Each case below draws it again before its own
		// page content.
		GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height),background);
		// Each case lays out its widgets as fractions of Screen.width and Screen.height, so the
		// layout scales with resolution. Divisions by int literals truncate. Divisions by float
		// literals such as 1.2f keep the fraction.
		switch(levels){
		case 1:

			GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height),background);
			// The level picture takes the middle half of the screen. For a 1200x720 screen that is
			// a 600x360 rectangle at (300,180).
			GUI.DrawTexture(new Rect (Screen.width/4,Screen.height/4,Screen.width/2,Screen.height/2),level1);
			// On page 1 the arrows sit in different places from pages 2 to 4. At 1200x720 the
			// right arrow sits at x = 1200/1.2 = 1000 and y = 720/2.5 = 288, with a size of
			// 200x120.
			if (GUI.Button(new Rect (Screen.width/1.2f,Screen.height/2.5f,Screen.width/6,Screen.height/6),right,GUIStyle.none)){
				levels = levels+1;
			}
			// On page 1 this condition is always true, because levels is 1 here. A click sets
			// levels to 0, and the clamp at the top of OnGUI resets it to 1 on the next call, so
			// the page does not change.
			if (GUI.Button(new Rect (Screen.width/8,Screen.height/2.5f,Screen.width/6,Screen.height/6),left,GUIStyle.none)&& levels>=1){
				levels = levels-1;
			}
			// Page 1 needs no unlock, so the play button loads its loading scene without checking
			// lockcheck. At 1200x720 the button's rectangle is x = 150 + 300 = 450 and y = 360 +
			// 720/3.5 ≈ 565.7, with a size of 200x180.
			if (GUI.Button(new Rect (Screen.width/8 + Screen.width/4,Screen.height/2+Screen.height/3.5f,Screen.width/6,Screen.height/4),play,GUIStyle.none)){
				Application.LoadLevel ("loadinglevel1");
			}
			// This chain turns on the first N of five stars for a count of N. The first test is a
			// separate if, but because the values differ, at most one branch runs per call.
			if(stage1star == 0){
				// The five star slots sit in a row around the screen centre at a sixth of the
				// screen height, each Screen.width/24 by Screen.height/18. At 1200x720 their left
				// edges are 600-150 = 450, 600-96 = 504, 600-42.1 = 557.9, 600+14 = 614 (int
				// division of 1200/81) and 600+75 = 675. Each star is 50x40 at y = 120.
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			// For a count of 1, only the leftmost slot uses star_on.
			if(stage1star == 1){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage1star == 2){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage1star == 3){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage1star == 4){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage1star == 5){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
			}
			// Ends page 1. Any change to levels made by the arrow buttons above is drawn on the
			// next OnGUI call, not in this one.
			break;
		case 2:

			GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height),background);
			// The button is still drawn and still takes the click while the stage is locked. The
			// && only stops the scene load, so pressing play on a locked page does nothing.
			// GUI.Button runs first because of short-circuit evaluation, which keeps the button
			// drawn whatever lockcheck holds.
			if (GUI.Button(new Rect (Screen.width/8 + Screen.width/4,Screen.height/2+Screen.height/3.5f,Screen.width/6,Screen.height/8),play,GUIStyle.none)&& lockcheck >= 2){
				Application.LoadLevel ("loadinglevel2");
			}

			// The level picture is drawn after the play button. The two rectangles do not overlap:
			// the picture ends at 0.75 of the height and the button starts near 0.79.
			GUI.DrawTexture(new Rect (Screen.width/4,Screen.height/4,Screen.width/2,Screen.height/2),level2);
			// On pages 2 to 4 the arrows flank the level picture. At 1200x720 the right arrow is
			// at (900, 300) and the left arrow at (100, 300), each 200x90.
			if (GUI.Button(new Rect (Screen.width/2+Screen.width/4,Screen.height/4+Screen.height/6,Screen.width/6,Screen.height/8),right,GUIStyle.none)){
				levels = levels+1;
			}
			// On pages 2 to 4 levels is above 1, so this guard always passes and the click moves
			// back one page.
			if (GUI.Button(new Rect (Screen.width/2-Screen.width/4-Screen.width/6,Screen.height/4+Screen.height/6,Screen.width/6,Screen.height/8),left,GUIStyle.none)&& levels>1){
				levels = levels-1;
			}
			// The lock icon is drawn after the level picture so that it appears on top of it. At
			// 1200x720 it is a 150x90 rectangle at (525, 330), horizontally centred.
			if(lockcheck < 2){
								GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/16,Screen.height/2-Screen.height/24,Screen.width/8,Screen.height/8),locked);}

			// Same five-slot star pattern and positions as page 1, driven by stage2star.
			if(stage2star == 0){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			if(stage2star == 1){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage2star == 2){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage2star == 3){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage2star == 4){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage2star == 5){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
			}
			
			break;
		// Page 3 follows page 2's layout, except that it draws the picture and arrows before the
		// play button.
		case 3:

			GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height),background);
			GUI.DrawTexture(new Rect (Screen.width/4,Screen.height/4,Screen.width/2,Screen.height/2),level3);
			if (GUI.Button(new Rect (Screen.width/2+Screen.width/4,Screen.height/4+Screen.height/6,Screen.width/6,Screen.height/8),right,GUIStyle.none)){
				levels = levels+1;
			}
			if (GUI.Button(new Rect (Screen.width/2-Screen.width/4-Screen.width/6,Screen.height/4+Screen.height/6,Screen.width/6,Screen.height/8),left,GUIStyle.none)&& levels>1){
				levels = levels-1;
			}
			// Stage 3 loads once lockcheck reaches 3 or more.
			if (GUI.Button(new Rect (Screen.width/8 + Screen.width/4,Screen.height/2+Screen.height/3.5f,Screen.width/6,Screen.height/8),play,GUIStyle.none)&& lockcheck >= 3){
				Application.LoadLevel ("loadinglevel3");
			}
			// Shown whenever the stage-3 play button would refuse to load, because this test is
			// the exact opposite of the play gate.
			if(lockcheck < 3){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/16,Screen.height/2-Screen.height/24,Screen.width/8,Screen.height/8),locked);
			}
			// Star row for stage 3, with the same slot geometry as the other pages.
			if(stage3star == 0){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			if(stage3star == 1){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage3star == 2){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage3star == 3){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage3star == 4){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage3star == 5){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
			}
			
			break;
		// Last page. Here the right arrow raises levels to 5, which the clamp at the top of OnGUI
		// brings back to 4.
		case 4:

			GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height),background);
			GUI.DrawTexture(new Rect (Screen.width/4,Screen.height/4,Screen.width/2,Screen.height/2),level4);
			// The right arrow on this page does not take the user to a different page, because of
			// the clamp. It still draws and takes clicks.
			if (GUI.Button(new Rect (Screen.width/2+Screen.width/4,Screen.height/4+Screen.height/6,Screen.width/6,Screen.height/8),right,GUIStyle.none)){
				levels = levels+1;
			}
			if (GUI.Button(new Rect (Screen.width/2-Screen.width/4-Screen.width/6,Screen.height/4+Screen.height/6,Screen.width/6,Screen.height/8),left,GUIStyle.none)&& levels>1){
				levels = levels-1;
			}
			// This play button sits lower than on pages 2 and 3 because it uses Screen.height/3
			// rather than /3.5. At 720 pixels high it starts at y = 600 instead of about 565.7. It
			// loads only when lockcheck is exactly 4.
			if (GUI.Button(new Rect (Screen.width/8 + Screen.width/4,Screen.height/2+Screen.height/3,Screen.width/6,Screen.height/8),play,GUIStyle.none)&& lockcheck == 4){
				Application.LoadLevel ("loadinglevel4");
			}
			// The lock icon shows for any lockcheck below 4. A value above 4 shows no lock, yet
			// the == 4 test above still keeps the scene from loading.
			if(lockcheck < 4){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/16,Screen.height/2-Screen.height/24,Screen.width/8,Screen.height/8),locked);
			}

			// Star row for stage 4, driven by stage4star, which Update copies from
			// usercontroller.s4star.
			if(stage4star == 0){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			if(stage4star == 1){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage4star == 2){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage4star == 3){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage4star == 4){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_off);
			}
			else if(stage4star == 5){
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/8,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/12.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2-Screen.width/28.5f,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/81,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
				GUI.DrawTexture(new Rect (Screen.width/2+Screen.width/16,Screen.height/6,Screen.width/24,Screen.height/18),star_on);
			}
			// Ends the last page. There is no default case, because the clamp at the top keeps
			// levels within 1 to 4.
			break;
		}	
	}
}

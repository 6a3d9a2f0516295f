/*
 * Character colour picker: each GUI pass clamps camelcolor, then draws left and right arrows that
 * step it, with inert end-stop images at the limits. It then applies the matching material to the
 * object found as "Robot" at start. The play button loads the "Loading" scene.
 */
using UnityEngine;

// The Character selection screen

public class camelselection : MonoBehaviour {
	public Texture rightarrow;
	public Texture leftarrow;
	public Texture noleft;
	public Texture noright;
	public Texture back;
	public Texture play;
	public Texture Background;
	public GameObject camel1;
	public Material camel1violet,camel1blue,camel1green,camel1brown,camel1red,camel1cyan;
	public int camelcolor;
	// Use this for initialization
	void  Start (){
		camel1 = GameObject.Find("Robot");	
	}
	
	// Update is called once per frame
	void  Update (){
	
	}
	
	void  OnGUI (){
		//Background
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),Background);

				// Clamps the index to 0..3 before any arrow is drawn, so a value set out of range
				// on the component is pulled back on the next pass; for example -2 becomes 0 and 7
				// becomes 3.
				if(camelcolor<0){
						camelcolor=0;
					}
					if(camelcolor>3){
						camelcolor = 3;
					}
	
		// At index 0 the noleft image is drawn through a button whose click result is discarded,
		// so the index cannot drop below 0. The live arrow is width/8 by height/10, while the
		// placeholder is width/12 by height/8.
		if(camelcolor==0){
			GUI.Button(new Rect(Screen.width/2-Screen.width/4-Screen.width/5,Screen.height/4+Screen.height/6,Screen.width/12,Screen.height/8),noleft,GUIStyle.none);	
		}
		else if(GUI.Button(new Rect(Screen.width/2-Screen.width/4-Screen.width/5,Screen.height/4+Screen.height/6,Screen.width/8,Screen.height/10),leftarrow,GUIStyle.none)){
			camelcolor--;
			
		}
		// Mirror of the left arrow: at index 3 only the inert noright image is shown, so a click
		// cannot raise the index past 3.
		if(camelcolor==3){
			GUI.Button(new Rect(Screen.width/2+Screen.width/4 +Screen.width/12,Screen.height/4+Screen.height/6,Screen.width/12,Screen.height/8),noright,GUIStyle.none);	
		}
		else if(GUI.Button(new Rect(Screen.width/2+Screen.width/4 +Screen.width/12,Screen.height/4+Screen.height/6,Screen.width/8,Screen.height/10),rightarrow,GUIStyle.none)){
			camelcolor++;
		}
			if(GUI.Button(new Rect(Screen.width/2+Screen.width/4,Screen.height/2+Screen.height/4+Screen.height/24,Screen.width/3,Screen.height/12),play,GUIStyle.none)){
				Application.LoadLevel("Loading");
			}
	
			// The material is reassigned from the current index on every GUI pass, so the model's
			// colour follows an arrow click in the same pass.
			if(camelcolor==0)
		{
			camel1.GetComponent<Renderer>().material = camel1violet;
			camelcolor=0;
		}
			if(camelcolor==1)
		{
			camel1.GetComponent<Renderer>().material = camel1blue;	
				camelcolor=1;
		}
			if(camelcolor==2)
		{
			camel1.GetComponent<Renderer>().material = camel1green;
				camelcolor=2;
		}
			if(camelcolor==3)
		{
			camel1.GetComponent<Renderer>().material = camel1brown;
				camelcolor=3;
		}
			if(camelcolor==4)
		{
			camel1.GetComponent<Renderer>().material = camel1red;
				camelcolor=4;
		}
			if(camelcolor==5)
		{
			camel1.GetComponent<Renderer>().material = camel1cyan;
					camelcolor=5;
		}
		
	}
	
}

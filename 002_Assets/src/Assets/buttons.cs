using UnityEngine;

public class buttons : MonoBehaviour {


	public Texture play;
	// Use this for initialization
	void  Start (){
		
	}
	
	// Update is called once per frame
	void  Update (){
	
	}
	
	void  OnGUI (){
		// Scripts with a lower GUI.depth draw on top of this texture.
		GUI.depth =1;
		GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/4,Screen.height/2,Screen.width/2,Screen.height/4), play);
		
	}
}

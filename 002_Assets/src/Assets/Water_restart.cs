using UnityEngine;
 // This script deals with the camels death when it collides with water.

public class Water_restart : MonoBehaviour {
	public bool displaytext;
	public Texture watertexts;
	public GameObject gvb;
	Transform bvg;
	public Texture Pauses,Resets;
	public Vector3 forresets;
	public GameObject cs1,cs2,cs3;

	void  Start (){
		 gvb = GameObject.Find("Camero");
	
	}
	
	// Update is called once per frame
	void  Update (){
		
	}
	/// <summary>
	/// Only objects tagged "Player" raise the overlay, and it stays up until the reset button is
	/// pressed.
	/// </summary>
	void OnCollisionEnter(Collision other){
		if(other.gameObject.tag=="Player")
			displaytext=true;
	}
	

	void OnGUI(){
		// This is reassigned on every GUI call, so inspector edits to forresets are overwritten.
		forresets = new Vector3(79.34145f,-33.15018f,966.3604f);// respawn
		if(displaytext){
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),watertexts);
		}

		if (GUI.Button (new Rect(Screen.width/2+Screen.width/3,Screen.height/8,Screen.width/6,Screen.height/8), Resets,GUIStyle.none)) {
			reset();
		}
	}
	void reset(){
			// Moves the object found as "Camero" in Start, not the collider.
			gvb.transform.position = forresets;
			displaytext=false;
	}
}

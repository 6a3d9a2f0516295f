using UnityEngine;

// For not letting the player climb the side poles of the trac, speed gets decreased if the player climbs the pole

public class collidertrig : MonoBehaviour {
	public GameObject user;
	// Use this for initialization
	void  Start (){
		
	}
	
	// Update is called once per frame
	void  Update (){
			// Looked up by name every frame, so "Player_Camel" must exist before the trigger
			// fires.
			user = GameObject.Find("Player_Camel");
		}
	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag=="Player"){
			
				user.GetComponent<camelController>().movespeed = 0;
				user.GetComponent<camelController>().collided=true;
				user.GetComponent<camelController>().noboost=true;
				
				// On entry, X and Y position and all rotation are frozen, leaving only Z movement.
				// Speed drops to 0 and animation state 5 plays.
				user.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
				
				user.GetComponentInChildren<Animator>().SetInteger("camelanim",5);
			
		}
	}
void OnTriggerExit(Collider other){
			if(other.gameObject.tag=="Player"){
			
				// On exit, speed is set to a fixed 210 whatever it was before, and Y position is
				// freed again.
				user.GetComponent<camelController>().movespeed = 210;
				user.GetComponent<camelController>().collided=false;
				user.GetComponent<camelController>().noboost=false;
				user.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
				
				user.GetComponentInChildren<Animator>().SetInteger("camelanim",0);
			}
	}
}

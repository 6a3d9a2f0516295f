/*
 * On contact with a Player-tagged object, increments two static diamond counters, then destroys
 * this pickup.
 */
using UnityEngine;
// Deals with the collection of diamonds.
public class diamond : MonoBehaviour {

	public int diamonds;
	
	void  Start (){
		
	}
	
	void  Update (){
	
	}
	void OnCollisionEnter(Collision other){
		
			if(other.gameObject.tag=="Player"){
				camelController.diamondscollected++;
				usercontroller.dcount++;
				Destroy(gameObject);
			}
	}
}

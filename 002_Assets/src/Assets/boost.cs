using UnityEngine;
 // Deals with the cllection of the booster.

public class boost : MonoBehaviour {

	// Use this for initialization
	void  Start (){
		
	}
	
	// Update is called once per frame
	void  Update (){
		
	}
	void OnCollisionEnter(Collision other){
			if(other.gameObject.tag=="Player"){
				// Adds to finish1's track total and usercontroller's overall count. Destroying the
				// pickup stops later collisions from counting again.
				finish1.totalboost++;
				usercontroller.bcount++;	
				//the count of boosts for each track is added up to the total count of boosts.
				Destroy(gameObject);
			}
	}
}

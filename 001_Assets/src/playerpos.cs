using UnityEngine;

// Counts the checkpoints that the player's camel enters: checkposition ranks the racers by it, resets respawns at it.

public class playerpos : MonoBehaviour {
	public int ck;

	void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "checkpoint") {
			ck++;
		}
	}
}

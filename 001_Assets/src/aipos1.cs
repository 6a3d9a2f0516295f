using UnityEngine;

// Counts the checkpoints that an AI camel enters, as playerpos does for the player; read by the checkposition scripts.

public class aipos1 : playerpos {
	public int ck1 { get { return ck; } }
}

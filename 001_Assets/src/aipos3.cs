using UnityEngine;

// Counts the checkpoints that an AI camel enters, as playerpos does for the player; read by the checkposition scripts.

public class aipos3 : playerpos {
	public int ck3 { get { return ck; } }
}

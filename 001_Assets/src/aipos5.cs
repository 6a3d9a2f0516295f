using UnityEngine;

// Counts the checkpoints that an AI camel enters, as playerpos does for the player; read by the checkposition scripts.

public class aipos5 : playerpos {
	public int ck5 { get { return ck; } }
}

using UnityEngine;

// Counts the checkpoints that an AI camel enters, as playerpos does for the player; read by the checkposition scripts.

public class aipos4 : playerpos {
	public int ck4 { get { return ck; } }
}

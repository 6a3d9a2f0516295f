using UnityEngine;

// Shows the player's place in level 3's race against the 16 racers that checkposition2 ranks.

public class Position_Display2 : Position_Display {
	void Awake () {
		racers = 16;
	}
}

using UnityEngine;

// Shows the player's place in level 4's race against the 7 racers that checkposition3 ranks.

public class Position_Display3 : Position_Display {
	void Awake () {
		racers = 7;
	}
}

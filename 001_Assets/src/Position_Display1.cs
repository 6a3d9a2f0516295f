using UnityEngine;

// Shows the player's place in level 2's race against the 7 racers that checkposition1 ranks.

public class Position_Display1 : Position_Display {
	void Awake () {
		racers = 7;
	}
}

using UnityEngine;

// The diamonds and extra boosts of all finished races, added up (colliderscript, level2win..level4win).

public class powerups : MonoBehaviour {
	public static int totaldiamonds;
	public static int totalboosts;
}

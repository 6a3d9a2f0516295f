using UnityEngine;

/// <summary>
/// Its own methods never read or change these fields.
/// </summary>
public class mov : MonoBehaviour {
	public float resetTime = 5;
	public float resetTimer;
	private Transform[] Path;
	public Transform PathGroup;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

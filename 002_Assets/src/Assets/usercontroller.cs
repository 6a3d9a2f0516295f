using UnityEngine;

// The player's progress: the highest unlocked level, diamonds, boosts and the stars of each level.
// It is read back from PlayerPrefs once, when the game starts, and stored by save().

public class usercontroller : MonoBehaviour {
	public static int stagelock = 1;
	public static int bcount, dcount;
	public static int s1star, s2star, s3star, s4star;
	static bool loaded;

	void Awake () {
		if (loaded) {
			return;
		}
		loaded = true;
		stagelock = PlayerPrefs.GetInt ("stagelock", 1);
		bcount = PlayerPrefs.GetInt ("bcount");
		dcount = PlayerPrefs.GetInt ("dcount");
		s1star = PlayerPrefs.GetInt ("s1star");
		s2star = PlayerPrefs.GetInt ("s2star");
		s3star = PlayerPrefs.GetInt ("s3star");
		s4star = PlayerPrefs.GetInt ("s4star");
	}

	public void save () {
		PlayerPrefs.SetInt ("stagelock", stagelock);
		PlayerPrefs.SetInt ("bcount", bcount);
		PlayerPrefs.SetInt ("dcount", dcount);
		PlayerPrefs.SetInt ("s1star", s1star);
		PlayerPrefs.SetInt ("s2star", s2star);
		PlayerPrefs.SetInt ("s3star", s3star);
		PlayerPrefs.SetInt ("s4star", s4star);
		PlayerPrefs.Save ();
	}
}

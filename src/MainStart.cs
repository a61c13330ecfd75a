/*
 * Awake resets the whole run for a fresh game: three lives, zero score and progress, speed 100,
 * and practice mode and level cleared.
 */
using UnityEngine;

public class MainStart : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		Globals.levelpassed = 0;
		Globals.totalscore = 0;
		Globals.lives = 3;
		Globals.progresscounter = 0;
		Globals.speed = 100;
		Globals.practicemode = 0;
		Globals.practicelevel = 0;

		}


	
}

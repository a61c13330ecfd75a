/*
 * Running in Awake, before any Start in the scene, this clears per-level flags: targets hit,
 * movement, jumping, key and both paper choices.
 */
using UnityEngine;

public class StartLevel : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		Globals.levelpassed = 0;
		Globals.targethit = 0;
		Globals.movecarleft = 0;
		Globals.movecarright = 0;
		Globals.movecarup=0;
		Globals.Jumping = 0;
		Globals.keycode = 0;
		Globals.devilspaperchoice = 0;
		Globals.playerspaperchoice = 0;
		}
		

	
}

using UnityEngine;

public class MoveLetterO : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Once two O triggers have been counted the level is marked passed; more hits skip this
		// exact check.
		if (Globals.targethit == 2)
			Globals.levelpassed = 1;
	}
	void OnTriggerEnter (Collider thing) {
		// Only colliders tagged "O" count toward the level target.
		if (thing.tag == "O")
			Globals.targethit++;
	}
}

/*
 * Clicking turns practice mode off, then loads the scene at build index 0.
 */
using UnityEngine;

public class BackMain : MonoBehaviour {
	
	void OnMouseDown (){
		Globals.practicemode = 0;
		Application.LoadLevel(0);
	}

}

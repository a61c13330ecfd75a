/*
 * A click enters practice mode, stores practice level 5 and loads scene 5.
 */
using UnityEngine;

public class P2 : MonoBehaviour {

	void OnMouseDown (){

		Globals.practicemode = 1;
		Globals.practicelevel = 5;
		Application.LoadLevel (5);
		}
}

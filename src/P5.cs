/*
 * A click enters practice mode, stores practice level 8 and loads scene 8.
 */
using UnityEngine;

public class P5 : MonoBehaviour {

	void OnMouseDown (){
		
		Globals.practicemode = 1;
		Globals.practicelevel = 8;
		Application.LoadLevel (8);
		}
}

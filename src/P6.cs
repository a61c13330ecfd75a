/*
 * A click enters practice mode, stores practice level 9 and loads scene 9.
 */
using UnityEngine;

public class P6 : MonoBehaviour {

	void OnMouseDown (){
		
		Globals.practicemode = 1;
		Globals.practicelevel = 9;
		Application.LoadLevel (9);
		}
}

/*
 * A click enters practice mode, stores practice level 7 and loads scene 7.
 */
using UnityEngine;

public class P4 : MonoBehaviour {

	void OnMouseDown (){
		
		Globals.practicemode = 1;
		Globals.practicelevel = 7;
		Application.LoadLevel (7);
		}
}

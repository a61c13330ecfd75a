/*
 * A click enters practice mode, stores practice level 11 and loads scene 11.
 */
using UnityEngine;

public class P8 : MonoBehaviour {

	void OnMouseDown (){
		
		Globals.practicemode = 1;
		Globals.practicelevel = 11;
		Application.LoadLevel (11);
		}
}

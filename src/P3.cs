/*
 * A click enters practice mode, stores practice level 6 and loads scene 6.
 */
using UnityEngine;

public class P3 : MonoBehaviour {

	void OnMouseDown (){
		
		Globals.practicemode = 1;
		Globals.practicelevel = 6;
		Application.LoadLevel (6);
		}
}

/*
 * A click enters practice mode, stores practice level 12 and loads scene 12.
 */
using UnityEngine;

public class P9 : MonoBehaviour {

	void OnMouseDown (){
		
		Globals.practicemode = 1;
		Globals.practicelevel = 12;
		Application.LoadLevel (12);
		}
}

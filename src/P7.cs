/*
 * A click enters practice mode, stores practice level 10 and loads scene 10.
 */
using UnityEngine;

public class P7 : MonoBehaviour {

	void OnMouseDown (){
		
		Globals.practicemode = 1;
		Globals.practicelevel = 10;
		Application.LoadLevel (10);
		}
}

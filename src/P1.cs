/*
 * A click enters practice mode, stores practice level 4 and loads scene 4.
 */
using UnityEngine;

public class P1 : MonoBehaviour {

	void OnMouseDown (){

				Globals.practicemode = 1;
				Globals.practicelevel = 4;
		Application.LoadLevel (4);
		}
}

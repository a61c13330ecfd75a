/*
 * Practice mode switches on when this object starts; a click sets logodone and loads scene 13.
 */
using UnityEngine;

public class LoadPractice : MonoBehaviour {

	void OnMouseDown(){
		Globals.logodone = 1;
		Application.LoadLevel(13);
		}

	void Start () {
		Globals.practicemode = 1;
		
	}
}

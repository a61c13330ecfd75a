/*
 * Clicking sets logodone to 1 and loads the scene at build index 3.
 */
using UnityEngine;

public class Settings : MonoBehaviour {

	void OnMouseDown (){
		Globals.logodone = 1;
		Application.LoadLevel(3);
		}

}

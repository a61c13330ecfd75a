/*
 * Clicking loads build index 0 and leaves every global value unchanged.
 */
using UnityEngine;

public class Restart : MonoBehaviour {
	
	void OnMouseDown (){

			Application.LoadLevel(0);
		}
}

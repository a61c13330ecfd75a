/*
 * Escape leaves practice mode by clearing the flag and loading scene 0.
 */
using System;
using UnityEngine;

[Serializable()]
public class BackfromPractice: MonoBehaviour {
	
	public virtual void Update () {

		 	if(    Input.GetKeyDown(KeyCode.Escape) ) {

		 		Globals.practicemode=0;
				Application.LoadLevel (0);
			}

	}
}

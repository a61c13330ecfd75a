/*
 * Tapping this object or pressing Escape loads scene 0, or scene 13 when practice mode is on.
 */
using System;
using UnityEngine;


[Serializable()]
public class BackinGame: MonoBehaviour {

	public virtual void OnMouseDown() 
	{
		// Resets game speed to normal before leaving, because timeScale carries over between
		// scenes.
		Time.timeScale=1f;
		if (Globals.practicemode==0) 	Application.LoadLevel (0);
		if (Globals.practicemode==1) Application.LoadLevel (13);
	}

	public virtual void Update () {

		if(Input.GetKeyDown(KeyCode.Escape) && Globals.practicemode==0) {
			Application.LoadLevel (0);} 

		if(Input.GetKeyDown(KeyCode.Escape) && Globals.practicemode==1) {
			Application.LoadLevel (13);} 

	}
}

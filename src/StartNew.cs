/*
 * Starts a new game outside practice mode and loads a random scene from 4 to 12.
 */
using System;
using UnityEngine;

[Serializable()]
public class StartNew: MonoBehaviour {

	public int randomlevel;

	public virtual void OnMouseDown() 
	{

		Globals.logodone=1;
		Globals.practicemode=0;
		randomlevel=UnityEngine.Random.Range(4,13);
		Application.LoadLevel (randomlevel);
	}
}

/*
 * Pressing Escape while this object is active quits the application.
 */
using System;
using UnityEngine;

[Serializable()]
public class ExitApplication: MonoBehaviour {


	public virtual void Update () {

		if(Input.GetKeyDown(KeyCode.Escape))
		Application.Quit();
	}
}

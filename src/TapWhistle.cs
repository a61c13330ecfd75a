using System;
using UnityEngine;

[Serializable()]
public class TapWhistle: MonoBehaviour {
	public GameObject police;

	public virtual void OnMouseDown() {

    }

	/// <summary>
	/// Each release moves the police by speed/0.12 times the fixed time step, the same distance
	/// whatever the frame rate.
	/// </summary>
	public virtual void OnMouseUp() { //police moves down scene
		police.transform.Translate(Vector3.up * Time.fixedDeltaTime*Globals.speed/0.12f);
	}
}

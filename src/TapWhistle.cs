using System;
using UnityEngine;

[Serializable()]
public class TapWhistle: MonoBehaviour {
	public GameObject police;

	public virtual void OnMouseDown() {

    }

	/// <summary>
	/// Each release moves the police by speed/0.12 times the frame time, about 8.3 times
	/// Globals.speed per second of frame.
	/// </summary>
	public virtual void OnMouseUp() => //police moves down scene
police.transform.Translate(Vector3.up * Time.deltaTime*Globals.speed/0.12f);
}

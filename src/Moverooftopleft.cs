using System;
using UnityEngine;

[Serializable()]
public class Moverooftopleft: MonoBehaviour {
 
	/// <summary>
	/// Dividing by 1.4 makes this 1/1.4 of Globals.speed, about 71 percent.
	/// </summary>
	public virtual void Update () { //slow movement so person has chance to actually stop car hitting driver
		transform.Translate(Vector3.left * Time.deltaTime*Globals.speed/1.4f);
	}
}

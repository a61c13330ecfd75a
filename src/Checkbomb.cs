/*
 * Marks the level passed once three targets have been hit.
 */
using System;
using UnityEngine;

[Serializable()]
public class Checkbomb: MonoBehaviour {

	public virtual void Update () {

		if (Globals.targethit==3) Globals.levelpassed=1;
	}
}

/*
 * Passes the level when a collider tagged Man enters this trigger.
 */
using System;
using UnityEngine;

[Serializable()]
public class Testwin1: MonoBehaviour {
	
	public virtual void OnTriggerEnter (Collider thing) {
		if ((thing.tag=="Man")) Globals.levelpassed=1;
	}
}

/*
 * Counts one hit each time an L-tagged collider enters the trigger; two hits pass the level.
 */
using System;
using UnityEngine;

[Serializable()]
public class MoveLetterL: MonoBehaviour {

	public virtual void OnTriggerEnter (Collider thing) {

		if ((thing.tag=="L")) Globals.targethit++;
		
	}

	public virtual void Update () {

		if (Globals.targethit==2) Globals.levelpassed=1;
	}
}

/*
 * Tapping picks a random scene from 4 to 12 when practice mode is off and lives remain. It draws
 * again whenever the pick equals previouslevelnumber.
 */
using System;

using UnityEngine;

[Serializable()]
public class Start: MonoBehaviour {

	public int randomlevel;

	public virtual void OnMouseDown () {

		if (Globals.practicemode==0 && Globals.lives!=0) { //random levels
			// Integer Range excludes the upper bound, so 13 is never drawn.
			randomlevel=UnityEngine.Random.Range(4,13);

			if(randomlevel!=Globals.previouslevelnumber) Application.LoadLevel (randomlevel);
			if(randomlevel==Globals.previouslevelnumber) newnumber();
		}
	}



	/// <summary>
	/// Alias that reenters Movenext, which repeats the same draw until the number differs.
	/// </summary>
	public virtual void newnumber () => Movenext();


	public virtual void Movenext () 
	{
		if (Globals.practicemode==0 && Globals.lives!=0) { //random levels
			randomlevel=UnityEngine.Random.Range(4,13);

			if(randomlevel!=Globals.previouslevelnumber) Application.LoadLevel (randomlevel);
			if(randomlevel==Globals.previouslevelnumber) newnumber();
		}
	}
}

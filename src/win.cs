/*
 * Tapping this object passes the level by setting levelpassed to 1.
 */
using System;
using UnityEngine;

[Serializable()]
public class win: MonoBehaviour {

	public virtual void OnMouseDown () => Globals.levelpassed=1;
}

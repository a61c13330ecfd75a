/*
 * Spawns the fullad prefab 30 seconds after Start, then again every 180 seconds.
 */
using System;
using UnityEngine;

[Serializable()]
public class adtime: MonoBehaviour {

	public virtual void Start () {
		InvokeRepeating("ShowAd", 30.0f, 180.0f);
	}

	public virtual void ShowAd () 
	{
			Instantiate( Resources.Load("Sprites/fullad", typeof(GameObject)) );
	}
}

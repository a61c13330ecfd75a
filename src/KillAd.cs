/*
 * Destroys its own game object ten seconds after Start, using a coroutine that waits before
 * destroying.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable()]
public class KillAd: MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		StartCoroutine(killad());
	}
	
	public virtual IEnumerator killad () {
		 yield return new WaitForSeconds(10f);
		 
		Destroy(gameObject);
	}
}

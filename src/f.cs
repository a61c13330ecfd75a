/*
 * Destroys its own game object about one second after its first Update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable()]

public class f: MonoBehaviour {

	public virtual void Update () => StartCoroutine(killhole());
	
	public virtual IEnumerator killhole () {
		yield return new WaitForSeconds(1f);
		
		Destroy(gameObject);
	}
}

/*
 * Tapping this green target counts one hit, spawns Redbutton3 and removes itself. The once flag
 * stops any repeat counts.
 */
using System;
using UnityEngine;

[Serializable()]
public class Green3: MonoBehaviour {
	
	public int once = 0;

    public virtual void OnMouseDown() {
		if (once==0) {
        Globals.targethit++;
        Instantiate(Resources.Load("Sprites/Level3/Redbutton3", typeof(GameObject)));
        Destroy(gameObject);
        once=1;
        }
    }
}

/*
 * Tapping this green target counts one hit, spawns Redbutton1 and removes itself. The once flag
 * stops repeat counts.
 */
using System;
using UnityEngine;

[Serializable()]
public class Green1: MonoBehaviour {
	
	public int once = 0;

    public virtual void OnMouseDown() {
		if (once==0) {
        Globals.targethit++;
        Instantiate(Resources.Load("Sprites/Level3/Redbutton1", typeof(GameObject)));
        Destroy(gameObject);
        once=1;
		}
    }
}

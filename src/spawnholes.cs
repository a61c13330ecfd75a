/*
 * In scene 4, before any result, each left click or tap spawns a bullethole at that screen point.
 */
using System;
using UnityEngine;

[Serializable()]
public class spawnholes: MonoBehaviour {

	public virtual void Update () {

		if (Application.loadedLevel==4 && Globals.levelpassed==0) //if level 1 only
		if(Input.GetMouseButtonDown(0) ){
			Vector3 tapPoint = Input.mousePosition;
   			// Places the point 10 units in front of the camera before converting it to world
   			// space.
   			tapPoint.z = 10.0f;
			Vector3 objectPos = camera.ScreenToWorldPoint(tapPoint);
			Instantiate(Resources.Load ("Sprites/Level1/bullethole", typeof(GameObject)),  objectPos, Quaternion.identity);

		}
	}
}

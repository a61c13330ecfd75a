/*
 * Sends OnMouseDown to the first object hit by a ray from this camera at each newly begun touch.
 */
using System;
using UnityEngine;

[Serializable()]
public class c: MonoBehaviour {
	
	public virtual void Update () {
		RaycastHit hit;
		for(int i=0;i<Input.touchCount;++i){
            if(Input.GetTouch(i).phase == TouchPhase.Began ) {
		Ray ray = camera.ScreenPointToRay (Input.GetTouch(i).position);
		if (Physics.Raycast (ray, out hit)) 
			hit.transform.gameObject.SendMessage("OnMouseDown");
		}
		}
	}
}

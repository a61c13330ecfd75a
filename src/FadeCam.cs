using System;
using UnityEngine;

[Serializable()]
public class FadeCam: MonoBehaviour {
	
	public virtual void Update () {

		// Once the logo sequence sets logodone, this camera is removed.
		if (Globals.logodone==1) Destroy(gameObject); //as soon as black screen in logo there is no need for camera

	}
}

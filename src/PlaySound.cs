using System;
using UnityEngine;

[Serializable()]
public class PlaySound: MonoBehaviour {

	// Use this for initialization

	public virtual void Start () {

		// Plays only when sound effects are switched on in MusicGlobal.
		if (MusicGlobal.soundfxon==1) audio.Play();
	}
}

/*
 * On Start, loads and spawns the menu objects from Resources: a movie clip, a plane, the practice,
 * settings and start buttons, and the title.
 */
using System;
using UnityEngine;

[Serializable()]
public class spawnstarts: MonoBehaviour {

	 public virtual void Start() {

		Instantiate( Resources.Load("Sprites/MenuMovieClip", typeof(GameObject)) );
		Instantiate( Resources.Load("Sprites/Plane 1", typeof(GameObject)) );
		Instantiate( Resources.Load("Sprites/PracticeButton", typeof(GameObject)) );
		Instantiate( Resources.Load("Sprites/SettingsButton", typeof(GameObject)) );
		Instantiate( Resources.Load("Sprites/StartButton", typeof(GameObject)) );
		Instantiate( Resources.Load("Sprites/Title", typeof(GameObject)) ); 

	}
}

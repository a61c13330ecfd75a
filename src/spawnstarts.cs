using System;
using UnityEngine;

[Serializable()]
public class spawnstarts: MonoBehaviour {

	 /// <summary>
	 /// Builds the menu on load: movie clip, backdrop plane, practice, settings and start buttons,
	 /// and title.
	 /// </summary>
	 public virtual void Start() {

		GameObject panim=(GameObject) Instantiate( Resources.Load("Sprites/MenuMovieClip", typeof(GameObject)) );
		GameObject stage=(GameObject) Instantiate( Resources.Load("Sprites/Plane 1", typeof(GameObject)) );
		GameObject panim2=(GameObject) Instantiate( Resources.Load("Sprites/PracticeButton", typeof(GameObject)) );
		GameObject panim3=(GameObject) Instantiate( Resources.Load("Sprites/SettingsButton", typeof(GameObject)) );
		GameObject panim4=(GameObject) Instantiate( Resources.Load("Sprites/StartButton", typeof(GameObject)) );
		GameObject panim5=(GameObject) Instantiate( Resources.Load("Sprites/Title", typeof(GameObject)) ); 

	}
}

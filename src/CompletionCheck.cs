/*
 * Watches the shared level result every frame. The first time it sees a fail (levelpassed 2) or a
 * pass (levelpassed 1), it spawns a video screen and the current scene's failure or passed video.
 * It then destroys level objects by name and stores the scene number in previouslevelnumber. A
 * fail also costs one life. Separately, Awake starts a 2.5 second timer that removes the Texta and
 * Textb objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable()]
public class CompletionCheck: MonoBehaviour {

	/// <summary>
	/// Nothing here sets it back to 0, so a second result in the same scene instance is ignored.
	/// </summary>
	public int resultdetected; //stops it from spawning everytime frame
	
	public virtual void Update () {
	
		// levelpassed holds one value at a time, so only one of the two branches can fire for a
		// given result.
		if ((	Globals.levelpassed==2 && resultdetected==0)) //a miss detected
		{
			// Scenes 4 to 12 map to the Level1 to Level9 folders, so scene 6 loads Level3 assets.
			// Any other scene spawns no video but still cleans up and loses a life.
			if ((Application.loadedLevel==4))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level1/FailureVideo", typeof(GameObject)) );

			}
			
			if ((Application.loadedLevel==5))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level2/FailureVideo", typeof(GameObject)) );
				// Level2 and Level9 also spawn an extra sound object with the failure video.
				Instantiate( Resources.Load("Sprites/Level2/Sounder", typeof(GameObject)) ); 
			}		
			if ((Application.loadedLevel==6))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level3/FailureVideo", typeof(GameObject)) );

			}
			if ((Application.loadedLevel==7))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level4/FailureVideo", typeof(GameObject)) );

			}
			if ((Application.loadedLevel==8))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level5/FailureVideo", typeof(GameObject)) );

			}
			
			if ((Application.loadedLevel==9))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level6/FailureVideo", typeof(GameObject)) );

			}		
			if ((Application.loadedLevel==10))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level7/FailureVideo", typeof(GameObject)) );

			}
			if ((Application.loadedLevel==11))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level8/FailureVideo", typeof(GameObject)) );

			}
			if ((Application.loadedLevel==12))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level9/FailureVideo", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level9/Sounder9", typeof(GameObject)) ); 
			}






			// GameObject.Find returns only the first active match, so each line removes at most
			// one object with that name.
			Destroy(GameObject.Find("LevelObjects"));
			Destroy(GameObject.Find("LevelObjects(Clone)"));
			Destroy(GameObject.Find("LevelObjects2(Clone)"));
			Destroy(GameObject.Find("LevelObjects3(Clone)"));
			Destroy(GameObject.Find("bullethole(Clone)"));
			Destroy(GameObject.Find("TimerBarParts"));
			Destroy(GameObject.Find("Redbutton1(Clone)"));
			Destroy(GameObject.Find("Redbutton2(Clone)"));
			Destroy(GameObject.Find("Redbutton3(Clone)"));
			Destroy(GameObject.Find("Texta"));//get rid of letters to hang
			Destroy(GameObject.Find("Textb"));
			Destroy(GameObject.Find("D(Clone)"));
			Destroy(GameObject.Find("O(Clone)"));
			Destroy(GameObject.Find("G(Clone)"));
			Destroy(GameObject.Find("S(Clone)"));


			// Start compares against this value so the next random level differs from this scene.
			Globals.previouslevelnumber=Application.loadedLevel;
			// Only the fail branch takes a life; Start stops picking levels once lives reach zero.
			Globals.lives--;
			resultdetected=1;
		}
		// Mirrors the fail branch but uses PassedVideo assets and leaves lives unchanged.
		if ((	Globals.levelpassed==1 && resultdetected==0)) //a win detected
		{
			if ((Application.loadedLevel==4))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level1/PassedVideo", typeof(GameObject)) );

			}
			
			if ((Application.loadedLevel==5))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level2/PassedVideo", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level2/Sound", typeof(GameObject)) ); 
			}		
			if ((Application.loadedLevel==6))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level3/PassedVideo", typeof(GameObject)) );

			}
			if ((Application.loadedLevel==7))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level4/PassedVideo", typeof(GameObject)) );

			}
			if ((Application.loadedLevel==8))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level5/PassedVideo", typeof(GameObject)) );

			}
			
			if ((Application.loadedLevel==9))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level6/PassedVideo", typeof(GameObject)) );
				// Scene 9 reuses the Level2 sound object rather than one from its own folder.
				Instantiate( Resources.Load("Sprites/Level2/Sound", typeof(GameObject)) ); 
			}		
			if ((Application.loadedLevel==10))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level7/PassedVideo", typeof(GameObject)) );

			}
			if ((Application.loadedLevel==11))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level8/PassedVideo", typeof(GameObject)) );

			}
			if ((Application.loadedLevel==12))
			{
				Instantiate( Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)) );
				Instantiate( Resources.Load("Sprites/Level9/PassedVideo", typeof(GameObject)) );
			
			}

			Destroy(GameObject.Find("LevelObjects"));
			Destroy(GameObject.Find("LevelObjects(Clone)"));
			Destroy(GameObject.Find("LevelObjects2(Clone)"));
			Destroy(GameObject.Find("LevelObjects3(Clone)"));
			Destroy(GameObject.Find("bullethole(Clone)"));
			Destroy(GameObject.Find("TimerBarParts"));
			Destroy(GameObject.Find("Redbutton1(Clone)"));
			Destroy(GameObject.Find("Redbutton2(Clone)"));
			Destroy(GameObject.Find("Redbutton3(Clone)"));
			Destroy(GameObject.Find("Texta"));//get rid of letters to hang
			Destroy(GameObject.Find("Textb"));
			Destroy(GameObject.Find("D(Clone)"));
			Destroy(GameObject.Find("O(Clone)"));
			Destroy(GameObject.Find("G(Clone)"));
			Destroy(GameObject.Find("S(Clone)"));
			
			Globals.previouslevelnumber=Application.loadedLevel;
			resultdetected=1;
		}
		
	}
	/// <summary>
	/// Awake runs before any Update, so the text timer starts as the scene loads.
	/// </summary>
	public virtual void Awake () 
	{
		StartCoroutine(texttime());
	}
	
	/// <summary>
	/// Whichever comes first removes the letters: this timer or a detected result.
	/// </summary>
	public virtual IEnumerator texttime () 
	{
		yield return new WaitForSeconds(2.5f);
		Destroy(GameObject.Find("Texta"));//get rid of letters to hang
		Destroy(GameObject.Find("Textb"));
		
	}
}

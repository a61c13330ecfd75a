/*
 * Keeps one music player alive across scenes. It starts or stops its AudioSource whenever
 * MusicGlobal.musicon changes.
 */
using UnityEngine;

public class PlayMusic : MonoBehaviour {
	
	
	
	
	/// <summary>
	/// Set to 1 while the audio has been started, so Play and Stop each run once per toggle.
	/// </summary>
	public int runonce;
	public int checktune;

	
	// Use this for initialization
	void Awake () {
		

		// The first instance sets the shared flag and checktune, so the next check skips it. Any
		// later copy finds the flag set and destroys itself.
		if (MusicGlobal.musicon == 1 && MusicGlobal.MemoryMusicPlaying == 0  && checktune == 0 ) {
						DontDestroyOnLoad (gameObject);
						MusicGlobal.MemoryMusicPlaying = 1;
						checktune=1;
				}	
		if (MusicGlobal.musicon == 1 && MusicGlobal.MemoryMusicPlaying == 1 && checktune ==0) {
			checktune = 1;
			Destroy(gameObject);
		 
		}
		



	}

	// Update is called once per frame
	void Update () {
		
				
		

		
		if (MusicGlobal.musicon == 1 && runonce == 0) {
			
						audio.Play ();

						runonce = 1;
					}			
		if (MusicGlobal.musicon == 0  && runonce == 1) {

			audio.Stop ();

			runonce = 0;}

	
}
}

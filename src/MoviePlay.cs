using UnityEngine;

public class MoviePlay : MonoBehaviour {
	
	/// <summary>
	/// The file name must be set in the Inspector before the movie can play.
	/// </summary>
	public string moviename= "enter movie name.mp4";

	// Use this for initialization
	void Start () {
		// Plays full screen, with controls hidden, the movie filled to the screen and blue behind
		// it.
		Handheld.PlayFullScreenMovie(moviename, Color.blue,  FullScreenMovieControlMode.Hidden,  FullScreenMovieScalingMode.Fill);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

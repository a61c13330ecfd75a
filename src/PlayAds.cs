using System;
using UnityEngine;

[Serializable()]
public class PlayAds: MonoBehaviour {

	// Use this for initialization
	public virtual void Start () 
	{
		// Only the first advert object runs the timer; one from loading its scene again does not.
		if (Globals.adsrunning == 1) {
			return;
		}
		Globals.adsrunning = 1;
		// Kept across scene loads so the repeating advert timer survives level changes.
		DontDestroyOnLoad(transform.gameObject);
 		// First advert after 24 seconds, then one every 50 seconds for the rest of the run.
 		InvokeRepeating("ShowAd", 24f, 50.0f);

	}
	
	public virtual void ShowAd () 
	{
			Instantiate( Resources.Load("Sprites/fullad", typeof(GameObject)) );
			
	}
}

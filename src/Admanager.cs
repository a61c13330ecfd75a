using System;
using UnityEngine;

[Serializable()]
public class Admanager: MonoBehaviour {

	public int showme; //show me

	/// <summary>
	/// Each scene load that carries this component counts as one level played.
	/// </summary>
	public virtual void Start () {
		if (Globals.adcounter<=2) Globals.adcounter++; //keep count of every game level played
		
	}



	public virtual void Update () 
	{
		showme=Globals.adcounter;
		// Globals.adcounter only rises while it is 2 or less, so reaching exactly 2 here opens the
		// full-screen advert once and resets the count to 0.
		if (Globals.adcounter==2) //once the counter reaches 2, show advert and make this counter 0
		{
			Instantiate( Resources.Load("Sprites/fullad", typeof(GameObject)) );
			Globals.adcounter=0;


		}
	}
}

/*
 * Awake starts a coroutine that waits two seconds and then loads the scene at build index 1.
 */
using UnityEngine;
using System.Collections;

public class Proceed : MonoBehaviour {

	// Use this for initialization
	void Awake ()
	{
		StartCoroutine(loadscene());
	}



	
	public IEnumerator loadscene()
	{
		yield return new WaitForSeconds (2);
		Application.LoadLevel (1);
	}
}

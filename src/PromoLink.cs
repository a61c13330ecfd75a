/*
 * Clicking opens the fixed promotional link through Application.OpenURL.
 */
using UnityEngine;

public class PromoLink : MonoBehaviour {

	void OnMouseDown(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.jalvolix.dumbpatrol2");
		}
}

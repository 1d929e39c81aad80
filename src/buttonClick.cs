/*
 * Handles the rate-us popup's three buttons by the genral string. Yes stores 10 in rateUsKey and
 * opens the store page; no and later reset the key to 0. Each hides the popup.
 */
using UnityEngine;
public class buttonClick : MonoBehaviour {

	public string genral;
	public GameObject rateUsObject;
	void OnMouseDown()
	{
		if (genral == "yes") {
			PlayerPrefs.SetInt ("rateUsKey", 10);
			rateUsObject.SetActive (false);
						Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.puzzlegame&hl=en");
		} 
else if (genral == "no") {
			PlayerPrefs.SetInt ("rateUsKey", 0);
			rateUsObject.SetActive (false);
		} else if (genral == "later") {
			PlayerPrefs.SetInt ("rateUsKey", 0);
			rateUsObject.SetActive (false);
		}

	}
}

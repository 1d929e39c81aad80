/*
 * A click hides the PopUp object found at start and resumes time.
 */
using UnityEngine;
using UnityEngine.UI;

public class disablepopup : MonoBehaviour {
	GameObject popup;
	void Start () {
		popup = GameObject.Find ("PopUp");
	}
	
	void OnMouseDown () {
		popup.SetActive (false);
		Time.timeScale = 1;
	}
}

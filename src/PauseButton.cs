/*
 * Pauses the game when the button is clicked. The button hides itself and disables its collider,
 * shows the restart, resume, menu and line objects, hides Undo and sets timeScale to 0. An
 * interstitial is shown unless InAppAddUnlock is 1. Start caches scene objects and turns off the
 * Undo animator after level 4.
 */
using UnityEngine;

public partial class PauseButton : MonoBehaviour {

	public GameObject HelpButton;
	public GameObject UndoButton;
	int levelNumber;
	GameObject ScoreText;
	GameObject undo;
	// Use this for initialization
	void Start () {
		 levelNumber = int.Parse(Application.loadedLevelName);
		// Only levels up to 200 look up the counter text.
		if (levelNumber <= 200) {
				ScoreText = GameObject.Find ("txtCounter");
		}
		GameObject pauseButton = GameObject.Find ("PauseButton");
		if(pauseButton!=null)
		pauseButton.SetActive(false);
		undo = GameObject.Find ("Undo");
		if (int.Parse (Application.loadedLevelName) > 4)
		{
			undo.GetComponent<Animator>().enabled=false;
		}
	}

	void OnMouseDown()
	{
		// SoundBoolean 0 also plays the click sound; both branches otherwise do the same work, and
		// any other value leaves the game running.
		if(PlayerPrefs.GetInt("SoundBoolean")==0)
		{
			gameObject.GetComponent<AudioSource>().Play ();
			gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			gameObject.GetComponent<CircleCollider2D> ().enabled = false;
			restartButton.SetActive (true);
			smallPlayButton.SetActive (true);

			menuButton.SetActive (true);
			blackLine.SetActive (true);
			UndoButton.SetActive(false);
			// A zero timeScale stops physics and time-scaled updates until something sets it back.
			Time.timeScale=0;
			if(PlayerPrefs.GetInt("InAppAddUnlock")!=1)
			{
				AdmobVNTIS_Interstitial._showInterstitialImmediately();
			}
			
		}
		else if(PlayerPrefs.GetInt("SoundBoolean")==1)
		{
			gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			gameObject.GetComponent<CircleCollider2D> ().enabled = false;
			restartButton.SetActive (true);
			smallPlayButton.SetActive (true);
			menuButton.SetActive (true);
			blackLine.SetActive (true);
			UndoButton.SetActive(false);
			Time.timeScale=0;
			if(PlayerPrefs.GetInt("InAppAddUnlock")!=1)
			{
				AdmobVNTIS_Interstitial._showInterstitialImmediately();
			}
		}
	}
	void Update()
	{
	}
	
}

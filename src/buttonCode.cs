/*
 * Drives the start screen. On load it counts visits in rateUsKey and shows the rate-us popup on
 * the fourth. Escape toggles a quit dialog and scales the level, start and slide objects to zero
 * while it shows. The yes button takes two presses tracked by addkey: the first shows an
 * interstitial unless ads are removed, the second quits.
 */
using UnityEngine;
public class buttonCode : MonoBehaviour {
	public int num;
	public GameObject rateUsObject;
	public GameObject Levels;
	public GameObject StartScreen;
	public GameObject slide;
	void Start()
	{
		quit.SetActive(false);
		AdmobVNTIS_Interstitial._get();

		// Example: a stored 3 becomes 4, so the popup shows and the counter resets to 0; a stored
		// 10 from rating becomes 11 and never reaches 4 again.
		rateUs_Value = PlayerPrefs.GetInt ("rateUsKey") + 1;

		PlayerPrefs.SetInt ("rateUsKey", rateUs_Value);

		if (PlayerPrefs.GetInt ("rateUsKey") == 4) {
						rateUsObject.SetActive (true);
			PlayerPrefs.SetInt( "rateUsKey",0);
				}
		}
	int rateUs_Value;
	public GameObject quit;
	public void rate()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.puzzlegame");
	}

	public void more()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en");
	}
	public void yes()
	{
		if (PlayerPrefs.GetInt ("addkey") == 0) {
			PlayerPrefs.SetInt ("addkey", 1);
			if (PlayerPrefs.GetInt ("InAppAddUnlock") != 1) {
				AdmobVNTIS_Interstitial._showInterstitialImmediately ();
			}

			Debug.Log ("Add is shown");
		} else if (PlayerPrefs.GetInt ("addkey") == 1) {

			Application.Quit ();
			// Resetting addkey means the next launch again starts with the ad press.
			PlayerPrefs.SetInt ("addkey", 0);
		}
	}
	public void no()
	{
		quit.SetActive (false);
	}
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			AdmobVNTIS._hideBanner ();
                // Scaling to zero hides the screens behind the dialog without deactivating them.
                if (quit.active)
					{
							quit.SetActive (false);
				Levels.transform.localScale = Vector3.one;
				StartScreen.transform.localScale = Vector3.one;
				slide.transform.localScale = Vector3.one;
					}
					else
					{
							quit.SetActive (true);
				Levels.transform.localScale = Vector3.zero;
				StartScreen.transform.localScale = Vector3.zero;
				slide.transform.localScale = Vector3.zero;
					}
				
		}
	}
	 
}

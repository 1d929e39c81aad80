/*
 * Writes unlock flags into PlayerPrefs for purchases, and toggles the cart panel against the parts
 * and feedback objects.
 */
using UnityEngine;

public class UnlockAll : MonoBehaviour {
	int i;
	public GameObject cartPanel;
	public GameObject parts;
	public GameObject feddBack;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Unlock_All_Level()
		{
				// Sets keys 1 through 500 to 1, marking every level unlocked.
				i = 1;
				while (i <  501) {
						PlayerPrefs.SetInt (i.ToString (), 1);
						i++;
				}
		}

	public void Remove_All_Ads()
	{
		
		PlayerPrefs.SetInt ("InAppAddUnlock",1);
	}
	public void cart()
	{
		cartPanel.SetActive(true);
		parts.SetActive(false);
		feddBack.SetActive(false);
	}
	public void back()
	{
		cartPanel.SetActive(false);
		parts.SetActive(true);
		feddBack.SetActive(true);
	}
}

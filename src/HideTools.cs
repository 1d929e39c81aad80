using UnityEngine;

public class HideTools : MonoBehaviour {



		
	
	// Update is called once per frame
	void Update () {
		
	}
	void Awake()
	{
		// Awake runs only once, so showing the object again later isn't undone.
		this.gameObject.SetActive(false);
	}
}

using UnityEngine;

public class LevelButton : MonoBehaviour {
	public Animation curtain;
	public string nameLevel;
	float time =1;
	void Awake()
	{
		nameLevel =  gameObject.name.Trim(new char[]{'L','e','v','e','l','B','u','t','t','o','n'}).ToString();
	}

	void Start(){
		PlayerPrefs.SetInt ("1", 1);
		if (PlayerPrefs.GetInt (nameLevel) == 1) {
			gameObject.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		}
	}

	void OnMouseDown () {
		if (PlayerPrefs.GetInt (nameLevel) == 1){
			gameObject.GetComponent<SpriteRenderer> ().color = new Color (0.66f, 0.66f, 0.66f, 1);		
		}
	}

	void OnMouseUp()
	{
		if (PlayerPrefs.GetInt (nameLevel) == 1) {
			if (PlayerPrefs.GetInt ("SoundBoolean") == 0) {
				gameObject.GetComponent<AudioSource> ().Play ();
			}
										   
			gameObject.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);   
			curtain.Play ("CurtainClosure");
			time = 0;
		}
	}
	void Update(){
		if (time <= 0) {
			Invoke ("loadLevelAfterDelay", 1);
		}
		if (Input.GetKeyDown (KeyCode.D)) {
			PlayerPrefs.DeleteAll();
		}
	}

	void loadLevelAfterDelay()
	{
		Application.LoadLevel (nameLevel);
	}
}

/*
 * Toggles the saved sound setting. SoundBoolean 0 means sound on and shows a white sprite; 1 means
 * sound off and shows a faded sprite. The scripts here play audio only when the value is 0.
 */
using UnityEngine;

[System.Serializable]
public class SoundButton : MonoBehaviour
{
    private	int		numberOfTouch;
    /// <summary>
    /// Starts at 1, so presses right after load are ignored. Update lowers it by 0.1 per frame, so
    /// a press counts only after about ten frames.
    /// </summary>
    private float cooldown = 1;

    public void Start()
    {
        if (PlayerPrefs.GetInt ("SoundBoolean") == 0)
        {
            numberOfTouch = 0;
            GetComponent<SpriteRenderer>().color = Color.white;
        }
		
		// A stored value other than 0 or 1 matches neither branch, which leaves numberOfTouch at 0
		// and the colour as set in the scene.
		if (PlayerPrefs.GetInt ("SoundBoolean") == 1)
        {
            numberOfTouch = 1;
            GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 0.1f);
        }
	}
	
    public void OnMouseDown ()
    {
        if (cooldown <= 0 && numberOfTouch == 0)
        {
            cooldown = 1;
            numberOfTouch = 1;
            GetComponent<AudioSource>().Play ();
            GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 0.3F);
			
            PlayerPrefs.SetInt ("SoundBoolean", 1);
            PlayerPrefs.Save ();
        }
				
        // This check sees the state the block above just wrote, but that block resets cooldown to
        // 1 first, so one press cannot switch sound off and straight back on.
        if (cooldown <= 0 && numberOfTouch == 1)
        {
            cooldown = 1;
            numberOfTouch = 0;
            GetComponent<SpriteRenderer>().color = Color.white;
			
            PlayerPrefs.SetInt ("SoundBoolean", 0);
            PlayerPrefs.Save ();
        }
    }
	
    public void Update ()
    {
        // Counts frames rather than seconds, so the lockout lasts longer in real time at lower
        // frame rates.
        if(cooldown >= 0)
        cooldown -= 0.1f;
    }
}

/*
 * Pressing an object named SliderUp or SliderDown plays a click when SoundBoolean is 0, then runs
 * the open or close clip on the assigned startScreen Animation.
 */
using UnityEngine;

[System.Serializable]
public class SliderUD : MonoBehaviour
{
    public Animation startScreen;

    public void OnMouseDown()
    {
        if (gameObject.name == "SliderUp")
        {
            if(PlayerPrefs.GetInt ("SoundBoolean") == 0)
            gameObject.GetComponent<AudioSource>().Play ();
            startScreen.Play("StartScreenOpen");
        }
            
        if (gameObject.name == "SliderDown")
        {
            if(PlayerPrefs.GetInt ("SoundBoolean") == 0)
            gameObject.GetComponent<AudioSource>().Play ();
            startScreen.Play("StartScreenClosure");
        }
    } 
}

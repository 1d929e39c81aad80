/*
 * Counts hits on this object by objects tagged Ball and marks the level won at ten hits. A win
 * stores an unlock flag for the next level, turns the rhombus green, closes the curtain and, after
 * a short countdown, loads the next scene. The next scene's name is the current numeric scene name
 * plus one, or "Menu" after scene "400".
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class TargetController : MonoBehaviour
{
    public	int		score;
    public	GameObject	rhombus;
    public	Animation	curtain;
    private float		time;
    public	string		nameNextLevel;

    //Launch on the show
    public void Start()
    {
        GameObject.Find("txtCounter").GetComponent<Text>().text = "Peas: 10";
        
        // Scene names must be integers: for example, "12" gives "13". A non-numeric name makes
        // int.Parse throw here.
        if (Application.loadedLevelName != "400")
        nameNextLevel = (int.Parse (Application.loadedLevelName) + 1).ToString ();
       
        else if (Application.loadedLevelName == "400")
        nameNextLevel = "Menu";
    }

    public void OnCollisionEnter2D(Collision2D collider)
    {
        if(collider.gameObject.tag == "Ball")
        {
            if(PlayerPrefs.GetInt ("SoundBoolean") == 0)
            gameObject.GetComponent<AudioSource>().Play ();
			
            score++;
            rhombus.GetComponent<Animation>().Play();
        }
    }
    
    public void Update()
    {
        // Shows the hits still needed; for example, score 3 gives "Total: 7", and from score 10 on
        // it shows "0". This replaces Start's "Peas: 10" on the first frame.
        if(score <= 9)
        GameObject.Find("txtCounter").GetComponent<Text>().text = "Total: " + (10 - score);
       
        else 
        GameObject.Find("txtCounter").GetComponent<Text>().text = "0";
        
        if(score >= 10 && score < 20)
        {
            // Stores 1 under the next scene's name, for example key "13" after finishing "12", or
            // "Menu" after "400".
            PlayerPrefs.SetInt (nameNextLevel, 1);
            
			if(PlayerPrefs.GetInt ("SoundBoolean") == 0)
            rhombus.GetComponent<AudioSource>().Play();
            
			rhombus.GetComponent<SpriteRenderer>().color = new Color (0.44f, 0.69f, 0.11f, 1);
            curtain.Play("CurtainClosure");
            time = 1;
            // Moving score to 20 takes it out of the 10–19 range, so the win block runs once;
            // later hits count up from 20 and never re-enter it.
            score = 20;
        }
        
        // time stays 0 until a win sets it to 1, so neither check fires before then. At 0.02 per
        // frame, it drops below zero after about fifty frames.
        if (time > 0)
        time -= 0.02f;
        
        // Once time is negative it is no longer decreased, so LoadLevel is called every frame
        // until the scene changes.
        if (time < 0)
        Application.LoadLevel (nameNextLevel);
    }
}

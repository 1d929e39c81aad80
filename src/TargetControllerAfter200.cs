/*
 * Counts balls hitting the target and moves to the next level once ten have arrived. Start works
 * out the next scene name from the current numeric one, or Menu after 400. Collisions with
 * Ball-tagged objects raise score. At 10, Update unlocks the next level in PlayerPrefs, turns the
 * rhombus green, closes the curtain and starts a short countdown before loading the next scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class TargetControllerAfter200 : MonoBehaviour {
    public int score;
    public GameObject Rhombus;
    public Animation Curtain;
    public string NameNextLevel;
    float time;
    Text RemainingBalls;
    Text level_Value;
    string levelName;
    void Start()
    {
        if (Application.loadedLevelName != "400")
        {
            // The scene name must parse as an integer, e.g. 250 gives 251.
            NameNextLevel = (int.Parse(Application.loadedLevelName) + 1).ToString();
        }
        else if (Application.loadedLevelName == "400")
        {
            NameNextLevel = "Menu";
        }

        RemainingBalls = GameObject.Find("Ball_Value").GetComponent<Text>();
        level_Value = GameObject.Find("Level_Value").GetComponent<Text>();
    }
    void OnCollisionEnter2D(Collision2D collider)
    {
        if (collider.gameObject.tag == "Ball")
        {
            if (PlayerPrefs.GetInt("SoundBoolean") == 0)
            {
                gameObject.GetComponent<AudioSource>().Play();
            }
            score++;
            Rhombus.GetComponent<Animation>().Play();
        }
    }
    void Update()
    {
        levelName = Application.loadedLevelName;
        RemainingBalls.text = score.ToString("Total:" + score);
        level_Value.text = "Level: " + levelName;
        // Setting score to 20 at the end makes this block run only once, even if more balls land.
        if (score >= 10 && score < 20)
        {
            PlayerPrefs.SetInt(NameNextLevel, 1);
            if (PlayerPrefs.GetInt("SoundBoolean") == 0)
            {
                Rhombus.GetComponent<AudioSource>().Play();
            }

            Rhombus.GetComponent<SpriteRenderer>().color = new Color(0.44f, 0.69f, 0.11f, 1f);
            Curtain.Play("CurtainClosure");
            time = 1;
            RemainingBalls.enabled = false;
            score = 20;
        }
        if (time > 0)
        {
            // The countdown drops per frame, not by elapsed time, so it runs about 50 frames
            // before the load.
            time -= 0.02f;
        }
        if (time < 0)
        {
            SceneManager.LoadScene (NameNextLevel);
        }
    }

}

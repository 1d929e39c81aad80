/*
 * Counts hits by objects whose tag equals ballTag, caps the count at 10, and shows it in
 * txtCounter as "Peas: n". At 10 hits the rhombus turns green; it pulses on every matching hit.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class TargetControllerColored : MonoBehaviour
{
	public	int	currentBallScore;
	public	GameObject	rhombus;
	public	string	ballTag;
	public void Update()
	{
	}

	public void OnCollisionEnter2D(Collision2D collider)
	{
		if(collider.gameObject.tag == ballTag)
		{
			if(PlayerPrefs.GetInt ("SoundBoolean") == 0)
			gameObject.GetComponent<AudioSource>().Play ();
			
			// The cap holds the count at 10, so extra hits keep the rhombus green and the text at
			// "Peas: 10".
			if(currentBallScore < 10)
			currentBallScore ++;
			
			if(currentBallScore > 9)
			rhombus.GetComponent<SpriteRenderer>().color = new Color (0.44f,  0.69f, 0.11f, 1);
			
			rhombus.GetComponent<Animation>().Play();
			 
			 if(currentBallScore <= 9)
			GameObject.Find("txtCounter").GetComponent<Text>().text = "Peas: " + currentBallScore;
			
			else 
			GameObject.Find("txtCounter").GetComponent<Text>().text = "Peas: 10";
		}
	}
}

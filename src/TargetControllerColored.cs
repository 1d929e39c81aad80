using UnityEngine;

/// <summary>
/// Per-colour target that counts hits from balls tagged ballTag, capped at 10; it does not load any
/// level itself.
/// </summary>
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
			((AudioSource)gameObject.GetComponent(typeof(AudioSource))).Play ();
			
			// Capped at 10, so extra hits leave the count and the label at 10.
			if(currentBallScore < 10)
			currentBallScore ++;
			
			// Turns green from the 10th hit onward.
			if(currentBallScore > 9)
			((SpriteRenderer)rhombus.GetComponent(typeof(SpriteRenderer))).color = new Color (0.44f,  0.69f, 0.11f, 1);
			
			((Animation)rhombus.GetComponent(typeof(Animation))).Play();
			 
			 if(currentBallScore <= 9)
			((UnityEngine.UI.Text)GameObject.Find("txtCounter").GetComponent(typeof(UnityEngine.UI.Text))).text = "Peas: " + currentBallScore;
			
			else 
			((UnityEngine.UI.Text)GameObject.Find("txtCounter").GetComponent(typeof(UnityEngine.UI.Text))).text = "Peas: 10";
		}
	}
}

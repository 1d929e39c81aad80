using UnityEngine;

public class MultipleBallsTeleport : MonoBehaviour {
	public GameObject otherObject;
	
	void OnTriggerEnter2D(Collider2D collider)
	{
		if (collider.gameObject.tag == "YellowBigBall" || collider.gameObject.tag == "BlueBigBall" || collider.gameObject.tag == "BlackBigBall") 
		{
						
						if (PlayerPrefs.GetInt ("SoundBoolean") == 0) {
								gameObject.GetComponent<AudioSource> ().Play ();	
						}
				gameObject.GetComponent<Animation>().Play ();
				otherObject.gameObject.GetComponent<Animation>().Play ();
						collider.transform.position = otherObject.transform.position;
						if (collider.gameObject.tag == "BlueBigBall") {
								collider.gameObject.tag = "BlueBigBall";
						} else if (collider.gameObject.tag == "YellowBigBall") {
								collider.gameObject.tag = "YellowBigBall";
						} else if (collider.gameObject.tag == "BlackBigBall") {
				collider.gameObject.tag = "BlackBigBall";
						}
				}
		
	} 
}

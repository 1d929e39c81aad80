/*
 * Moves a ball entering this trigger to otherTeleport's position, playing both teleports'
 * animations and, when SoundBoolean is 0, this one's sound. Small balls are retagged Untagged on
 * arrival.
 */
using System;
using UnityEngine;
[Serializable]
public class MultipleBallsTeleport : MonoBehaviour
{
	public GameObject otherTeleport;
	public virtual void OnTriggerEnter2D(Collider2D collider)
	{
		if (collider.gameObject.tag == "Ball" || collider.gameObject.tag == "YellowBall" || collider.gameObject.tag == "ZincBall")
		{
			if (PlayerPrefs.GetInt("SoundBoolean") == 0)
			{
				GetComponent<AudioSource>().Play();
			}
			GetComponent<Animation>().Play();
			otherTeleport.GetComponent<Animation>().Play();
			collider.transform.position = otherTeleport.transform.position;
			// Retagging runs before the big-ball check below, so a small ball never also takes
			// that branch, and this handler ignores it from then on.
			if (collider.gameObject.tag == "Ball" || collider.gameObject.tag == "YellowBall" || collider.gameObject.tag == "ZincBall")
			{
				collider.gameObject.tag = "Untagged";
			}
		}
		// Big balls move the same way but keep their tags.
		if (collider.gameObject.tag == "YellowBigBall" || collider.gameObject.tag == "BlueBigBall" || collider.gameObject.tag == "BlackBigBall") 
		{
						
						if (PlayerPrefs.GetInt ("SoundBoolean") == 0) {
								gameObject.GetComponent<AudioSource> ().Play ();	
						}
				gameObject.GetComponent<Animation>().Play ();
				otherTeleport.GetComponent<Animation>().Play ();
						collider.transform.position = otherTeleport.transform.position;
						// Each branch reassigns the tag the ball already has, so big balls can be
						// teleported again on later entries.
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

/*
 * Moves a Ball, YellowBall or ZincBall that enters this trigger to the position of otherTeleport,
 * plays the animation on both teleports, then clears the object's tag.
 */
using UnityEngine;

[System.Serializable]
public class Teleport : MonoBehaviour
{
    public	GameObject	otherTeleport;

    public void OnTriggerEnter2D(Collider2D collider)
    {
        if(collider.gameObject.tag == "Ball" || collider.gameObject.tag == "YellowBall" || collider.gameObject.tag == "ZincBall")
        {
            if(PlayerPrefs.GetInt ("SoundBoolean") == 0) 
            gameObject.GetComponent<AudioSource>().Play();

            gameObject.GetComponent<Animation>().Play();
            otherTeleport.GetComponent<Animation>().Play();
            // Only the position changes, so the body keeps whatever velocity it had as it enters.
            collider.transform.position = otherTeleport.transform.position;

            // After the retag, the tag checks here no longer match, so the object is not sent back
            // when it lands in the other teleport's trigger. TargetController's "Ball" check also
            // stops matching it.
            if ((collider.gameObject.tag == "Ball") ||
                (collider.gameObject.tag == "YellowBall") ||
                (collider.gameObject.tag == "ZincBall"))
			collider.gameObject.tag = "Untagged";
        }
    }
}

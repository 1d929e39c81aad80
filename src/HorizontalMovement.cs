/*
 * Slides the object back and forth between pos1 and pos2, making one full pass every 1/speed
 * seconds.
 */
using UnityEngine;

public class HorizontalMovement : MonoBehaviour
{
    public Vector3 pos1 = new Vector3(-4, 0, 0);
    public Vector3 pos2 = new Vector3(4, 0, 0);

    public float speed = 1f;

	void Update ()
    {
        transform.position = Vector3.Lerp(pos1, pos2, Mathf.PingPong(Time.time*speed, 1));
	}
}

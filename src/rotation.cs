using UnityEngine;

/// <summary>
/// Turns its object about z at speed degrees a second; circlePower sets the speed while pressed.
/// </summary>
public class rotation : MonoBehaviour {

	public float speed;

	void Update () {
		transform.Rotate (0, 0, speed * Time.deltaTime);
	}
}

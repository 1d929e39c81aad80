using UnityEngine;

/// <summary>
/// Creates its ball at its own position, one a second as creatingBalls does, while GravityButton
/// has set creatingBallFlag.
/// </summary>
public class CreatingBallGravity : MonoBehaviour {

	public GameObject ball;
	public bool creatingBallFlag;
	public float timeToCreate=0.1f;

	void Update () {
		if (creatingBallFlag) {
			timeToCreate -= 0.1f * Time.deltaTime;
			if (timeToCreate <= 0) {
				Instantiate (ball , gameObject.transform.position, Quaternion.identity);
				timeToCreate = 0.1f;
			}
		}
	}
}

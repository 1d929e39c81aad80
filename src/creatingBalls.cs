/*
 * Spawns ball at this position repeatedly until the coroutine clears delayFlag after 30 seconds.
 */
using UnityEngine;
using System.Collections;

public class creatingBalls : MonoBehaviour {

	public GameObject ball;
	bool delayFlag;
	public float timeToCreate=0.1f; 

	void Start () {
		delayFlag = true;
		StartCoroutine (delay ());
	}
	
	// Update is called once per frame
	void Update () {

	if (delayFlag) {
				// The timer drops by 0.1 per second, so resetting it to 0.1 spawns one ball per
				// second.
				timeToCreate -= 0.1f * Time.deltaTime;
						if (timeToCreate <= 0) {
								Instantiate (ball , gameObject.transform.position, Quaternion.identity);
				timeToCreate = 0.1f;

								}
						}
	    
	}
	IEnumerator delay()
	{
		yield return new WaitForSeconds (30);
		delayFlag = false;
	}
}

/*
 * Spawns one of the first three balls at random each second, counting timeToCreateBalls down at
 * 0.1 per second; the integer Random.Range excludes 3.
 */
using UnityEngine;
public class creatingMultipleBalls : MonoBehaviour {

	public GameObject[] balls;
	public float timeToCreateBalls;


	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		timeToCreateBalls -= 0.1f * Time.deltaTime;
		if (timeToCreateBalls <= 0) {
			Instantiate (balls[Random.Range(0,3)] , gameObject.transform.position, Quaternion.identity);
			timeToCreateBalls = 0.1f;
			
		}
		
	}

}

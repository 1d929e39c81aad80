using UnityEngine;

public class TimerBlock : MonoBehaviour {

	public float speed;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Rises speed units per second along local up.
		gameObject.transform.Translate(Vector3.up * speed*Time.deltaTime);

	}
	void OnCollisionEnter2D(Collision2D collision)
	{
		// Once BoxStopper is hit, speed stays 0; nothing here raises it again.
		if (collision.gameObject.name == "BoxStopper") {
						
			Debug.Log ("Kala Kr lo Na kichay Mar jaway");
						speed=0;
		}
	}

}

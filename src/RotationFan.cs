using UnityEngine;

public class RotationFan : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		this.gameObject.transform.Rotate (0, 0, 100 * Time.deltaTime);
	}
}

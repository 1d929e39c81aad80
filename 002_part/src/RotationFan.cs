using UnityEngine;

public class RotationFan : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		this.gameObject.transform.rotation = Quaternion.Euler (0, 0, 100);
	}
}

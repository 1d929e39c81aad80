using UnityEngine;

public class LineRemoval : MonoBehaviour {

	Transform p;
	// Use this for initialization
	void Start () {
	}
	void OnMouseDown()
	{
		if (Time.timeScale > 0) {
			p = transform.parent;
			Destroy (p.gameObject);
		}
	}
	// Update is called once per frame
	void Update () {

	}
}

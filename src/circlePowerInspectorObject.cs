/*
 * Sets mainCircle's rotation speed while this object is pressed, and resets it to zero on release.
 */
using UnityEngine;

public class circlePowerInspectorObject : MonoBehaviour {
	public GameObject mainCircle;
	public float speed=-30;
	void OnMouseDown()
	{
		
		mainCircle.GetComponent<rotation> ().speed = speed;    
	}
	void OnMouseUp()
	{
		
		mainCircle.GetComponent<rotation> ().speed = 0;  
	}
}

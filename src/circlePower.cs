/*
 * Spins the Circle Boxes rotation at speed while the object is pressed, and stops it on release.
 */
using UnityEngine;

public class circlePower : MonoBehaviour {
	public float speed=-30;
		void OnMouseDown()
		{
				
				GameObject.Find ("Circle Boxes").GetComponent<rotation> ().speed = speed;    
		}
		void OnMouseUp()
		{
				
		GameObject.Find ("Circle Boxes").GetComponent<rotation> ().speed = 0;  
		}
}

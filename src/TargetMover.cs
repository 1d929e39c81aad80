using UnityEngine;

public class TargetMover : MonoBehaviour {

	/**
	 * Describe the way the object should be moving
	 * Spin - is spinning in 360 degree around the up axis
	 * horizontal - moves its axis on the X direction
	 * vertical - moves its axis on the Y direction
	 * random - drifts forward and upward in 3D space, not reccomended
	 */
	public enum motionDirections{Spin,Horizontal,Vertical,Random};
	
	/// <summary>
	/// Defaults to Horizontal; choose the mode in the Inspector.
	/// </summary>
	public motionDirections motionState = motionDirections.Horizontal;

	// speed of motion
	public float spinSpeed = 180f;

	/**
	 * the amount of movement that Horizontal and Vertical
	 */
	public float motionMagnitude = .1f;

	void Update () {
	
		// SWITCH is a replacment of multiple if statement that check a variable doing actions according to variable state.
		switch(motionState)
		{
			case motionDirections.Spin:
				// Scaled by deltaTime, so it turns spinSpeed degrees per second around the local
				// up axis.
				gameObject.transform.Rotate( Vector3.up * spinSpeed * Time.deltaTime);
				break;
			case motionDirections.Horizontal:
				// The step is per frame and in local space; Cos makes it reverse direction every
				// pi seconds since level load.
				gameObject.transform.Translate(Vector3.right * Mathf.Cos(Time.timeSinceLevelLoad) * motionMagnitude);
				break;
			case motionDirections.Vertical:
				// Same as Horizontal, along the local up axis.
				gameObject.transform.Translate(Vector3.up* Mathf.Cos(Time.timeSinceLevelLoad) * motionMagnitude);
				break;
			case motionDirections.Random:
				// first line moves the object forward along its own axis.
				transform.Translate(Vector3.forward * Time.deltaTime);

				// this line moves the object upward in world space.
				transform.Translate(Vector3.up * Time.deltaTime, Space.World);
				break;
		}
	}

}

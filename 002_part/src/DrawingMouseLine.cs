using UnityEngine;

/// <summary>
/// Draws as DrawingTouchLine does, driven by the left mouse button: pressed, held and released
/// stand for the touch phases Began, Moved and Ended.
/// </summary>
public class DrawingMouseLine : DrawingTouchLine
{
	protected override Touch[] touches()
	{
		Touch touch = new Touch();
		if (Input.GetMouseButtonDown(0))
		{
			touch.phase = TouchPhase.Began;
		}
		else if (Input.GetMouseButton(0))
		{
			touch.phase = TouchPhase.Moved;
		}
		else if (Input.GetMouseButtonUp(0))
		{
			touch.phase = TouchPhase.Ended;
		}
		else
		{
			return new Touch[0];
		}
		return new Touch[] { touch };
	}
}

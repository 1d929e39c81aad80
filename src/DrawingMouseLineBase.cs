using UnityEngine;

/// <summary>
/// What the four mouse line drawers share: they draw as DrawingTouchLine does, driven by the left
/// mouse button, whose press, hold and release stand for the touch phases Began, Moved and Ended.
/// They are siblings, so that LineTool's GetComponent finds each by its own name.
/// </summary>
public abstract class DrawingMouseLineBase : DrawingTouchLine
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

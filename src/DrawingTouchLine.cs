/*
 * Draws straight lines by dragging: a touch start creates a two-point LineRenderer, moving drags
 * its end, and release either discards a short line or fixes it with a rotated BoxCollider2D
 * carrying LineRemoval. The line field holds only the line in progress, and all positions come
 * from Input.mousePosition rather than from the touch itself.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class DrawingTouchLine : MonoBehaviour
{	
	LineRenderer line;
	Vector3 mousePos;	
	Vector3 startPos;
	Vector3 endPos;
	public Transform emptyPos;
	/// <summary>
	/// While true, emptyPos tracks the pointer each frame; a touch start clears it, leaving
	/// emptyPos at the drag's start point.
	/// </summary>
	bool empty = true;
	public Material lineMaterial;
	public virtual void Update()
	{
		// Frames with a zero time scale draw nothing.
		if (Time.timeScale <= 0)
		{
			return;
		}
		mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		if (empty)
		{
			emptyPos.position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		}
		foreach (Touch touch in touches())
		{
			if (touch.phase == TouchPhase.Began)
			{
				empty = false;
				// One line at a time: later touch starts are ignored until release sets line back
				// to null.
				if (line == null)
				{
					createLine();
					mousePos.z = 0f;
					line.SetPosition(0, mousePos);
					startPos = mousePos;
				}
			}
			else if (touch.phase == TouchPhase.Ended)
			{
				empty = true;
				if (line)
				{
					mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					mousePos.z = 0f;
					line.SetPosition(1, mousePos);
					endPos = mousePos;
					addColliderToLine();
					line = null;
				}
			}
			if (touch.phase == TouchPhase.Moved && line)
			{
				mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				mousePos.z = 0f;
				line.SetPosition(1, mousePos);
				if (Vector2.Distance(emptyPos.position, Camera.main.ScreenToWorldPoint(Input.mousePosition)) > 0.01f)
				{
					line.material = lineMaterial;
				}
			}
		}
	}

	/// <summary>
	/// The touches this drawer follows; the mouse drawers give the left button as one touch.
	/// </summary>
	protected virtual Touch[] touches()
	{
		return Input.touches;
	}

	void createLine()
	{
		line = new GameObject("Line").AddComponent<LineRenderer>();
		line.SetVertexCount(2);
		line.SetWidth(0.07f, 0.07f);
		line.SetColors(Color.white, Color.white);
		line.useWorldSpace = true;
	}

	void addColliderToLine()
	{
		// Measured in x and y from the drag start to the release point: under 0.08 units the line
		// is destroyed, otherwise it gets a sized, rotated collider.
		if (Vector2.Distance(emptyPos.position, Camera.main.ScreenToWorldPoint(Input.mousePosition)) < 0.08f)
		{
			Destroy(line.gameObject);
		}
		if (Vector2.Distance(emptyPos.position, Camera.main.ScreenToWorldPoint(Input.mousePosition)) >= 0.08f)
		{
			if (PlayerPrefs.GetInt("SoundBoolean") == 0)
			{
				GetComponent<AudioSource>().Play();
			}
			BoxCollider2D boxCollider = new GameObject("Collider").AddComponent<BoxCollider2D>();
			boxCollider.gameObject.AddComponent<LineRemoval>();
			boxCollider.transform.parent = line.transform;
			float length = Vector3.Distance(startPos, endPos);
			boxCollider.size = new Vector3(length, 0.07f, 1f);
			Vector3 position = (startPos + endPos) / 2f;
			boxCollider.transform.position = position;
			// Example: start (0,0) to (2,2) gives slope 1, so 45 degrees; start (2,0) to (0,2) is
			// negated below, giving -45.
			float slope = Mathf.Abs(startPos.y - endPos.y) / Mathf.Abs(startPos.x - endPos.x);
			if (startPos.y < endPos.y && startPos.x > endPos.x || endPos.y < startPos.y && endPos.x > startPos.x)
			{
				slope *= -1;
			}
			float angle = Mathf.Rad2Deg * Mathf.Atan(slope);
			boxCollider.transform.Rotate(0f, 0f, angle);
		}
	}
}

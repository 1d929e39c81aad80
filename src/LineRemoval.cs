/*
 * Clicking a drawn line's collider destroys its parent line object, collider included, unless the
 * time scale is zero.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class LineRemoval : MonoBehaviour
{
	public Transform p;
	public virtual void OnMouseDown()
	{
		if (Time.timeScale <= 0)
		{
			return;
		}
		p = transform.parent;
		Destroy(p.gameObject);
	}
}

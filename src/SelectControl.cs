/*
 * Stores the input choice each frame in key "Control": 1 for touch only, 2 for mouse only; both or
 * neither writes nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class SelectControl : MonoBehaviour
{
	public bool touch;
	public bool mouse;
	public SelectControl()
	{
		mouse = true;
	}

	public virtual void Update()
	{
		if (touch && !mouse)
		{
			PlayerPrefs.SetInt("Control", 1);
		}
		if (mouse && !touch)
		{
			PlayerPrefs.SetInt("Control", 2);
		}
	}
}

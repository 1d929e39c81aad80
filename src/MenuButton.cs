/*
 * Release closes the curtain found at Start, then Update loads the Menu scene about one second
 * later.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class MenuButton : MonoBehaviour
{
	public Animation curtain;
	float time = 1f;
	public virtual void Start()
	{
		curtain = GameObject.Find("Curtain").GetComponent<Animation>();
	}

	public virtual void OnMouseUp()
	{
		if (PlayerPrefs.GetInt("SoundBoolean") == 0)
		{
			GetComponent<AudioSource>().Play();
		}
		// Needed so the countdown, which uses scaled Time.deltaTime, advances after a pause.
		Time.timeScale = 1f;
		curtain.Play("CurtainClosure");
		time = 0.1f;
	}

	public virtual void Update()
	{
		if (!(time > 0.1f))
		{
			time -= 0.1f * Time.deltaTime;
		}
		if (time <= 0)
		{
			Application.LoadLevel("Menu");
		}
	}
}

/*
 * Same curtain-and-countdown flow as MenuButton, but reloads the current scene by index, about one
 * second after release.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class RestartButton : MonoBehaviour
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
		// Restoring the time scale first lets the Time.deltaTime countdown in Update advance.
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
			Application.LoadLevel(Application.loadedLevel);
		}
	}
}

/*
 * Level-select button: unlocked levels (PlayerPrefs key nameLevel equal to 1) show white, tint
 * grey while pressed, and on release close the curtain before loading nameLevel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public partial class LevelButton : MonoBehaviour
{
	public Animation curtain;
	float time = 1f;
	public string nameLevel;
	public virtual void Start()
	{
		// Key "1" is set on each start, so that level stays unlocked.
		PlayerPrefs.SetInt("1", 1);
		if (PlayerPrefs.GetInt(nameLevel) == 1)
		{
			GetComponent<SpriteRenderer>().color = Color.white;
		}
	}

	public virtual void OnMouseDown()
	{
		if (PlayerPrefs.GetInt(nameLevel) == 1)
		{
			GetComponent<SpriteRenderer>().color = new Color(0.66f, 0.66f, 0.66f, 1f);
		}
	}

	public virtual void OnMouseUp()
	{
		if (PlayerPrefs.GetInt(nameLevel) == 1)
		{
			if (PlayerPrefs.GetInt("SoundBoolean") == 0)
			{
				GetComponent<AudioSource>().Play();
			}
			GetComponent<SpriteRenderer>().color = Color.white;
			curtain.Play("CurtainClosure");
			time = 0.1f;
		}
	}

	public virtual void Update()
	{
		// Idle at 1 until release sets 0.1; then 0.1 per second reaches zero in about one second.
		if (!(time > 0.1f))
		{
			time -= 0.1f * Time.deltaTime;
		}
		if (time <= 0)
		{
			Application.LoadLevel(nameLevel);
		}
		if (Input.GetKeyDown(KeyCode.D))
		{
			PlayerPrefs.DeleteAll();
		}
	}
}

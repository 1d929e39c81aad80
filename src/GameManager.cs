/*
 * Waits until both targets' currentBallScore reaches 10, then once unlocks nameNextLevel in
 * PlayerPrefs (the key LevelButton checks), plays sounds, closes the curtain and, after a
 * frame-counted delay, loads that level.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class GameManager : MonoBehaviour
{
	public Animation curtain;
	public string nameNextLevel;
	float time;
	public int score;
	public GameObject rhombus_1st;
	public GameObject rhombus_2nd;
	public bool flag;
	public GameObject Taget_1st;
	public GameObject Taget_2nd;
	public virtual void Start()
	{
		flag = true;
	}

	public virtual void Update()
	{
		if (Taget_1st.GetComponent<TargetControllerColored>().currentBallScore == 10 && Taget_2nd.GetComponent<TargetControllerColored>().currentBallScore == 10)
		{
			if (flag)
			{
				score = 20;
				PlayerPrefs.SetInt(nameNextLevel, 1);
				if (PlayerPrefs.GetInt("SoundBoolean") == 0)
				{
					rhombus_1st.GetComponent<AudioSource>().Play();
					rhombus_2nd.GetComponent<AudioSource>().Play();
				}
				curtain.Play("CurtainClosure");
				time = 1f;
				score = 20;
				flag = false;
			}
			// time falls by 0.02 per frame, not per second, so the load comes about 50 frames
			// after completion.
			if (!(time <= 0))
			{
				time -= 0.02f;
			}
			if (time >= 0)
			{
				return;
			}
			Application.LoadLevel(nameNextLevel);
		}
	}
}

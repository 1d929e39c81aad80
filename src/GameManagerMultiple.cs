/*
 * Same completion flow as GameManager but for three targets: once all three report
 * currentBallScore 10, flag lets the unlock, the sounds on the first two rhombus objects and the
 * curtain run a single time.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class GameManagerMultiple : MonoBehaviour
{
	public Animation curtain;
	public string nameNextLevel;
	float time;
	public int score;
	public GameObject rhombus_1st;
	public GameObject rhombus_2nd;
	public GameObject rhombus_3rd;
	public bool flag;
	public GameObject Taget_1st;
	public GameObject Taget_2nd;
	public GameObject Taget_3rd;
	public virtual void Start()
	{
		flag = true;
	}

	public virtual void Update()
	{
		if (Taget_1st.GetComponent<TargetControllerColored>().currentBallScore == 10 && Taget_2nd.GetComponent<TargetControllerColored>().currentBallScore == 10 && Taget_3rd.GetComponent<TargetControllerColored>().currentBallScore == 10)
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
			// From time 1 in steps of 0.02 per frame, time drops below zero after about 50 frames,
			// and only then is the next level loaded.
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

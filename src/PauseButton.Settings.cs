/*
 * Declares PauseButton's serialized references and settings; the constructor gives addValue 5,
 * gameId and enableTestMode defaults that inspector values replace.
 */
using System;
using UnityEngine;

[Serializable]
public partial class PauseButton : MonoBehaviour
{
	public GameObject restartButton;
	public GameObject smallPlayButton;
	public GameObject menuButton;
	public GameObject blackLine;
	public int addValue;
	public string gameId;
	public bool enableTestMode;
	public PauseButton()
	{
		addValue = 5;
		gameId = "YOUR_GAME_ID";
		enableTestMode = true;
	}
}

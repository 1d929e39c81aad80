/*
 * Holds button references assigned in the Inspector, and every frame overwrites HelpButton with
 * the active object named HelpButton, or null if there is none.
 */
using UnityEngine;

[System.Serializable]
public class SmallPlayButton : MonoBehaviour
{
    public	GameObject restartButton;
    public	GameObject pauseButton;
    public	GameObject menuButton;
    public	GameObject	blackLine;
    public	GameObject	HelpButton;
    public	GameObject UndoBtn;
   
    public void Update()
    {
        HelpButton = GameObject.Find("HelpButton");
    }
}

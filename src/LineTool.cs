/*
 * Selects the line-drawing tool. A click enables the drawing component on the main camera that
 * fits the current level range, sets the static lineSelected flag and swaps the selection
 * highlight. Once the flag or the highlight is on, Update removes LineRemoval from every object
 * tagged removal, every frame.
 */
using UnityEngine;

public class LineTool : MonoBehaviour {

	public GameObject MainCamera;
	public static bool lineSelected = false;
	int levelNumber;
	// Use this for initialization
	void Start () {
		MainCamera = GameObject.Find ("Main Camera");
		// The scene name must be a plain integer, or int.Parse throws.
		levelNumber = int.Parse(Application.loadedLevelName);
		// Moves the button to x = 2 in every level except the ten listed, which keep their scene
		// position.
		if (levelNumber != 134 && levelNumber != 135 && levelNumber != 136 && levelNumber != 138 && levelNumber != 141 && levelNumber != 142 && levelNumber != 143 && levelNumber != 144 && levelNumber != 147 && levelNumber != 170) {
			this.transform.position = new Vector3 (2, this.transform.position.y, this.transform.position.z);
		}
	}
	
	void OnMouseDown () {
        // Levels up to 200, 201 to 300 and above 300 each get their own component; level 216 alone
        // uses the black variant.
        if (levelNumber <= 200)
        {
            MainCamera.GetComponent<DrawingMouseLine1_200>().enabled = true;
        }
        else if (levelNumber > 200 && levelNumber <= 300 && levelNumber != 216)
        {
            MainCamera.GetComponent<DrawingMouseLine>().enabled = true;
        }
        else if (levelNumber == 216)
        {
            MainCamera.GetComponent<DrawingMouseLineBlack>().enabled = true;
        }
        else if (levelNumber > 300)
        {
            MainCamera.GetComponent<DrawingMouseLine300Onwards>().enabled = true;
        }
		lineSelected = true;
		GameObject.Find ("remove_Selection").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("line_Selection").GetComponent<SpriteRenderer> ().enabled = true;
			}
	void Update ()
	{
		// Keeps stripping the component each frame, so newly created removal objects also lose it
		// while the tool is active.
		if (lineSelected || GameObject.Find("line_Selection").GetComponent<SpriteRenderer> ().enabled ) 
		{
			 GameObject[] obj = GameObject.FindGameObjectsWithTag ("removal");
			for (int i = 0; i < obj.Length; i++) {
				Destroy (obj[i].GetComponent<LineRemoval> ());
			}
		}
	}
}

using UnityEngine;

public class LineTool : MonoBehaviour {

	public GameObject MainCamera;
	public static bool _flag = false;
	int LevelName;
	// Use this for initialization
	void Start () {
		MainCamera = GameObject.Find ("Main Camera");
		LevelName = int.Parse(Application.loadedLevelName);
		if (LevelName != 134 && LevelName != 135 && LevelName != 136 && LevelName != 138 && LevelName != 141 && LevelName != 142 && LevelName != 143 && LevelName != 144 && LevelName != 147 && LevelName != 170) {
			this.transform.position = new Vector3 (2, this.transform.position.y, this.transform.position.z);
		}
	}
	
	void OnMouseDown () {
        if (LevelName <= 200)
        {
            MainCamera.GetComponent<DrawingMouseLine1_200>().enabled = true;
        }
        else if (LevelName > 200 && LevelName <= 300 && LevelName != 216)
        {
            MainCamera.GetComponent<DrawingMouseLine>().enabled = true;
        }
        else if (LevelName == 216)
        {
            MainCamera.GetComponent<DrawingMouseLineBlack>().enabled = true;
        }
        else if (LevelName > 300)
        {
            MainCamera.GetComponent<DrawingMouseLine300Onwards>().enabled = true;
        }
		_flag = true;
		GameObject.Find ("remove_Selection").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("line_Selection").GetComponent<SpriteRenderer> ().enabled = true;
			}
	void Update ()
	{
		if (_flag || GameObject.Find("line_Selection").GetComponent<SpriteRenderer> ().enabled ) 
		{
			 GameObject[] obj = GameObject.FindGameObjectsWithTag ("removal");
			for (int i = 0; i < obj.Length; i++) {
				Destroy (obj[i].GetComponent<LineRemoval> ());
			}
		}
	}
}

/*
 * Hides this object once enough lines exist: in level 1 as soon as any object named Line appears,
 * in level 2 when exactly three do.
 */
using UnityEngine;

public class Pointer : MonoBehaviour {
	
	void Start () {
	}
	
	void Update () {
		if (Application.loadedLevelName == "1" )
		{
			if (GameObject.Find("Line")) {
				this.gameObject.SetActive(false);
			}
		}
		if (Application.loadedLevelName == "2" )
		{
			if (FindGameObjectsWithName("Line").Length==3) {
				this.gameObject.SetActive(false);
			}
		}
		
	}
	/// <summary>
	/// Scans every active object into a full-size array, then shrinks the array to the match count.
	/// </summary>
	GameObject[] FindGameObjectsWithName (string name){
		var gameObjectResults = GameObject.FindObjectsOfType<GameObject>();
		var namedObjects = new GameObject[gameObjectResults.Length];
		int _tally = 0;
		for (int i = 0;i < gameObjectResults.Length;i++){
			if (gameObjectResults[i].name == name){
				namedObjects[_tally] = gameObjectResults[i];
				_tally++;
			}
		}
		System.Array.Resize(ref namedObjects, _tally);
		return namedObjects;
	}
}

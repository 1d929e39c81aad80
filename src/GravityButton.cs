using UnityEngine;
using UnityEngine.UI;

public class GravityButton : MonoBehaviour
{	
	/// <summary>
	/// Must hold a CreatingBallGravity component, otherwise clicks throw.
	/// </summary>
	public GameObject creatingBalls;		// укзываем лпп какого класса (из иерархии) мы сотруднчаем

	// Use this for initialization
	void Start () {
	}

	/// <summary>
	/// Unity calls OnMouseUp only if this object has a Collider; each release toggles
	/// creatingBallFlag on the linked CreatingBallGravity component.
	/// </summary>
	private void OnMouseUp()
	{
		Debug.Log("Whatever");
		if (creatingBalls.GetComponent<CreatingBallGravity>().creatingBallFlag == true) {
			creatingBalls.GetComponent<CreatingBallGravity>().creatingBallFlag = false; 
		}
		else if(creatingBalls.GetComponent<CreatingBallGravity>().creatingBallFlag == false) { 
			creatingBalls.GetComponent<CreatingBallGravity>().creatingBallFlag = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

/*
 * Restart button on the failure menu. Clicking while the parent InGameMenu is active plays the
 * click, unsolves the level's path, counts one more solution attempt, restarts the timer and
 * closes the menu.
 */
using UnityEngine;

public class ButtonFailRestart : MonoBehaviour {

	GameObject gameMan;
	private Vector3 scale;
	
	// Use this for initialization
	void Start () {
		scale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
		if (!gameMan)
			gameMan = GameObject.Find ("GameManager");	
	}
	
	void OnMouseOver (){
		transform.localScale = scale * 1.1f;


		// The parent's active flag keeps the button inert while its menu is inactive.
		if (transform.parent.GetComponent<InGameMenu>().active&&Input.GetMouseButton (0)) {
			gameMan.GetComponent<ButtonClick>().PlayClick();
			Camera.main.GetComponent<Level> ().UnSolvePath ();
			gameMan.GetComponent<GameManager>().solutionAttempts++;
			gameMan.GetComponent<GameManager>().SetTimerStop(false);
			transform.parent.GetComponent<InGameMenu>().Deactivate();
		}
	}
	
	void OnMouseExit(){
		transform.localScale = scale;
	}
}

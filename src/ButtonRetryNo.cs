/*
 * No button of the retry prompt: a left click plays the click, deactivates the GameManager's retry
 * menu and restarts the timer.
 */
using UnityEngine;

public class ButtonRetryNo : MonoBehaviour {
	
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
		// It checks neither the menu lock nor whether the menu is active.
		if (Input.GetMouseButton (0)) {
			gameMan.GetComponent<ButtonClick> ().PlayClick ();
			gameMan.GetComponent<GameManager>().retryMenu.GetComponent<InGameMenu>().Deactivate();
			gameMan.GetComponent<GameManager>().SetTimerStop(false);

		}
	}
	
	void OnMouseExit(){
		transform.localScale = scale;
	}
}

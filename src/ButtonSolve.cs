/*
 * Solve button: Update finds "BackgroundUI" and the GameManager and clears clickWait on release. A
 * click is accepted while hovered if the menu is not locked, the background plane is not rotating
 * and the level is not running. It then plays the click, sets the public solve flag, locks menus
 * and stops the timer.
 */
using UnityEngine;

public class ButtonSolve : MonoBehaviour {

	public bool solve;
	GameObject backgroundUI;
	private Vector3 scale;
	private GameObject gameMan;
	private bool clickWait;
	// Use this for initialization
	void Start () {
		scale = transform.localScale;
		clickWait = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (!backgroundUI)
			backgroundUI = GameObject.Find ("BackgroundUI");
		if (!gameMan)
			gameMan = GameObject.Find ("GameManager");
		if (!Input.GetMouseButton (0))
						clickWait = false;
	}
	
	void OnMouseOver (){
		if (gameMan && !gameMan.GetComponent<GameManager> ().GetMenuLock () && !clickWait) {
			transform.localScale = scale * 1.1f;
			if (Input.GetMouseButton (0) && !backgroundUI.GetComponent<RotatePlane> ().GetRotate ()) {
				bool run = Camera.mainCamera.GetComponent<Level> ().GetRun();

				if (!run) {
						gameMan.GetComponent<ButtonClick> ().PlayClick ();
						// Scale is reset before the lock is set, because OnMouseExit skips the
						// reset while menus are locked.
						transform.localScale = scale;
						solve = true;
						gameMan.GetComponent<GameManager>().SetMenuLock(true);
						gameMan.GetComponent<GameManager>().SetTimerStop(true);
					}
			}		
		}
	}
	
	void OnMouseExit(){
		if (!gameMan.GetComponent<GameManager> ().GetMenuLock ()) {
			transform.localScale = scale;
		}
	}

	/// <summary>
	/// A press already held when the cursor enters blocks the button until it is released.
	/// </summary>
	void OnMouseEnter(){
		if (Input.GetMouseButton (0)) {
						clickWait = true;		
				}
	}
}

/*
 * Retry button that opens the GameManager's retry menu. Hovering enlarges it unless the menu lock
 * is set or a press began off the button. A click while the level is not running plays the click,
 * opens the retry menu and stops the timer.
 */
using UnityEngine;

public class ButtonRetry : MonoBehaviour {
	GameObject gameMan;
	private Vector3 scale;
	private bool clickWait;
	// Use this for initialization
	void Start () {
		scale = transform.localScale;
		clickWait = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (!gameMan)
			gameMan = GameObject.Find ("GameManager");
		
		if (!Input.GetMouseButton (0))
			clickWait = false;
	}
	
	void OnMouseOver (){
		// The gameMan check covers frames before Update has found the manager.
		if (gameMan && !gameMan.GetComponent<GameManager> ().GetMenuLock () && !clickWait) {
			transform.localScale = scale * 1.1f;
			if (Input.GetMouseButton (0)) {
				bool run = Camera.mainCamera.GetComponent<Level> ().GetRun();
				if (!run) {
					gameMan.GetComponent<ButtonClick>().PlayClick();
					gameMan.GetComponent<GameManager>().retryMenu.GetComponent<InGameMenu>().Activate();
					gameMan.GetComponent<GameManager>().SetTimerStop(true);
					transform.localScale = scale;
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
	/// clickWait ignores a press dragged in from elsewhere until Update sees the button released.
	/// </summary>
	void OnMouseEnter(){
		if (Input.GetMouseButton (0)) {
			clickWait = true;		
		}
	}
}

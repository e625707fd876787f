/*
 * Yes button of the retry prompt: a left click resets nonRestartSolves, clears the menu lock,
 * resets the timer and reloads the current scene.
 */
using UnityEngine;

public class ButtonRetryYes : MonoBehaviour {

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
		if (Input.GetMouseButton (0)) {
			gameMan.GetComponent<ButtonClick>().PlayClick();
			gameMan.GetComponent<GameManager> ().nonRestartSolves = 0;
			gameMan.GetComponent<GameManager>().SetMenuLock(false);
			gameMan.GetComponent<GameManager>().ResetTimer();
			// For scenes named 1-1 through 5-1 the timer is left stopped before the reload; in
			// other scenes it keeps its state.
			if(Application.loadedLevelName=="1-1"||Application.loadedLevelName=="2-1"||Application.loadedLevelName=="3-1"||Application.loadedLevelName=="4-1"||Application.loadedLevelName=="5-1")
				gameMan.GetComponent<GameManager>().SetTimerStop(true);
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	
	void OnMouseExit(){
		transform.localScale = scale;
	}
}

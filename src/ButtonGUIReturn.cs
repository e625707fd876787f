/*
 * Return button of an in-game menu: a left click while hovered plays the click, deactivates the
 * parent InGameMenu and restarts the GameManager timer.
 */
using UnityEngine;

public class ButtonGUIReturn : MonoBehaviour {

	private Vector3 scale;
	GameObject gameMan;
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
		// Unlike several other menu buttons, this one does not check the parent menu's active flag
		// first.
		if (Input.GetMouseButton(0)) {
			gameMan.GetComponent<ButtonClick>().PlayClick();
			transform.parent.GetComponent<InGameMenu>().Deactivate();
			gameMan.GetComponent<GameManager>().SetTimerStop(false);
		}
	}
	
	void OnMouseExit(){
		transform.localScale = scale;
	}
}

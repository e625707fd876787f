/*
 * Opens the in-game escape menu. Update looks up the GameManager and "BackgroundUI" until found,
 * and clears clickWait once the left button is up. Hovering enlarges the button by 10% unless the
 * manager's menu lock is set.
 */
using UnityEngine;

public class ButtonEsc : MonoBehaviour {
	
	GameObject gameManage;
	GameObject backgroundUI;

	private Vector3 scale;
	private bool clickWait;
	// Use this for initialization
	void Start () {
		scale = transform.localScale;
		clickWait = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (!gameManage)
			gameManage = GameObject.FindGameObjectWithTag ("GameManager");
		if (!backgroundUI)
			backgroundUI = GameObject.Find ("BackgroundUI");
		if (!Input.GetMouseButton (0))
						clickWait = false;
	}
	
	void OnMouseOver (){
		if (!gameManage.GetComponent<GameManager> ().GetMenuLock () && !clickWait) {
			transform.localScale = scale * 1.1f;
			if (Input.GetMouseButton (0)) {
				bool run = Camera.mainCamera.GetComponent<Level> ().GetRun();
				// The menu opens and the timer stops only if the level is not running, the
				// background plane is not rotating and the escape menu is not already active.
				if (!run && !backgroundUI.GetComponent<RotatePlane>().GetRotate() && !gameManage.GetComponent<GameManager>().escMenu.GetComponent<InGameMenu>().active) {
					gameManage.GetComponent<ButtonClick>().PlayClick();
					gameManage.GetComponent<GameManager>().escMenu.GetComponent<InGameMenu>().Activate();
					gameManage.GetComponent<GameManager>().SetTimerStop(true);
					transform.localScale = scale;
				}
			}		
		}
	}

	void OnMouseExit(){
		if (!gameManage.GetComponent<GameManager> ().GetMenuLock ()) {
			transform.localScale = scale;
		}
	}

	/// <summary>
	/// A press that began off the button sets clickWait, so dragging onto it with the button held
	/// does nothing until release.
	/// </summary>
	void OnMouseEnter(){
		if (Input.GetMouseButton (0)) {
			clickWait = true;		
		}
	}
}

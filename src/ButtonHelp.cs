/*
 * Help button: a left click while hovered plays the click, closes the parent InGameMenu and
 * activates the Level1Help component on the "Level1Help" object. Activate performs only that last
 * step.
 */
using UnityEngine;

public class ButtonHelp : MonoBehaviour {

	GameObject gameMan;
	private Vector3 scale;

	GameObject helpScreens;
	// Use this for initialization
	void Start () {
		scale = transform.localScale;
		helpScreens = GameObject.Find ("Level1Help");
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
			transform.parent.GetComponent<InGameMenu>().Deactivate();
			// The object is looked up again at click time instead of reusing the one found in
			// Start.
			helpScreens = GameObject.Find ("Level1Help");
			helpScreens.GetComponent<Level1Help>().Activate();
		}
	}
	
	void OnMouseExit(){
		transform.localScale = scale;
	}
	
	public void Activate(){
		helpScreens = GameObject.Find ("Level1Help");
		helpScreens.GetComponent<Level1Help>().Activate();
	}
}

/*
 * Main-menu button: hovering enlarges it by 10%, and a left click plays the GameManager's click
 * sound and loads scene index 1.
 */
using UnityEngine;

public class ButtonMainMenu : MonoBehaviour {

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
		// No menu-active or lock check gates this click.
		if (Input.GetMouseButton (0)) {
			gameMan.GetComponent<ButtonClick>().PlayClick();
			Application.LoadLevel(1);
		}
	}
	
	void OnMouseExit(){
		transform.localScale = scale;	
	}
}

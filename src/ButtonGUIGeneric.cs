/*
 * Menu button that picks its action from its object name when clicked while the parent InGameMenu
 * is active. "Menu" loads scene 1 and "Next" loads the following build index.
 */
using UnityEngine;

public class ButtonGUIGeneric : MonoBehaviour {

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
		if (transform.parent.GetComponent<InGameMenu>().active&&Input.GetMouseButton (0)) {
			gameMan.GetComponent<ButtonClick>().PlayClick();
			if(name=="Menu"){
				Application.LoadLevel(1);
			}
			else if(name =="Next"){
				Application.LoadLevel(Application.loadedLevel+1);
			}
			else if(name!="9"){
				Application.LoadLevel(int.Parse(name));
			}
		}
	}
	
	void OnMouseExit(){
		transform.localScale = scale;
	}
}

/*
 * Raises a rotate flag while the pointer is over this object and either the right button, or the
 * left button with left Shift, is held, provided canRotate allows it. Update clears the flag once
 * neither combination is held, even after the pointer has left.
 */
using UnityEngine;

public class RotatePlane : MonoBehaviour {

	bool rotate;
	GameObject gameMan;

	bool canRotate;
	// Use this for initialization
	void Start () {
		rotate = false;
		canRotate = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (!gameMan){
			gameMan = GameObject.Find("GameManager");
		}
		if (rotate){
			if (!Input.GetMouseButton(1)){
				if (!Input.GetMouseButton(0) || !Input.GetKey(KeyCode.LeftShift)){
					rotate = false;
				}
			}
		}
	
	}
	
	void OnMouseOver(){
		// && binds tighter than ||, so this reads: right button OR (left button AND left Shift).
		if (Input.GetMouseButton(1) || (Input.GetMouseButton(0)) && Input.GetKey(KeyCode.LeftShift)){
			if (canRotate){
				rotate = true;
			}
		} else {
			if (!Input.GetMouseButton(1)){
				if (!Input.GetMouseButton(0) || !Input.GetKey(KeyCode.LeftShift)){
					rotate = false;
				}
			}
		}
	}
	
	void OnMouseUp(){
		// gameMan is set only by Update, which finds the object named GameManager.
		gameMan.GetComponent<GameManager>().SetMenuLock(false);
	}
	
	void OnMouseExit(){
	}
	
	//
	// Setters and Getters
	//
	public bool GetRotate(){ return rotate;}
	public void SetRotate(bool inRotate){rotate = inRotate;}
	
	public bool GetCanRotate(){ return canRotate;}
	public void SetCanRotate(bool inCanRotate){canRotate = inCanRotate;}    
}

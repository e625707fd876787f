/*
 * While hovered, and if the BackgroundUI's RotatePlane allows rotation, turns rotation on while
 * the right button or left button plus left Control is held, and off otherwise.
 */
using UnityEngine;

public class CubeRotate : MonoBehaviour {

	GameObject backUI;

	// Use this for initialization
	void Start () {
		backUI = GameObject.Find ("BackgroundUI");
	}
	
	// Update is called once per frame
	void Update () {
		// Keeps searching each frame until the object exists.
		if (backUI == null) {
			backUI = GameObject.Find ("BackgroundUI");		
		}
	}

	void OnMouseOver () {
		if (backUI.GetComponent<RotatePlane> ().GetCanRotate ()) {
			if (Input.GetMouseButton (1) || (Input.GetMouseButton (0) && Input.GetKey (KeyCode.LeftControl))) {
				backUI.GetComponent<RotatePlane> ().SetRotate (true);		
			} else {
				backUI.GetComponent<RotatePlane> ().SetRotate (false);
			}
		}
	}
}

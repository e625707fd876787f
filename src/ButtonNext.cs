using UnityEngine;

/// <summary>
/// Next-level button: while its parent InGameMenu is active, hovering enlarges it. A left click
/// plays the click, clears the menu lock, advances the scene and resets the timer.
/// </summary>
public class ButtonNext : MonoBehaviour {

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
		if (transform.parent.GetComponent<InGameMenu>().active) {
			transform.localScale = scale * 1.1f;
			if (Input.GetMouseButton (0)) {
				gameMan.GetComponent<ButtonClick> ().PlayClick ();
				gameMan.GetComponent<GameManager> ().SetMenuLock (false);
				// From scene 12 it loads 13; from scene 13 or above it wraps back to scene 3.
				if (Application.loadedLevel < 13)
					Application.LoadLevel (Application.loadedLevel + 1);
				else
					Application.LoadLevel (3);
				gameMan.GetComponent<GameManager>().ResetTimer();
			}
		}
	}
	
	void OnMouseExit(){
		transform.localScale = scale;
	}
}

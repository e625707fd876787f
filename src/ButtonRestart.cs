/*
 * Restart button: a left click clears nonRestartSolves, resets the timer and clears the menu lock
 * on the object tagged GameManager, then reloads the current scene.
 */
using UnityEngine;

public class ButtonRestart : MonoBehaviour {

	private Vector3 scale;
	
	// Use this for initialization
	void Start () {
		scale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseOver (){
		// Hovering scales the button to 110% of the scale saved in Start, and exit restores it.
		transform.localScale = scale * 1.1f;
		if(Input.GetMouseButton(0)){
			GameObject.FindGameObjectWithTag ("GameManager").GetComponent<GameManager>().nonRestartSolves =0;
			GameObject.FindGameObjectWithTag("GameManager").GetComponent<GameManager>().ResetTimer();
			GameObject.FindGameObjectWithTag("GameManager").GetComponent<GameManager>().SetMenuLock(false);
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	
	void OnMouseExit(){
		transform.localScale = scale;
	}
}

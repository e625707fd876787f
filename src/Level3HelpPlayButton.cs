/*
 * Closes the Level3Help overlay on a click, turns on show-off sides in the main camera's Level,
 * and starts the timer without touching the timer stop flag.
 */
using UnityEngine;

public class Level3HelpPlayButton : MonoBehaviour 
{
	private GameObject helpScreens;
	private GameObject gameMan;
	private Vector3 scale;

	// Use this for initialization
	void Start () {
		helpScreens = GameObject.Find ("Level3Help");
		scale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (!gameMan) 
		{
			gameMan = GameObject.Find("GameManager");
		}
	}

	void OnMouseOver()
	{
		if (helpScreens.GetComponent<Level3Help> ().GetActive ()) 
		{
			transform.localScale = scale * 1.1f;
			// Deactivate clears the active flag, which stops this from firing again on later
			// frames.
			if (Input.GetMouseButton (0)) 
			{
				gameMan.GetComponent<ButtonClick>().PlayClick();
				helpScreens.GetComponent<Level3Help>().Deactivate();
				Camera.main.GetComponent<Level>().SetShowOffSides(true);
				gameMan.GetComponent<GameManager>().StartTimer();
			}
		}
	}

	void OnMouseExit()
	{
		transform.localScale = scale;
	}
}

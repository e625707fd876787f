/*
 * Closes the Level1Help overlay on a click and lets the GameManager timer run, starting it first
 * only if no time has been used yet.
 */
using UnityEngine;

public class LevelHelpPlayButton : MonoBehaviour 
{
	private GameObject helpScreens;
	private GameObject gameMan;
	private Vector3 scale;

	// Use this for initialization
	void Start () {
		helpScreens = GameObject.Find ("Level1Help");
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
		if (helpScreens.GetComponent<Level1Help> ().GetActive ()) 
		{
			transform.localScale = scale * 1.1f;
			// Deactivate clears the active flag, so this block does not repeat on later frames.
			if (Input.GetMouseButton (0)) 
			{
				gameMan.GetComponent<ButtonClick>().PlayClick();
				helpScreens.GetComponent<Level1Help>().Deactivate();
				// A positive time used means the timer already ran, so it is only resumed.
				// Otherwise it is started and then resumed.
				if(gameMan.GetComponent<GameManager>().GetTimeUsed() > 0)
				{
					gameMan.GetComponent<GameManager>().SetTimerStop(false);
				}
				else
				{
					gameMan.GetComponent<GameManager>().StartTimer();
					gameMan.GetComponent<GameManager>().SetTimerStop(false);
				}
			}
		}
	}

	void OnMouseExit()
	{
		transform.localScale = scale;
	}
}

/*
 * Works as a hover-enlarged button that, while the Level3Help overlay is active, plays a click and
 * calls its Next once per press.
 */
using UnityEngine;

public class Level3HelpNextButton : MonoBehaviour 
{
	private GameObject gameMan;
	private GameObject helpScreens;
	private Vector3 scale;
	/// <summary>
	/// Latches on a press and clears only while the cursor hovers with the button up, so holding
	/// the button fires Next once.
	/// </summary>
	private bool mouseDown;

	// Use this for initialization
	void Start () 
	{
		mouseDown = false;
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
			
			if (Input.GetMouseButton (0) && !mouseDown) 
			{
				gameMan.GetComponent<ButtonClick>().PlayClick();
				mouseDown = true;
				helpScreens.GetComponent<Level3Help>().Next();
			}
			
			if (!Input.GetMouseButton (0)) 
			{
				mouseDown = false;
			}
		}
	}

	void OnMouseExit()
	{
		transform.localScale = scale;
	}
}

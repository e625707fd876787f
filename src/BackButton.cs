/*
 * Back button for the menu: hovering grows it by ten percent, leaving restores the size saved in
 * Start, and a left click while the menu's mouse lock is off plays a click and calls the menu's
 * Back.
 */
using UnityEngine;

public class BackButton : MonoBehaviour 
{
	private GameObject gameMan;
	private GameObject mainMenu;
	private Vector3 scale;

	// Use this for initialization
	void Start () 
	{
		mainMenu = GameObject.Find("MainMenu");
		scale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The lookup repeats every frame until it succeeds.
		if (! gameMan)
		{
			gameMan = GameObject.Find("GameManager");
		}
	}
	
	void OnMouseOver()
	{
    	transform.localScale = scale*1.1f;

    	if (Input.GetMouseButton(0) && ! mainMenu.GetComponent<MainMenu>().GetMouseLock())
    	{
    		gameMan.GetComponent<ButtonClick>().PlayClick();

    		mainMenu.GetComponent<MainMenu>().Back();
    	}
	}
	
	void OnMouseExit()
    {		
    	transform.localScale = scale;
    }

}

/*
 * Shows or hides a menu object that is attached to the main camera. Hidden menus are moved 100
 * units away on each axis, and Update switches the renderer off and puts the object on layer 2,
 * the built-in Ignore Raycast layer. Activate and Deactivate also set the GameManager's menuLock.
 */
using UnityEngine;
 
public class InGameMenu : MonoBehaviour 
{
	public bool active;
	public float offset;
	
	Vector3 initPosition;
	
	//Globals
	private GameObject gameMan;
 
	// Use this for initialization
	void Start () 
	{	
		//parent the menu to the "Camera.main"
		transform.parent = Camera.main.transform;
		
		active = false;
		offset = 2.0f;
		
		// The start position is saved here so that Deactivate can move the menu to the same hidden
		// spot each time.
		initPosition = transform.position;
		
		// move out of view
		transform.position = new Vector3(initPosition.x+100f, initPosition.y+100f, initPosition.z+100f);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (!gameMan) 
		{
			gameMan = GameObject.Find("GameManager");
		}
		if(active)
		{
			renderer.enabled = true;
			gameObject.layer = 0;
		}
		if(!active)
		{
			renderer.enabled = false;	
			gameObject.layer = 2;
		}
	}
 
	public void Activate()
	{
		active = true;
		if(gameObject.name == "FailMenu")
		{
			// Places the menu half a unit in front of the camera; the FailMenu is then moved 0.285
			// units along local x.
			transform.position = this.transform.parent.transform.position + ( ( this.transform.parent.transform.forward / 2 ) );
			transform.localPosition = new Vector3(transform.localPosition.x - 0.2850f, transform.localPosition.y, transform.localPosition.z);
		}
		else
		{
			transform.position = this.transform.parent.transform.position + ( ( this.transform.parent.transform.forward / 2 ) );
		}

		// If the GameManager has not been found yet, the menu opens without setting the lock.
		if (gameMan)
		{
			gameMan.GetComponent<GameManager>().SetMenuLock(true);
		}
	}
 
	public void Deactivate()
	{
		active = false;
		
		// move out of view
		transform.position = new Vector3(initPosition.x+100f, initPosition.y+100f, initPosition.z+100f);
		
		if (gameMan)
		{
			gameMan.GetComponent<GameManager>().SetMenuLock(false);
		}
	}
}

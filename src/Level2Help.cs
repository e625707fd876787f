/*
 * Shows and hides a one-page help overlay. Activate puts it back at its stored position, and
 * Deactivate parks it 100 units off on x and y and unlocks the GameManager menu when found. Next
 * has no further page to show.
 */
using UnityEngine;

public class Level2Help : MonoBehaviour
{
	private GameObject screen1;
	private Vector3 initPosition;
	private bool active;
	private GameObject gameMan;

	// Use this for initialization
	void Start () 
	{
		active = true;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (!screen1) 
		{
			screen1 = GameObject.Find("Level2Screen1");
		}
		
		if (!gameMan) 
		{
			gameMan = GameObject.Find("GameManager");
		}
	}

	public void Activate()
	{
		if (!screen1) 
		{
			screen1 = GameObject.Find("Level2Screen1");
		}

		screen1.renderer.enabled = true;
		// The overlay returns to initPosition, so SetInitPosition must have run first or it lands
		// at the origin.
		transform.position = initPosition;
		active = true;
	}

	public void Deactivate()
	{
		if (!screen1) 
		{
			screen1 = GameObject.Find("Level2Screen1");
		}

		screen1.renderer.enabled = false;
		transform.position = new Vector3 (initPosition.x + 100, initPosition.y + 100, initPosition.z);
		active = false;

		if (gameMan) 
		{
			gameMan.GetComponent<GameManager>().SetMenuLock(false);
		}
	}

	public void SetInitPosition()
	{
		initPosition = transform.position;
	}

	public void Next()
	{
	}

	public bool GetActive()
	{
		return active;
	}
}

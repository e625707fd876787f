/*
 * Shows a three-page help overlay in front of its parent, cycles its pages with Next, and hides it
 * again. Update, Activate and Deactivate each look up the screens and GameManager by name when
 * they are missing, so Next works only after one of them has run. Deactivate also unlocks the
 * GameManager menu when one was found.
 */
using UnityEngine;

public class Level1Help : MonoBehaviour
{
	private GameObject screen1;
	private GameObject screen2;
	private GameObject screen3;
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
		// Only screen1 is tested, so screen2 and screen3 are looked up again only while screen1 is
		// missing.
		if (!screen1) 
		{
			screen1 = GameObject.Find("Screen1");
			screen2 = GameObject.Find ("Screen2");
			screen3 = GameObject.Find ("Screen3");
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
			screen1 = GameObject.Find("Screen1");
			screen2 = GameObject.Find ("Screen2");
			screen3 = GameObject.Find ("Screen3");
		}

		screen1.renderer.enabled = true;
		screen2.renderer.enabled = false;
		screen3.renderer.enabled = false;
		// Places the overlay 0.7 of the parent's forward vector (1/2 + 1/5) in front of the
		// parent.
		transform.position = transform.parent.transform.position + transform.parent.transform.forward / 2 + transform.parent.transform.forward / 5;
		active = true;
	}

	public void Deactivate()
	{
		if (!screen1) 
		{
			screen1 = GameObject.Find("Screen1");
			screen2 = GameObject.Find ("Screen2");
			screen3 = GameObject.Find ("Screen3");
		}

		screen1.renderer.enabled = false;
		screen2.renderer.enabled = false;
		screen3.renderer.enabled = false;
		// Parks the overlay 100 units off on x and y from initPosition. Without an earlier
		// SetInitPosition call, that spot is (100, 100, 0).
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
		// Pages cycle 1, 2, 3, then back to 1. If no page is showing, nothing changes.
		if (screen1.renderer.enabled) 
		{
			screen1.renderer.enabled = false;
			screen2.renderer.enabled = true;
		} 
		
		else if (screen2.renderer.enabled) 
		{
			screen2.renderer.enabled = false;
			screen3.renderer.enabled = true;
		} 
		
		else if (screen3.renderer.enabled) 
		{
			screen3.renderer.enabled = false;
			screen1.renderer.enabled = true;
		}
	}

	public bool GetActive()
	{
		return active;
	}
}

/*
 * Shows a two-page help overlay at its stored position and toggles its pages with Next. Deactivate
 * hides both pages, parks the overlay 100 units off on x and y, and unlocks the GameManager menu
 * when one was found. Both screens are looked up by name whenever screen1 is missing.
 */
using UnityEngine;

public class Level5Help : MonoBehaviour
{
	private GameObject screen1;
	private GameObject screen2;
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
			screen1 = GameObject.Find("Level5Screen1");
			screen2 = GameObject.Find ("Level5Screen2");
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
			screen1 = GameObject.Find("Level5Screen1");
			screen2 = GameObject.Find ("Level5Screen2");
		}

		screen1.renderer.enabled = true;
		// Opening always starts on the first page, whichever page was showing when the overlay
		// last closed.
		screen2.renderer.enabled = false;
		transform.position = initPosition;
		active = true;
	}
	
	public void Deactivate()
	{
		if (!screen1) 
		{
			screen1 = GameObject.Find("Level5Screen1");
			screen2 = GameObject.Find ("Level5Screen2");
		}

		screen1.renderer.enabled = false;
		screen2.renderer.enabled = false;
		// Without an earlier SetInitPosition call, this parks the overlay at (100, 100, 0).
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
	
	/// <summary>
	/// Swaps between the two pages. If neither page is showing, nothing changes.
	/// </summary>
	public void Next()
	{
		if (screen1.renderer.enabled) 
		{
			screen1.renderer.enabled = false;
			screen2.renderer.enabled = true;
		} 
		
		else if (screen2.renderer.enabled) 
		{
			screen2.renderer.enabled = false;
			screen1.renderer.enabled = true;
		}
	}
	
	public bool GetActive()
	{
		return active;
	}
}

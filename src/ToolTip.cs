/*
 * Shows a paged tooltip built from objects tagged ToolTipText, one page at a time, together with
 * the ToolTipNext and ToolTipExit buttons. Activate moves the container in front of the camera and
 * shows page 1, NextTip steps through pages 1 to 4, and Deactivate moves the container away and
 * hides everything. The active flag kept here gates the button scripts that call into this
 * component.
 */
using UnityEngine;

public class ToolTip : MonoBehaviour {
	
	private GameObject toolTipNext;
	private GameObject toolTipExit;
	
	private int totalTips;
	private int currentTip;
	
	private Vector3 initPosition;
	
	private string currentTipName;
	
	public bool active;
	
	// Use this for initialization
	void Start () {
		
		
		toolTipNext = GameObject.Find("ToolTipNext");
		toolTipExit = GameObject.FindGameObjectWithTag("ToolTipExit");
		
		currentTip = 0;
	
		GameObject[] tips = GameObject.FindGameObjectsWithTag("ToolTipText");
	
		foreach(GameObject tip in tips)
		{
			// Only the first object returned is made visible; with three tips, for example,
			// totalTips ends at 3 and just the first one is shown.
			totalTips++;
			
			if(totalTips == 1 && currentTip == 0)
			{
				tip.renderer.enabled = true;
				currentTip = 1;
				currentTipName = tip.name;
			}
		}
		
		if(totalTips > 1)
		{
			toolTipNext.renderer.enabled = true;
		}
		else
		{
			toolTipNext.renderer.enabled = false;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		toolTipExit = GameObject.FindGameObjectWithTag("ToolTipExit");
		
	}
	
	public void Activate()
	{
		if(!active)
		{		
			if(GameObject.Find("ToolTipContainer(Clone)"))
			{
				// The vector from Cube to the camera, scaled to 0.6 units, places the container
				// 0.6 units in front of the camera on the line toward Cube.
				Vector3 toCamera = Camera.main.transform.position - GameObject.Find("Cube").gameObject.transform.position;
				
				toCamera.Normalize();
				toCamera *= 0.6f;
				GameObject.Find("ToolTipContainer(Clone)").gameObject.transform.position = Camera.main.transform.position - toCamera;
			}
		
			toolTipNext = GameObject.Find("ToolTipNext");
			toolTipExit = GameObject.FindGameObjectWithTag("ToolTipExit");
			
			if(totalTips > 1)
			{
				toolTipNext.renderer.enabled = true;
			}
			
			GameObject[] tips = GameObject.FindGameObjectsWithTag("ToolTipText");
	
			foreach(GameObject tip in tips)
			{
				tip.renderer.enabled = false;
			}
			int tempTip = 0;
			foreach(GameObject tip in tips)
			{
				tempTip++;
				
				// All renderers were just disabled, so this matches by name alone; currentTip
				// becomes the 1-based position of ToolTipText1 in the search result.
				if(tip.name == "ToolTipText1" && !tip.renderer.enabled)
				{
					tip.renderer.enabled = true;
					currentTip = tempTip;
					currentTipName = tip.name;
				}
			}
			
			toolTipExit.renderer.enabled = true;
			
			active = true;
		}
	}
	
	public void Deactivate()
	{
		
		if(!toolTipNext)
		{
			toolTipNext = GameObject.Find("ToolTipNext");
		}
		
		if(!toolTipExit)
		{
			toolTipExit = GameObject.FindGameObjectWithTag("ToolTipExit");
		}
	
		if(active)
		{  
			if(GameObject.Find("ToolTipContainer(Clone)"))
			{
				// Moves the container 100 units off in x and y from initPosition, which stays at
				// zero unless SetInitPosition was called.
				GameObject.Find("ToolTipContainer(Clone)").gameObject.transform.position = new Vector3(initPosition.x+100f, initPosition.y+100f, initPosition.z);
			}   
			
			toolTipNext.renderer.enabled = false;
		
			GameObject[] tips = GameObject.FindGameObjectsWithTag("ToolTipText");
	
			foreach(GameObject tip in tips)
			{
				tip.renderer.enabled = false;
			}
		
			toolTipExit.renderer.enabled = false;
			
			active = false;
		}
	}
	
	public void NextTip()
	{
		GameObject[] tips = GameObject.FindGameObjectsWithTag("ToolTipText");
	
		foreach(GameObject tip in tips)
		{
			tip.renderer.enabled = false;
		}
		
		bool activateNext = false;
		// Pages cycle 1, 2, 3, 4, then 1 again; the successor is shown and the loop stops, but if
		// the current name is not one of the four or its successor is missing, all tips stay
		// hidden.
		foreach(GameObject tip in tips)
		{
			if(currentTipName == "ToolTipText1")
			{
				if(tip.name == "ToolTipText2")
				{
					activateNext = true;
				}
			}
			
			if(currentTipName == "ToolTipText2")
			{
				if(tip.name == "ToolTipText3")
				{
					activateNext = true;
				}
			}
			
			if(currentTipName == "ToolTipText3")
			{
				if(tip.name == "ToolTipText4")
				{
					activateNext = true;
				}
			}
			
			if(currentTipName == "ToolTipText4")
			{
				if(tip.name == "ToolTipText1")
				{
					activateNext = true;
				}
			}
			
			if(activateNext)
			{
				currentTipName = tip.name;
				tip.renderer.enabled = true;
				break;
			}
		}
	}
	
	public void SetInitPosition()
	{
		initPosition = transform.position;
	}
	
	public void SetCurrentTip(int inTip)
	{
		currentTip = inTip;
	}
}

/*
 * Next-page button for the tooltip: while the ToolTip is active, hovering shrinks it to 90% and a
 * left click advances one page.
 */
using UnityEngine;

public class ToolTipNext : MonoBehaviour {

	private GameObject toolTip;
	
	private Vector3 scale;
	
	/// <summary>
	/// Latch so that a held button advances only one page; it clears only when the button is
	/// released while still hovering.
	/// </summary>
	private bool mouseDown;
	
	// Use this for initialization
	void Start () {
		
		toolTip = GameObject.Find("ToolTip");
	
		mouseDown = false;
		
		scale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseOver()
	{
		if(toolTip.GetComponent<ToolTip>().active)
		{
			transform.localScale = scale * 0.9f;
			
			if(Input.GetMouseButton(0) && !mouseDown)
			{
				mouseDown = true;
				toolTip.GetComponent<ToolTip>().NextTip();
			}
			
			if(!Input.GetMouseButton(0))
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

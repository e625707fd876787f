/*
 * Close button for the tooltip: while the ToolTip is active, hovering shrinks it to 90% and
 * holding the left button deactivates the tooltip and resets its page to 1.
 */
using UnityEngine;

public class ToolTipExit : MonoBehaviour {
	
	private GameObject toolTip;
	
	private Vector3 scale;
	
	// Use this for initialization
	void Start () {
	
		toolTip = GameObject.Find("ToolTip");
		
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
			
			if(Input.GetMouseButton(0))
			{
				toolTip.GetComponent<ToolTip>().Deactivate();
				toolTip.GetComponent<ToolTip>().SetCurrentTip(1);
			}
		}
	}
	
	void OnMouseExit()
	{
		transform.localScale = scale;
	}
}

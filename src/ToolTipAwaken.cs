/*
 * Becomes visible once hovered, and then, on every frame while toolTipActivated is true and
 * toolTipFinished is false, instantiates a new copy of Text at this object's position.
 */
using UnityEngine;

public class ToolTipAwaken : MonoBehaviour {
	
	public bool toolTipActivated;
	public bool toolTipFinished;
	
	public GameObject Text;
	
	private GameObject currentText;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(!toolTipFinished && toolTipActivated)
		{
			renderer.enabled = true;
			currentText = (GameObject)Instantiate(Text);
			currentText.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z);
			
		}
		
	}
	
	void OnMouseOver()
	{
		toolTipActivated = true;
	}
}

using UnityEngine;

/// <summary>
/// Scrolls the object named "List" up while hovered, four times faster with the left button held.
/// </summary>
public class ScrollArrowUp : MonoBehaviour {

	public float speed;
	GameObject list;
	private float maxHeight;
	private Vector3 scale;
	// Use this for initialization
	void Start () {
		// Movement stops once List is above 18, so it may overshoot that by one frame's step.
		maxHeight = 18;
		scale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
		if (!list){
			list = GameObject.Find("List");
		}
	}
	
	void OnMouseOver(){
		transform.localScale = scale * 1.1f;
		float testSpeed = 0;
		// List is found in Update, so hovering before the first Update scrolls nothing.
		if (list && list.transform.position.y <= maxHeight){
			if (Input.GetMouseButton(0)){
				testSpeed = speed*4;
			} else {
				testSpeed = speed;
			}
			list.transform.position = new Vector3(list.transform.position.x, list.transform.position.y + (testSpeed*Time.deltaTime), list.transform.position.z);
			
		}
	}
	void OnMouseExit(){
		transform.localScale = scale;
	}	
}

using UnityEngine;

/// <summary>
/// Scrolls the object named "List" down while hovered, four times faster with the left button held.
/// </summary>
public class ScrollArrowDown : MonoBehaviour {

	public float speed;
	private GameObject list;
	private float minHeight;
	private Vector3 scale;
	// Use this for initialization
	void Start () {
		// Movement stops once List is below -0.275, so it may overshoot that by one frame's step.
		minHeight = -0.275f; 
		scale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
		if (!list){
			list = GameObject.Find("List");
		}
	}
	
	void OnMouseOver(){
		// Enlarges from the size saved in Start, so repeated frames do not compound the scale.
		transform.localScale = scale * 1.1f;
		float testSpeed = 0;
		// List is found in Update, so hovering before the first Update scrolls nothing.
		if (list && list.transform.position.y >= minHeight ){
			if (Input.GetMouseButton(0)){
				testSpeed = speed * 4;
			} else {
				testSpeed = speed;
			}
			list.transform.position = new Vector3(list.transform.position.x, list.transform.position.y - (testSpeed*Time.deltaTime), list.transform.position.z);
		}
	}
	
	void OnMouseExit(){
		transform.localScale = scale;
	}
}

using UnityEngine;

public class DemoOutroSkipButton : MonoBehaviour {

	private Vector3 scale;
	
	// Use this for initialization
	void Start () {
		scale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
 
	void OnMouseOver (){
		transform.localScale = scale * 1.1f;
		// Any held left button while hovering loads scene 1.
		if(Input.GetMouseButton(0)){
			Application.LoadLevel(1);
		}
	}
	
	void OnMouseExit(){
		transform.localScale = scale;	
	}
}

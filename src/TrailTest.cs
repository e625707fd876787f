using UnityEngine;

public class TrailTest : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnMouseOver()
	{
	
		// Moves 0.1 units along x for every frame the button is held over the object, so speed
		// depends on frame rate.
		if(Input.GetMouseButton(0))
			transform.position = new Vector3(transform.position.x + .1f, transform.position.y, transform.position.z);
	}
}

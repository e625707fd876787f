using UnityEngine;

public class ButtonMenuGeneric : MonoBehaviour {

	public Material rollOver;
	private Material original;

	// Use this for initialization
	void Start () {
		original = renderer.material;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseOver (){
		// The rollOver material shows while hovered, and the original is restored on exit.
		renderer.material = rollOver;
		if(Input.GetMouseButton(0)){
			audio.Play();
			// The object name must be an integer scene index, or int.Parse throws.
			Application.LoadLevel(int.Parse(name));
		}
	}
	
	void OnMouseExit(){
		renderer.material = original;
	}
}

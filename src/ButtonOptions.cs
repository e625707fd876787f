using UnityEngine;

public class ButtonOptions : MonoBehaviour {
	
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
		// Hovering only shows the renderer as a highlight. A click has no effect.
		renderer.enabled = true;
		
		if(Input.GetMouseButton(0)){
		}
	}
	
	void OnMouseExit(){
		renderer.enabled = false;
	}
}

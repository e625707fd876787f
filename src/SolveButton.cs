using UnityEngine;

/// <summary>
/// Sets solve once left-clicked while hovered; nothing here ever clears it.
/// </summary>
public class SolveButton : MonoBehaviour {

	public bool solve;	
	// Use this for initialization
	void Start () {
		solve = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseOver(){
		if (Input.GetMouseButton(0)){
			solve = true;
		}
	}
}

using UnityEngine;

/// <summary>
/// Hover-grow only. This class handles no click.
/// </summary>
public class StoryButton : MonoBehaviour {

	private Vector3 scale;

	// Use this for initialization
	void Start () {
		scale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseOver () {
		transform.localScale = scale * 1.1f;
	}

	void OnMouseExit () {
		transform.localScale = scale;
	}
}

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
		Vector3 grown = scale * 1.1f;
		transform.localScale = grown;
	}

	void OnMouseExit () {
		transform.localScale = scale;
	}
}

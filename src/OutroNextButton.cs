using UnityEngine;

/// <summary>
/// An outro Next button: it grows by 10% on hover, and a left press calls Next on the Outro
/// component of the "Narrative" object, once per press through mouseDown. Unlike the narrative
/// buttons, it plays no click sound.
/// </summary>
public class OutroNextButton : MonoBehaviour {

	private GameObject narrative;
	private bool mouseDown;
    private Vector3 scale;

    // Use this for initialization
    void Start()
    {
        narrative = GameObject.Find("Narrative");
        mouseDown = false;
        scale = transform.localScale;
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnMouseOver()
    {
        transform.localScale = scale * 1.1f;
        if (Input.GetMouseButton(0) && !mouseDown)
        {
            narrative.GetComponent<Outro>().Next();
            mouseDown = true;
        }
    }

    void OnMouseExit()
    {
        transform.localScale = scale;
    }

	void OnMouseUp () {
		mouseDown = false;
	}
}

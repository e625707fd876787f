/*
 * A narrative Skip button with the same hover and press latch as the Next button: a left press
 * plays the click sound and calls Narrative.Skip once per press.
 */
using UnityEngine;

public class NarrativeSkipButton : MonoBehaviour {

	private GameObject gameMan;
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
        if (!gameMan)
        {
            gameMan = GameObject.Find("GameManager");
        }
    }

    void OnMouseOver()
    {
        transform.localScale = scale * 1.1f;
        if (Input.GetMouseButton(0) && !mouseDown)
        {
            gameMan.GetComponent<ButtonClick>().PlayClick();
            // Without the mouseDown latch, holding the button down would call Skip on every frame
            // of the press.
            narrative.GetComponent<Narrative>().Skip();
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

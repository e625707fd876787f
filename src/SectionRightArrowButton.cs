/*
 * A right arrow for the section slider. When the MainMenu mouse lock is free, a left press plays
 * the click sound, asks SectionSlide to step one section forward and sets the lock; release clears
 * the slider's press latch. Unlike the left arrow, it starts visible, and SectionSlide's Update
 * hides it on the last section.
 */
using UnityEngine;

public class SectionRightArrowButton : MonoBehaviour {

	private GameObject gameMan;
	private Vector3 scale;
	private GameObject sectionSlider;
	private GameObject mainMenu;
	private bool active;
	
	// Use this for initialization
	void Start () {
		scale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
		if (!sectionSlider) {
			sectionSlider = GameObject.Find ("SectionSlider");
		}
		if (!mainMenu) {
			mainMenu = GameObject.Find ("MainMenu");
		}
		if (!gameMan) {
			gameMan = GameObject.Find("GameManager");
		}
	}

	void OnMouseOver () {
		transform.localScale = scale * 1.1f;
		if (Input.GetMouseButton (0) && !mainMenu.GetComponent<MainMenu>().GetMouseLock()) {
			gameMan.GetComponent<ButtonClick>().PlayClick();
			// Direction -1 moves the slider's target 8.5 units to the left and raises
			// currentSection by one.
			sectionSlider.GetComponent<SectionSlide> ().SetTargetX (-1);
			mainMenu.GetComponent<MainMenu>().SetMouseLock(true);
		}
	}

	void OnMouseExit() {
		transform.localScale = scale;
	}

	void OnMouseUp() {
		sectionSlider.GetComponent<SectionSlide> ().OnMouseUp ();
	}

	public void Activate () {
		active = true;
        renderer.enabled = true;
        this.collider.enabled = true;
	}

	public void Deactivate () {
		active = false;
        renderer.enabled = false;
        this.collider.enabled = false;
	}
}

/*
 * A small selector for one section, placed at slider position xPos. Each frame it marks itself
 * selected, and grows by 15%, while the slider sits within 0.1 of xPos. When it is not selected
 * and the MainMenu lock is free, a left press either sends the slider straight to xPos through
 * MiniSetSection or, if the selector is locked, shows the GameManager full-game purchase prompt,
 * which moving off the selector hides again.
 */
using UnityEngine;

public class SectionMiniSelect : MonoBehaviour {

    private const float CLOSE_ENOUGH = 0.1f;

	public float xPos;
	public int section;
	public Material lockedMaterial;
	private Vector3 scale;
	private GameObject sectionSlider;
	private GameObject mainMenu;
    private GameObject gameMan;
    private bool locked;
	private bool selected;
	
	// Use this for initialization
	void Start () {
		scale = transform.localScale;
		mainMenu = GameObject.Find ("MainMenu");
		sectionSlider = GameObject.Find ("SectionSlider");
        selected = false;
	}
	
	// Update is called once per frame
	void Update () {
        if (!gameMan)
        {
            gameMan = GameObject.Find("GameManager");
        }
        float dist = Mathf.Abs(sectionSlider.transform.position.x - xPos);
        if (dist <= CLOSE_ENOUGH)
        {
            // Scale changes only when the selection state flips, so the hover scale set in
            // OnMouseOver is not overwritten every frame.
            if (!selected)
            {
                selected = true;
                transform.localScale = scale * 1.15f;
            }
        }
        else if (selected)
        {
            selected = false;
            transform.localScale = scale;
        }
	}

	void OnMouseOver () {
        if (!selected)
        {
            if (!locked)
            {
                transform.localScale = scale * 1.1f;
            }
            if (!mainMenu.GetComponent<MainMenu>().GetMouseLock())
            {
                if (Input.GetMouseButton(0) && !locked)
                {
                    gameMan.GetComponent<ButtonClick>().PlayClick();
                    sectionSlider.GetComponent<SectionSlide>().MiniSetSection(xPos, section);
                    mainMenu.GetComponent<MainMenu>().SetMouseLock(true);
                }
                if (Input.GetMouseButton(0) && locked)
                {
                    gameMan.GetComponent<GameManager>().ActivateSectionPurchaseFullGame();
                }
            }
        }
	}

	void OnMouseExit() {
        // A selected item keeps its 15% size on exit, and a locked item never grew on hover.
        if (!selected && !locked)
        {
            transform.localScale = scale;
        }
        if (locked)
        {
            gameMan.GetComponent<GameManager>().DeactivateSectionPurchaseFullGame();
        }
	}

	public void SetLock () {
		renderer.material = lockedMaterial;
        locked = true;
    }

    /// <summary>
    /// This only clears the flag; the locked material set by SetLock stays on the renderer.
    /// </summary>
    public void Unlock()
    {
        locked = false;
    }
}

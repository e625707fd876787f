/*
 * A clickable section tile. When unlocked, it grows by 10% on hover, and a left press with the
 * MainMenu mouse lock free plays the click sound, loads its section through MainMenu and sets the
 * lock. Once SetLock has swapped its material, the tile instead shows the GameManager full-game
 * purchase prompt, and moving off it hides the prompt.
 */
using UnityEngine;

public class SectionSelect : MonoBehaviour {

	public int section;

	public Material lockedMaterial;
    private GameObject gameMan;
	private GameObject mainMenu;
	private GameObject sectionSlider;
    private bool locked;
    private bool clicked;
    private float clickStartPosition;
	private Vector3 scale;

    // Use this for initialization
    void Start()
    {
        clicked = false;
        clickStartPosition = 0f;
        mainMenu = GameObject.Find("MainMenu");
        sectionSlider = GameObject.Find("SectionSlider");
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
        if (!locked)
        {
            transform.localScale = scale * 1.1f;
        }
        if (!mainMenu.GetComponent<MainMenu>().GetMouseLock())
        {
            if (Input.GetMouseButton(0) && !locked)
            {
                gameMan.GetComponent<ButtonClick>().PlayClick();
                mainMenu.GetComponent<MainMenu>().LoadSection(section);
                mainMenu.GetComponent<MainMenu>().SetMouseLock(true);
            }
            // The locked branch does not set the mouse lock, so the prompt call repeats on every
            // frame the button is held.
            if (Input.GetMouseButton(0) && locked)
            {
                gameMan.GetComponent<GameManager>().ActivateSectionPurchaseFullGame();
            }
        }
    }

    void OnMouseExit()
    {
		transform.localScale = scale;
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
	/// This only clears the flag; the locked material stays on the renderer.
	/// </summary>
	public void Unlock()
	{
		locked = false;
	}
}

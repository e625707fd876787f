/*
 * Level tile in the menu with three states: unlocked tiles load their scene on click, locked tiles
 * show the full-game purchase prompt while clicked and hide it on exit, and blank tiles are
 * invisible and unclickable.
 */
using UnityEngine;

public class LevelButton : MonoBehaviour {

    public Material lockedMaterial;

    private GameObject gameMan;
    private GameObject mainMenu;

    private Material unlockedMaterial;
   
    private int level;

    private bool locked;

    private Vector3 scale;



	// Use this for initialization
	void Start()
	{
        locked = false;
		// The starting material is saved so SetUnlock can restore it after SetLock swaps in
		// lockedMaterial.
		unlockedMaterial = renderer.material;
		scale = transform.localScale;
		mainMenu = GameObject.Find("MainMenu");
	}
	
	// Update is called once per frame
	void Update()
	{
        if (! gameMan)
        {
            gameMan = GameObject.Find("GameManager");
        }
	}
	
	void OnMouseOver()
	{
       if (! locked)
       {
    		transform.localScale = scale*1.1f;
       }

       if (! mainMenu.GetComponent<MainMenu>().GetMouseLock())
		{
			if (Input.GetMouseButton(0) && ! locked)
			{
				gameMan.GetComponent<ButtonClick>().PlayClick();

				// A level of 0 plays the click but loads nothing, yet still sets the mouse lock
				// below.
				if (level != 0)
				{
					Application.LoadLevel(level);
				}

				// Setting the menu's mouse lock makes this tile and any other tile or back button
				// that checks GetMouseLock ignore further clicks.
				mainMenu.GetComponent<MainMenu>().SetMouseLock(true);
			}

            if (Input.GetMouseButton(0) && locked)
            {
                
                gameMan.GetComponent<GameManager>().ActivateLevelPurchaseFullGame();
            }
        }

    }
	
	void OnMouseExit()
    {		
    	transform.localScale = scale;
    	if (locked)
    	{
    		gameMan.GetComponent<GameManager>().DeactivateLevelPurchaseFullGame();
    	}
    }
    
    public void SetLevel(int inLevel)
    {
    	level = inLevel;
    }

    public int GetLevel()
    {
        return level;
    }
    
    public void SetLock()
    {
    	renderer.material = lockedMaterial;
        locked = true;
    }
    
    public void SetUnlock()
    {
    	renderer.material = unlockedMaterial;
    	renderer.enabled = true;
    	collider.enabled = true;
        locked = false;
    }
    
    /// <summary>
    /// Disabling the collider stops all mouse events, so a blank tile neither grows nor reacts
    /// until SetUnlock turns it back on.
    /// </summary>
    public void SetBlank()
    {
    	renderer.enabled = false;
    	collider.enabled = false;
    }

}

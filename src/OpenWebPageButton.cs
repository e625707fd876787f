/*
 * Opens the configured url when clicked: the button grows by 10% on hover, and a left press plays
 * the click sound, sets the MainMenu mouse lock and calls Application.OpenURL.
 */
using UnityEngine;

public class OpenWebPageButton : MonoBehaviour {

    public string url;

    private GameObject gameMan;
    private GameObject mainMenu;
    private Vector3 scale;

    // Use this for initialization
    void Start()
    {
        mainMenu = GameObject.Find("MainMenu");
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
        // The press is ignored while the lock is set, so holding the button down does not open the
        // page again on later frames.
        if (Input.GetMouseButton(0) && !mainMenu.GetComponent<MainMenu>().GetMouseLock())
        {
            gameMan.GetComponent<ButtonClick>().PlayClick();
            mainMenu.GetComponent<MainMenu>().SetMouseLock(true);
            Application.OpenURL(url);
        }
    }

    void OnMouseExit()
    {
        transform.localScale = scale;
    }
}

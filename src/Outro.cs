/*
 * Runs the outro as numbered screens starting at 1, advancing through SwitchScreen on each left
 * press on this object, with mouseDown limiting it to one screen per press until OnMouseUp.
 */
using UnityEngine;

public partial class Outro : MonoBehaviour {
    private const float SCREEN_SWITCH_TIME = 0.333f;
    private const float SCREEN_FADE_TIME_FACTOR = 0.667f;

    private GameObject narrShow;
	private GameObject narrFade;
    private GameObject playerProfile;
	private GameObject nextButton;
	private GameObject gameMan;
	private bool fadeIn;
	private bool pause;
	private float screenSwitchTimer;
	private bool mouseDown;
    private int currentScreen;

    // Use this for initialization
    void Start()
    {
        playerProfile = GameObject.Find("PlayerProfile");
        nextButton = GameObject.Find("NextButton");
        fadeIn = false;
        pause = false;
        screenSwitchTimer = 0f;
        gameMan = GameObject.Find("GameManager");
        currentScreen = 1;
    }

	void OnMouseOver () {
        if (Input.GetMouseButton(0) && !mouseDown)
        {
            // Clicks on the outro itself do nothing on screens 10, 25 and 33, but the latch is
            // still set.
            if (currentScreen != 10 && currentScreen != 25 && currentScreen != 33)
            {
                SwitchScreen();
            }
            mouseDown = true;
        }
    }

    void OnMouseUp()
    {
        mouseDown = false;
    }

    public void Skip()
    {
        // For screens 0–32, Skip writes LAST_SCREEN into the PlayerProfile's narrative screen, not
        // into currentScreen; SwitchScreen runs in every case.
        if (currentScreen >= 0 && currentScreen <= 32)
        {
            playerProfile.GetComponent<PlayerProfile>().SetCurrentNarrScreen(LAST_SCREEN);
        }
        SwitchScreen();
    }
}

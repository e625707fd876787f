/*
 * Drives a sequence of numbered narrative screens, starting at screen 1. Start hides the next and
 * skip button renderers. A left press on this object advances through SwitchScreen, and the
 * mouseDown latch limits it to one screen per press until OnMouseUp. The Next and Skip buttons
 * forward their clicks here.
 */
using UnityEngine;

public partial class Narrative : MonoBehaviour {

    private const float SCREEN_SWITCH_TIME = 0.333f;
    private const float SCREEN_FADE_TIME_FACTOR = 0.667f;
	private GameObject narrShow;
	private GameObject narrFade;
    private GameObject playerProfile;
	private GameObject nextButton;
	private GameObject skipButton;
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
        skipButton = GameObject.Find("SkipButton");
        nextButton.renderer.enabled = false;
        skipButton.renderer.enabled = false;
        fadeIn = false;
        pause = false;
        screenSwitchTimer = 0f;
        gameMan = GameObject.Find("GameManager");
        currentScreen = 1;
    }

	void OnMouseOver () {
        if (Input.GetMouseButton(0) && !mouseDown)
        {
            // Clicks on the narrative itself do nothing on screens 6, 14, 28 and 39, but the latch
            // is still set.
            if (currentScreen != 6 && currentScreen != 14 && currentScreen != 28 && currentScreen != 39)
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
        // Outside 0–38 (for example, already on 39) currentScreen stays as it is, but SwitchScreen
        // still runs.
        if (currentScreen >= 0 && currentScreen <= 38)
        {
            currentScreen = LAST_SCREEN;
        }
        SwitchScreen();
	}
}

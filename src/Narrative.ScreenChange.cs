using UnityEngine;

public partial class Narrative : MonoBehaviour {

    private const int LAST_SCREEN = 39;

    // Update is called once per frame
    void Update()
    {
        // The first screen fades in when the story opens.
        if (!narrShow)
        {
            ShowScreen();
        }

        // While a change runs, a further click does nothing.
        if (pause)
        {
            screenSwitchTimer -= Time.deltaTime;
            if (screenSwitchTimer <= 0f)
            {
                pause = false;
            }
        }

        if (narrFade && !Fade(narrFade, -SCREEN_FADE_TIME_FACTOR))
        {
            narrFade.renderer.enabled = false;
            narrFade = null;
        }

        if (fadeIn && !Fade(narrShow, SCREEN_FADE_TIME_FACTOR))
        {
            fadeIn = false;
            // The buttons show once the first screen is in.
            nextButton.renderer.enabled = true;
            skipButton.renderer.enabled = true;
        }
    }

    public void Next()
    {
        SwitchScreen();
    }

    /// <summary>
    /// Moves on one screen: the screen shown fades out and the next fades in. Past the last
    /// screen the main menu loads.
    /// </summary>
    void SwitchScreen()
    {
        if (currentScreen >= LAST_SCREEN)
        {
            Application.LoadLevel(1);
            return;
        }
        if (pause)
        {
            return;
        }
        // A screen still fading out from the change before goes at once.
        if (narrFade)
        {
            narrFade.renderer.enabled = false;
        }
        narrFade = narrShow;
        currentScreen++;
        ShowScreen();
    }

    void ShowScreen()
    {
        narrShow = GameObject.Find("NarrScreen" + currentScreen);
        narrShow.renderer.enabled = true;
        Color col = narrShow.renderer.material.color;
        narrShow.renderer.material.color = new Color(col.r, col.g, col.b, 0f);
        fadeIn = true;
        pause = true;
        screenSwitchTimer = SCREEN_SWITCH_TIME;
        playerProfile.GetComponent<PlayerProfile>().SetCurrentNarrScreen(currentScreen);
    }

    /// <summary>
    /// Moves the screen's alpha one frame at rate per second, as MainMenuFade fades. Returns false
    /// once the alpha has reached 0 or 1. The outro fades its screens with it too.
    /// </summary>
    public static bool Fade(GameObject screen, float rate)
    {
        Color col = screen.renderer.material.color;
        float alpha = Mathf.Clamp(col.a + rate * Time.deltaTime, 0f, 1f);
        screen.renderer.material.color = new Color(col.r, col.g, col.b, alpha);
        return alpha > 0f && alpha < 1f;
    }
}

using UnityEngine;

public partial class Outro : MonoBehaviour {

    private const int LAST_SCREEN = 33;

    // Update is called once per frame
    void Update()
    {
        // The first screen fades in when the outro opens.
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

        if (narrFade && !Narrative.Fade(narrFade, -SCREEN_FADE_TIME_FACTOR))
        {
            narrFade.renderer.enabled = false;
            narrFade = null;
        }

        if (fadeIn && !Narrative.Fade(narrShow, SCREEN_FADE_TIME_FACTOR))
        {
            fadeIn = false;
        }
    }

    public void Next()
    {
        SwitchScreen();
    }

    /// <summary>
    /// Moves on one screen from the one PlayerProfile holds, so that Skip's 33 takes effect. Past
    /// the last screen the main menu loads.
    /// </summary>
    void SwitchScreen()
    {
        currentScreen = playerProfile.GetComponent<PlayerProfile>().GetCurrentNarrScreen();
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
        narrShow = GameObject.Find("OutroScreen" + currentScreen);
        narrShow.renderer.enabled = true;
        Color col = narrShow.renderer.material.color;
        narrShow.renderer.material.color = new Color(col.r, col.g, col.b, 0f);
        fadeIn = true;
        pause = true;
        screenSwitchTimer = SCREEN_SWITCH_TIME;
        playerProfile.GetComponent<PlayerProfile>().SetCurrentNarrScreen(currentScreen);
    }
}

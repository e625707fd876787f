/*
 * Fades the object's material from opaque to transparent after load, then disables the renderer.
 */
using UnityEngine;

public class MainMenuFade : MonoBehaviour {

	private GameObject gameMan;
    private float alpha;

    private const float SCREEN_FADE_TIME_FACTOR = 0.667f;

    // Use this for initialization
    void Start () 
    {
        gameMan = GameObject.Find("GameManager");
        alpha = 1f;
	}
	
	// Update is called once per frame
	void Update () 
    {
        if (renderer.enabled)
        {
            if (alpha > 0)
            {
                // At 0.667 alpha per second, the fade from 1 to 0 takes about 1.5 seconds.
                alpha -= Time.deltaTime * SCREEN_FADE_TIME_FACTOR;
                
                // The clamp keeps the last frame's alpha at exactly 0 rather than negative.
                if (alpha < 0f)
                {
                    alpha = 0f;
                }
                renderer.material.color = new Color(renderer.material.color.r,
                                                    renderer.material.color.g,
                                                    renderer.material.color.b,
                                                    alpha);
            }
            else
            {
                // Once the renderer is disabled, the check above fails and Update does nothing
                // more.
                renderer.enabled = false;
            }
        }
	}
}

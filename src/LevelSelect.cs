/*
 * Level-select hotspot: while hovered and unlocked, its tint alpha pulses and a click loads the
 * scene whose build index is the object's name; on exit it hides and resets.
 */
using UnityEngine;

public class LevelSelect : MonoBehaviour {

    public int unlocked;
    private float timer;
    private float MaxTime = 2f;
    private bool decreasing;
    private Color col;

    // Use this for initialization
    void Start () {
        decreasing = false;
    }
	
	// Update is called once per frame
	void Update () {

    }

    void OnMouseOver()
    {
        // The hotspot is active once the profile's levelsBeaten reaches the unlocked threshold.
        if (GameObject.FindGameObjectWithTag("PProfile").GetComponent<PlayerProfile>().levelsBeaten >= unlocked)
        {
            renderer.enabled = true;


            if (!decreasing)
            {
                timer = timer + Time.deltaTime;
            }
            if (decreasing)
            {
                timer = timer - Time.deltaTime;
            }
            // With MaxTime 2, alpha is timer/8. It rises until alpha reaches 0.3 (timer 2.4 s),
            // then falls until timer drops to 0 or below.
            if (1f * (timer / MaxTime) * 0.5f <= 0.0f)
            {
                decreasing = false;
            }
            if (1f * (timer / MaxTime) * 0.25f >= 0.3f)
            {
                decreasing = true;
            }

            col = renderer.material.GetColor("_TintColor");
            renderer.material.SetColor("_TintColor", new Color(col.r, col.g, col.b, 1f * (timer / MaxTime) * 0.25f));

            if (Input.GetMouseButton(0))
            {
               // The name must parse as an integer. For example, an object named "3" loads scene
               // 3.
               Application.LoadLevel(int.Parse(name));
              
            }

        }
        else if (Input.GetMouseButton(0)){
            Debug.Log("Can't Load Level");
        }

    }

    void OnMouseExit()
    {
        // Resetting timer makes the next hover start fully transparent.
        renderer.enabled = false;
        timer = 0;
    }

}

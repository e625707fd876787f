/*
 * Holds the horizontal position of the section strip and the current section number. Arrow buttons
 * call SetTargetX and section minis call MiniSetSection to set a target x, and Update eases the
 * strip toward it. Update also shows or hides the arrows based on currentSection. When ios is
 * true, a velocity-driven mode runs instead, moving the strip by drag speed between xMin and xMax.
 */
using UnityEngine;

public class SectionSlide : MonoBehaviour {

    private const float VELOCITY_DECAY = 0.01f;
    private const float SLIDE_SPEED = 1f;
    private const float VELOCITY_MAX = 15f;
    private const float CLOSE_ENOUGH = 0.1f;
    private const float X_MOVEMENT = 8.5f;
    /// <summary>
    /// The right arrow is hidden once currentSection reaches this value.
    /// </summary>
    private const int LAST_SECTION = 9;

    private float xMin;
    private float xMax;
    private float velocity;
    private bool stopped;
    private float stopX;
    private bool ios;
    private float xTarget;
    /// <summary>
    /// The press latch for SetTargetX is set on the first call and cleared only through OnMouseUp,
    /// so a held arrow steps just once.
    /// </summary>
    private bool mouseDown;
    private GameObject leftArrow;
    private GameObject rightArrow;
    private int currentSection;

    // Use this for initialization
    void Start()
    {
        xMax = 27f;
        xMin = -32f;
        xTarget = transform.position.x;
        stopped = false;
        ios = false;
        currentSection = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // The left arrow shows once the slider is past section 1, and the right arrow hides on the
        // last section.
        if (!leftArrow || !rightArrow)
        {
            // The lookups repeat until both arrows exist, and arrow visibility is set only in
            // later frames.
            leftArrow = GameObject.Find("SectionLeftArrow");
            rightArrow = GameObject.Find("SectionRightArrow");
        }
        else
        {
            if (currentSection > 1)
            {
                leftArrow.GetComponent<SectionLeftArrowButton>().Activate();
            }
            else
            {
                leftArrow.GetComponent<SectionLeftArrowButton>().Deactivate();
            }
            if (currentSection < LAST_SECTION)
            {
                rightArrow.GetComponent<SectionRightArrowButton>().Activate();
            }
            else
            {
                rightArrow.GetComponent<SectionRightArrowButton>().Deactivate();
            }
        }
        if (ios)
        {
            float tempX = transform.position.x;
            if (stopped)
            {
                float dist = Mathf.Abs(tempX - stopX);
                // Moving more than 0.5 away from the stop point re-arms the stop check, so the
                // strip is not caught again at the point it was just released from.
                if (dist > 0.5f)
                {
                    stopped = false;
                }
            }
            if (velocity != 0 && !stopped)
            {
                // Narrow windows near x = 18 and x = 10 halt a moving strip there.
                if ((tempX > 17.85f && tempX < 18.05f) || (tempX > 9.9869999f && tempX < 10.187f))//18, 10
                {
                    velocity = 0f;
                    stopped = true;
                    stopX = transform.position.x;
               }
            }
            if (velocity < 0)
            {
                if (velocity < -VELOCITY_MAX)
                {
                    velocity = -VELOCITY_MAX;
                }
                if (tempX > xMin)
                {
                    tempX += velocity * SLIDE_SPEED * Time.deltaTime;
                    transform.position = new Vector3(tempX, transform.position.y, transform.position.z);
                    // Decay moves velocity 0.01 toward zero each frame, regardless of frame time.
                    velocity += VELOCITY_DECAY;
                }
                else
                {
                    velocity = 0f;
                }
            }
            else if (velocity > 0)
            {
                if (velocity > VELOCITY_MAX)
                {
                    velocity = VELOCITY_MAX;
                }
                if (tempX < xMax)
                {
                    tempX += velocity * SLIDE_SPEED * Time.deltaTime;
                    transform.position = new Vector3(tempX, transform.position.y, transform.position.z);
                    velocity -= VELOCITY_DECAY;
                }
                else
                {
                    velocity = 0f;
                }
            }
        }
        else
        {
            if (transform.position.x != xTarget)
            {
                Vector3 newPosition = new Vector3(xTarget, transform.position.y, transform.position.z);
                // Each frame covers deltaTime × 3 of the remaining gap, about 5% at 60 fps, so
                // moving from 0 toward 8.5 the first step is roughly 0.43.
                transform.position = Vector3.Lerp(transform.position, newPosition, Time.deltaTime * 3f);
                float dist = Mathf.Abs(transform.position.x - xTarget);
                // Snapping once within 0.1 ends the easing, because the lerp on its own only ever
                // approaches the target.
                if (dist < CLOSE_ENOUGH)
                {
                    transform.position = newPosition;
                }
            }
        }
    }

    void OnMouseDrag()
    {
        if (ios)
        {
            if (Input.GetMouseButton(0))
            {
                // Holding still while dragging zeroes the velocity, and moving adds the axis
                // delta, so faster drags build more speed.
                if (Input.GetAxis("Mouse X") == 0)
                {
                    velocity = 0;
                }
                else
                {
                    velocity += Input.GetAxis("Mouse X");
                }
            }
        }
    }

    public void SetVelocity(float inVelocity)
    {
        velocity = inVelocity;
    }

    public void IncVelocity(float inVelocity)
    {
        velocity += inVelocity;
    }

    public void SetTargetX(int direction) {
        if (!mouseDown) {
            mouseDown = true;
            float dist = Mathf.Abs(transform.position.x - xTarget);
            // The strip only steps when it has settled on its target; a press during a slide
            // instead jumps straight to the current target.
            if (dist < 0.0001f) {
                if (direction == -1)
                {
                    // For example, at x = 10 with direction -1 the target becomes 1.5 and
                    // currentSection goes from 1 to 2. No step is taken within 0.1 of xMin or
                    // xMax.
                    if (transform.position.x > xMin + CLOSE_ENOUGH)
                    {
                        xTarget = transform.position.x - X_MOVEMENT;
                        currentSection -= direction;
                    }
                }
                else
                {
                    if (transform.position.x < xMax - CLOSE_ENOUGH)
                    {
                        xTarget = transform.position.x + X_MOVEMENT;
                        currentSection -= direction;
                    }
                }
            }
            else
            {
                transform.position = new Vector3(xTarget, transform.position.y, transform.position.z);
            }
        }
    }

	public void OnMouseUp() {
        mouseDown = false;
	}

	public void MiniSetSection(float xPos, int section) {
		// Reselecting the current section changes nothing, and the mouse latch is not checked
		// here.
		if (section != currentSection) {
            xTarget = xPos;
            currentSection = section;
        }
	}
}

/*
 * Orbits this object around obj while the background's RotatePlane reports rotation or the middle
 * mouse button is held. Mouse movement updates the yaw x and the pitch y, pitch is clamped to ±90
 * degrees, and the object is placed at a rotated offset from obj. getRotating and getRotation
 * expose this state to other components.
 */
using UnityEngine;

public class NewRotation : MonoBehaviour {
	
	public Transform obj;
	private float distance = 1.0f;
	private RaycastHit hit;
	private bool rotating;
    private bool showOffSides;
    private Quaternion rotation;

    private float xSpeed = 250.0f;
    private float ySpeed = 120.0f;
    
    private float yMinLimit = -90f;
    private float yMaxLimit = 90f;

    private float x;
    private float y;
    private bool initialRotations;
    private GameObject bg;
    private bool canRotate;

    public bool getRotating()
    {
        return rotating;
    }

    public Quaternion getRotation()
    {
        return rotation;
    }

	// Use this for initialization
	void Start () {
        Vector3 angles = transform.eulerAngles;
        x = angles.y;
        y = angles.x;
		rotating = false;
        showOffSides = false;
        initialRotations = true;
        bg = GameObject.Find("BackgroundUI");
	}

	void LateUpdate () {
        if (bg.GetComponent<RotatePlane>().GetRotate() || Input.GetMouseButton(2))
        {
            rotating = true;

			// Runs only on the first rotating frame after Start: it hides the Level's show-off
			// sides, resyncs x and y from the current angles, and decides once whether rotation is
			// allowed, which it is not for a one-sided level.
			if (initialRotations)
			{
				initialRotations = false;
                GetComponent<Level>().SetShowOffSides(false);
				Vector3 angles = transform.eulerAngles;
				x = angles.y;
				y = angles.x;
                canRotate = true;
                if (GetComponent<Level>().GetOneSided())
                {
                    canRotate = false;
                }
            }
            if (obj && canRotate)
            {
                // Each unit of mouse axis turns yaw by 250 × 0.02 = 5 degrees and pitch by 120 ×
                // 0.02 = 2.4 degrees.
                x += Input.GetAxis("Mouse X") * xSpeed * 0.02f;
                y -= Input.GetAxis("Mouse Y") * ySpeed * 0.02f;

                y = ClampAngle(y, yMinLimit, yMaxLimit);

                rotation = Quaternion.Euler(y, x, 0);
                Vector3 position = rotation * new Vector3(-0.06848729f, 0, -distance) + obj.position;
                transform.rotation = rotation;
                transform.position = position;
            }
        }
        else
        {
            rotating = false;
        }
	}
	
	static float ClampAngle (float angle, float min, float max) {
		// Wraps by 360 once before clamping, e.g. -370 becomes -10, which already lies inside
		// [-90, 90].
		if (angle < -360)
			angle += 360;
		if (angle > 360)
			angle -= 360;
		return Mathf.Clamp (angle, min, max);
	}
}

/*
 * Pins this object's rigidbody in place by freezing rotation and all three position axes in Start,
 * then writes the same constraints again every frame, so any code that relaxes them is overridden
 * by the next Update.
 */
using UnityEngine;

public class NewMovement : MonoBehaviour {
	
	private Vector3 screenPoint;
	private Vector3 offset;
	private bool selected;
    private bool mouseDown;
	
	// Use this for initialization
	void Start () {
		selected = false;
        mouseDown = false;
        rigidbody.constraints = RigidbodyConstraints.FreezeRotation |
                                RigidbodyConstraints.FreezePositionX |
                                RigidbodyConstraints.FreezePositionY |
                                RigidbodyConstraints.FreezePositionZ;
	}
	
	// Update is called once per frame
	void Update () {
        rigidbody.constraints = RigidbodyConstraints.FreezeRotation |
                                RigidbodyConstraints.FreezePositionX |
                                RigidbodyConstraints.FreezePositionY |
                                RigidbodyConstraints.FreezePositionZ;
	}
}

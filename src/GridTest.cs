/*
 * Lets a tile be dragged by the left mouse at its own depth, snapped to one axis once it enters an
 * XAxis or YAxis trigger, and turned by a right click. A 3-second timer limits turning, and
 * touching another Tile freezes its rigidbody.
 */
using UnityEngine;

public class GridTest : MonoBehaviour {
	
	public tileType type;
	
	private Vector3 screenPoint;
	private Vector3 offset;
	private GameObject face;
	
	float rotateTimer;
	
	Vector3 yLockCoord;
	Vector3 xLockCoord;
	Quaternion rotation;
	
	bool YLocked;
	bool XLocked;
	
	bool turnable;
	
	
	
	// Use this for initialization
	void Start () 
	{
		YLocked = false;
		XLocked = false;
		
		turnable = false;
		
		
		// The tile cannot be turned in its first 3 seconds, because OnMouseOver needs the timer
		// below zero.
		rotateTimer = 3.0f;
		
		yLockCoord = new Vector3(0,0,0);
		xLockCoord = new Vector3(0,0,0);
		
		rotation = Quaternion.identity;
	}
	
	// Update is called once per frame
	void Update () 
	{
		rotateTimer -= Time.deltaTime;
		
		if(rotateTimer < 0 && turnable == false)
		{
			turnable = true;
		}
		
		
	}

	void OnMouseOver()
	{
		// A right click over the tile rotates it by 90 degrees at most once every 3 seconds.
		// OnMouseDown comes for the left button only.
		if(Input.GetMouseButton(1) && rotateTimer < 0) //right mouse button
		{
			Debug.Log("rotating");
			transform.Rotate(Vector3.up, 90.0f);
			rotateTimer = 3.0f;
			turnable = false;
		}
	}

	void OnMouseDown()
	{
		screenPoint = Camera.main.WorldToScreenPoint(transform.position);
		// The gap between the tile and the cursor's world point at the tile's screen depth is
		// kept, so the tile moves with the cursor without jumping its centre onto it.
		offset = transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

	}


	void OnMouseDrag()
	{

		if(Input.GetMouseButton(0) && YLocked == false && XLocked == false)
		{
			Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
			Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;

			transform.position = curPosition;
			
		}

		// On the XAxis line only x follows the mouse; y and z stay at the trigger's position.
		if(Input.GetMouseButton(0) && YLocked == true)
		{

			Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
			Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
			
			transform.position = new Vector3(curPosition.x, yLockCoord.y, yLockCoord.z);

		}

		// On the YAxis line only y and z follow the mouse; x stays at the trigger's x.
		if(Input.GetMouseButton(0) && XLocked == true)
		{

			Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
			Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
			
			transform.position = new Vector3(xLockCoord.x, curPosition.y, curPosition.z);

		}

	}




	void OnTriggerEnter(Collider collision)
	{
		GameObject triggerCollision = collision.gameObject;
			
		// Entering one axis trigger clears the other lock, so at most one lock is set at a time.
		if(triggerCollision.tag == "XAxis")
		{
			XLocked = false;
			
			yLockCoord.y = triggerCollision.transform.position.y;
			yLockCoord.z = triggerCollision.transform.position.z;

			YLocked = true;

			
		}
		
		if(triggerCollision.tag == "YAxis")
		{
			YLocked = false;
			
			xLockCoord.x = triggerCollision.transform.position.x;
			xLockCoord.z = triggerCollision.transform.position.z;

			XLocked = true;
			
		}
	}
	
	void OnCollisionEnter(Collision collision)
	{
		if(collision.gameObject.tag == "Tile")
		{
			// Touching any object tagged Tile freezes this tile's rigidbody in position and
			// rotation.
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			
		}
		
		
	}
	
	
}

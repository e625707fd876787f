/*
 * Controls one puzzle tile on a six-faced board: Update handles per-frame state, hovering selects
 * or rotates the tile, dragging slides it along one axis, and releasing glides it back.
 * OnMouseOver sets the click flags and the screen depth that OnMouseDrag needs, so a drag relies
 * on hover having run first. Drag limits come from the face's 16-slot stateArray, a 4x4 grid
 * numbered row by row where nonzero means occupied. The tile scans outward to the nearest occupied
 * slot in each direction, then RotateBoundTile re-expresses those slots for the face and the
 * camera yaw. OnMouseUp sets slidePos and letGo, and Update then lerps the tile toward slidePos
 * until it arrives. rotateTile turns the tile a quarter, cycles tileID within fixed ranges, and
 * blocks board rotation until the rotate buttons are released.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;

using System;

/// <summary>
/// Both MonoBehaviour callbacks and other scripts read and write the shared fields below, so a
/// change to one flag can affect hover, drag, release and Update together.
/// </summary>
public class Tile : MonoBehaviour {
	
	// tile color, locked in turning state, tile type, player selected this tile state
	private const float TILE_CLICK_DISTANCE = 0.025f;// this is the distance where the mouse will no longer move the tile
	/// <summary>
	/// Rotation speed, drag bounds and slide timing are tuned by these constants.
	/// </summary>
	private const float ROTATE_TIME			= 0.13f;
	private const float TILE_BOUND 			= 0.23f;// the first tile can go, the top bound
	/// <summary>
	/// Bounds start at plus or minus TILE_BOUND and move inward by one TILE_WIDTH for each slot
	/// between the edge and a blocking tile.
	/// </summary>
	private const float TILE_WIDTH			= 0.15f;// width of each tile, each bound
	/// <summary>
	/// Subtracted from both bounds of a pair just before a drag along world x is tested.
	/// </summary>
	private const float X_ADJ 				= 0.06848729f;
	private const float BOUND_BUFFER		= 0.06f;// general offset 
	/// <summary>
	/// Per-axis tolerance used when counting how many axes separate the tile from its snap target.
	/// </summary>
	private const float CLOSE_ENOUGH		= 0.01f;
	/// <summary>
	/// Seconds the slide sound keeps playing after the last frame in which the dragged tile moved.
	/// </summary>
	private const float SLIDE_NOISE_DELAY	= 0.2f;
	public	GameObject			glowPB;			// glow particle bursts
	public tileType type;
	public tileColor color;
	public warpColor warpColor;
	
	/// <summary>
	/// locationID is this tile's 1–16 slot on its face and drives the blocking scans. tileID is
	/// advanced and wrapped by rotateTile and tested by IsCross.
	/// </summary>
	public int locationID, tileID, originalTileID, adjustedLocation, projectedPath, warpLocation;
	public Quaternion 			localOffset;
	public AudioClip            placed;
	public Material             gate;
	public GameObject			pathFill;
	
	/// <summary>
	/// Queue of entry directions: SetDirectionIn appends to the back and GetDirectionIn reads from
	/// the front. Start replaces it with an empty list.
	/// </summary>
	public List<pathDirection>	directionIn;
	
	/// <summary>
	/// selected is true while the left button is held over the tile. Update zeroes the rigidbody's
	/// motion whenever it is false, and the drag step moves the tile only while it is true.
	/// </summary>
	public bool selected, unMoved;
	public bool warped;
	
	/// <summary>
	/// Pulse value for start and end tiles, which Update keeps within 0.5 to 1.0. tileGlowDir is
	/// the sign of its change, +1 or -1.
	/// </summary>
	float						tileGlowTimer = 0.5f;
	int							tileGlowDir   = 1;

	
	//extra variables for tile functionality
	bool lockedInPlace, raised, turnable;

	GameObject glow;
	RaycastHit hit;

	Vector3 velocity = Vector3.zero;
	/// <summary>
	/// Screen-space position of the tile. Its z gives the depth that turns mouse pixels into a
	/// world point during a drag.
	/// </summary>
	Vector3 screenPoint;
	Vector3 offset;
	Transform face;
	/// <summary>
	/// Position recorded at Start. OnMouseUp makes it the return target for the glide.
	/// </summary>
	public Vector3		oldPos;
	/// <summary>
	/// Target that Update lerps toward while letGo is set. OnMouseUp and SetSlidePos write it.
	/// </summary>
	Vector3				slidePos = Vector3.zero;
	/// <summary>
	/// Rotation cooldown: rotateTile sets it to 0.25 s and Update counts it down. Hover rotates the
	/// tile only once it is at or below zero.
	/// </summary>
	float rotateTimer;
	
	Vector3 yLockCoord;
	Vector3 xLockCoord;
	float rotationZ;
	bool YLocked, XLocked;
	
	/// <summary>
	/// Mouse pixel positions from this drag frame and the previous one. Their difference chooses
	/// the drag axis.
	/// </summary>
	Vector2 curMousePosition, lastMousePosition;
	/// <summary>
	/// When all three locks are true, no axis has been chosen yet. The drag clears one lock to
	/// choose its axis. clicked marks a press in progress, and justClicked makes the first drag
	/// frame seed lastMousePosition so that its delta is zero.
	/// </summary>
	bool    xLock, yLock, zLock, clicked, justClicked, playClick;
	
	/// <summary>
	/// backUI is looked up by name when it is missing. Its RotatePlane component controls
	/// whole-board rotation and is dereferenced every frame.
	/// </summary>
	GameObject	            backUI, solveObj;
	float                   clickTime;
			 /// <summary>
			 /// letGo is set on release and cleared when the tile reaches slidePos or is pressed
			 /// again.
			 /// </summary>
			 bool           letGo;
			 /// <summary>
			 /// Set by rotateTile and cleared only when the rotate buttons are released, so holding
			 /// the gesture gives a single quarter turn.
			 /// </summary>
			 bool           rotateLock;
	
	public Quaternion       originalRotation;
	
	/// <summary>
	/// Tile position at the end of the previous drag frame, compared against the current position
	/// to decide whether the slide sound plays.
	/// </summary>
	Vector3	lastPosition;
	float	slideNoiseTimer;
	/// <summary>
	/// True while Update is gliding the tile, which keeps Update from pausing the slide sound.
	/// </summary>
	bool	slidingIntoPlace;
	
	/// <summary>
	/// Resets the interaction state and applies the glow and material settings for the tile's type.
	/// </summary>
	void Start () {
		selected = false;
		unMoved = true;
		YLocked = false;
		XLocked = false;
		turnable = false;
		lockedInPlace = false;
		rotateTimer = 0;
		yLockCoord = new Vector3(0,0,0);
		xLockCoord = new Vector3(0,0,0);
		// oldPos and slidePos both start at the spawn position, so Update leaves the tile alone
		// until a release and the first release returns it here.
		oldPos = transform.position;
		slidePos = transform.position;
		if(type == tileType.warp)
			ColorWarp();
		// GetComponentInChildren returns null when no CustomGlow child exists, so a tile without
		// one throws here.
		glow = GetComponentInChildren<CustomGlow>().gameObject;
		ColorGlow();
		adjustedLocation = 0;
		warped = false;
		velocity = Vector3.zero;
		
		xLock = yLock = zLock = true;
		playClick = false;
		// The gate material is assigned first, and the tint at the later gate branch then changes
		// that material's red and blue to 0.75, keeping its green and alpha.
		if (type == tileType.gate)
			renderer.material = gate;
		
		// Any list assigned in the inspector is discarded here.
		directionIn = new List<pathDirection>();
		
		backUI			= GameObject.Find( "BackgroundUI" );
		clickTime		= 0;
		
		if(type == tileType.gate)
			renderer.material.color = new Color( 0.75f, renderer.material.color.g, 0.75f, renderer.material.color.a );
		rotateLock	= false;
		
		lastPosition		= Vector3.zero;
		slideNoiseTimer		= 0;
		slidingIntoPlace	= false;
	}
	
	/// <summary>
	/// Runs every frame for every tile. It handles sound, fixed-tile glow pulses, the rotation
	/// cooldown, the glide after release and re-enabling board rotation.
	/// </summary>
	void Update()
	{
		// Update re-fetches backUI whenever it is missing, because it dereferences backUI when
		// re-enabling board rotation later each frame.
		if( backUI == null )
			backUI = GameObject.Find( "BackgroundUI" );
		
		// Counts the slide-sound hold time down to zero and clamps it so it never goes negative.
		if( slideNoiseTimer > 0 )
		{
			slideNoiseTimer -= Time.deltaTime;
			if( slideNoiseTimer < 0 )
				slideNoiseTimer = 0;
		}
		
		// The mute state mirrors GameManager.muteSounds every frame. The two checks are exclusive,
		// so exactly one of them applies.
		if( GameObject.FindGameObjectWithTag("GameManager").GetComponent<GameManager>().muteSounds )
			audio.mute = true;
		
		if( !GameObject.FindGameObjectWithTag("GameManager").GetComponent<GameManager>().muteSounds )
			audio.mute = false;
		
		// Gate, start and end tiles are fixed in place and can't be dragged or rotated.
		if(type == tileType.gate || type == tileType.start || type == tileType.end)
		{
			// Setting lockedInPlace makes OnMouseOver and OnMouseDrag skip these tiles. The
			// constraints freeze every position axis and rotation.
			lockedInPlace = true;
			rigidbody.constraints = RigidbodyConstraints.FreezeRotation
		 						  |	RigidbodyConstraints.FreezePositionX
						          | RigidbodyConstraints.FreezePositionY
						          | RigidbodyConstraints.FreezePositionZ;
			if(type == tileType.start || type == tileType.end)
			{
				// The glow timer sweeps between 0.5 and 1.0 at a quarter of real time, which is
				// about 2 s per direction. End tiles fade their green and blue channels. Start
				// tiles add 0.25 to green and cap it at 1.0, so green pulses between 0.75 and 1.0.
				tileGlowTimer += Time.deltaTime / 4.0f * tileGlowDir;
				// Example: at 0.99 with a delta of 0.08, the timer gains 0.02 and reaches 1.01. It
				// is clamped to 1.0 and the direction flips to -1.
				if( tileGlowTimer >= 1.0f )
				{
					tileGlowDir		= -1;
					tileGlowTimer	= 1.0f;
				}
				if( tileGlowTimer <= 0.50f )
				{
					tileGlowDir		= 1;
					tileGlowTimer	= 0.50f ;
				}
				if(type == tileType.end)
				{
					// End tiles show (1, t, t), moving between (1, 0.5, 0.5) and white, while
					// keeping their alpha.
					float pulseValue  = tileGlowTimer;
					renderer.material.color = new Color( 1.0f, pulseValue, pulseValue, renderer.material.color.a );
				}
				if(type == tileType.start)
				{
					float pulseValue  = tileGlowTimer + 0.25f;
					if( pulseValue > 1.0f )
						pulseValue = 1.0f;
					renderer.material.color = new Color( renderer.material.color.r, pulseValue, renderer.material.color.b, renderer.material.color.a );
				}
			}
		}
		
		// The timer keeps decreasing while it is at or above zero, so it ends slightly negative.
		// turnable then switches on once.
		if(rotateTimer >= 0)
		{
			rotateTimer -= Time.deltaTime;
		}
		
		if(rotateTimer < 0 && !turnable)
		{
			turnable = true;
		}
		
		// Clearing velocities each frame keeps physics from drifting a tile that is not being
		// dragged.
		if( !selected )
		{
			rigidbody.velocity = Vector3.zero;
			rigidbody.angularVelocity = Vector3.zero;
		}
		
		//sneaky sneaky....
		if( transform.position != slidePos && letGo )
		{
			// Each frame covers 25% of the remaining gap. For example, a gap of 0.1 shrinks to
			// 0.075 and then to about 0.056. Unity's approximate Vector3 inequality ends the glide
			// once the gap is tiny, and the else branch then clears letGo.
			transform.position = Vector3.Lerp( transform.position, slidePos, 0.25f );
			slidingIntoPlace = true;
			
			if( !audio.isPlaying )
				audio.Play();
		}
		else
		{
			// Reached when the tile is at slidePos or no release is pending. The glide only runs
			// after OnMouseUp, and a new press cancels it.
			letGo			 = false;
			slidingIntoPlace = false;
		}
		
		//resets backUI rotation power
		if(!Input.GetMouseButton(1) && !(Input.GetMouseButton(0) && Input.GetKey(KeyCode.LeftControl)))
		{
			// Releasing both rotate gestures, the right button and Ctrl with the left button,
			// clears rotateLock and gives back the board rotation that rotateTile disabled.
			rotateLock = false;
			backUI.GetComponent<RotatePlane>().SetCanRotate( true );
		}
		
		// Pause keeps the clip's playback position, so the slide sound resumes where it stopped.
		if( !Input.GetMouseButton(0) && !slidingIntoPlace )
		{
			audio.Pause();
		}
	}
	
	/// <summary>
	/// Runs every frame the cursor is over the collider. It starts and ends clicks, applies
	/// rotation requests, and captures the depth used while dragging.
	/// </summary>
	void OnMouseOver()
	{
		if( backUI == null )
			backUI = GameObject.Find( "BackgroundUI" );
		
		if( solveObj == null )
			solveObj = GameObject.Find( "Solve" );
		
		if (!lockedInPlace)
		{			
			Vector3 direction = transform.position;
			direction = Vector3.Normalize(new Vector3(direction.x - 
			                                          Camera.main.transform.position.x,
			                                          transform.position.y - 
			                                          Camera.main.transform.position.y,
			                                          transform.position.z - 
			                                          Camera.main.transform.position.z));
			// Emission stays on while the cursor hovers, and OnMouseExit switches it off.
			if(particleEmitter)
				particleEmitter.emit = true;
			// Rotation is refused while the Level on the main camera reports that a run is active.
			bool isRunning = Camera.mainCamera.GetComponent<Level>().GetRun();
			if(Input.GetMouseButton(1) || (Input.GetMouseButton(0) && Input.GetKey(KeyCode.LeftControl)))
			{
				// A turn needs all of the following: the cooldown has expired, the tile is not a
				// cross, no run is active, no turn is being held, and the board is neither
				// rotating nor blocked from rotating.
				if(rotateTimer <= 0 && !lockedInPlace && type != tileType.cross && !isRunning && !rotateLock && !backUI.GetComponent<RotatePlane>().GetRotate() && backUI.GetComponent<RotatePlane>().GetCanRotate() )
				{
					rotateTile();
				}
			}
			
			// Pressing cancels any pending glide, so a tile can be caught mid-return.
			if(Input.GetMouseButton(0))
			{
				letGo = false;
				selected = true;
				
				Debug.DrawLine(transform.position, Camera.main.transform.position);
				// clicked is set once per press, and justClicked asks OnMouseDrag to reseed its
				// previous mouse position on the next frame.
				if (!clicked)
				{
					clicked = true;
					justClicked = true;
					clickTime	= Time.time;
				}
			}
			
			// Releasing deselects the tile and reopens the axis choice for the next drag.
			if (!Input.GetMouseButton(0))
			{
				selected = false;
				unMoved = false;
				xLock = yLock = zLock = true;
				clicked = false;
				justClicked	= false;
			}
			
			// raised simply follows selected.
			if(!raised && selected)
			{
				raised = true;
			}
			
			if (raised && !selected)
			{
				raised = false;
			}
			
				
			// The screen depth captured here is reused by OnMouseDrag so that mouse pixels map
			// onto the tile's own depth.
			screenPoint = Camera.main.WorldToScreenPoint(transform.position);
			offset = transform.position - Camera.main.ScreenToWorldPoint( new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		}
	}

	/// <summary>
	/// Each drag frame does the following: find the nearest occupied slots around the tile, turn
	/// them into world bounds for this face and camera yaw, choose an axis from the mouse delta,
	/// move along it within the bounds, then possibly snap and play sound.
	/// </summary>
	void OnMouseDrag()
	{
		if(!lockedInPlace)
		{
			curMousePosition = new Vector2( Input.mousePosition.x, Input.mousePosition.y );
			// The first drag frame of a press copies the current mouse position, so the delta is
			// zero and no axis is chosen yet.
			if( clicked && justClicked )
			{
				justClicked		 = false;
				lastMousePosition = curMousePosition;
			}
			
			if( clicked )
			{
				unMoved = false;
				
				Vector3 mouseScreenPos = new Vector3( Input.mousePosition.x, Input.mousePosition.y, screenPoint.z );
				
				Vector3 curPosition = Camera.main.ScreenToWorldPoint( mouseScreenPos );
				
				//test for drag range
				//offset X and offset Y
				float dist            = curMousePosition.x - lastMousePosition.x;
				// These deltas are screen pixels since the previous drag frame, because
				// lastMousePosition is overwritten at the end of every call.
				float distY           = curMousePosition.y - lastMousePosition.y;
			
				float distXAbs = Mathf.Abs (dist);
				float distYAbs = Mathf.Abs (distY);
				
				bool notFound = false;

				int leftLocked		= 0;
				int rightLocked		= 0;
				int upLocked		= 0;
				int downLocked		= 0;
				
				float upBound		= 0;
				float downBound		= 0;
				float leftBound		= 0;
				float rightBound	= 0;
				
				// Walks up one row at a time until it finds an occupied slot. Example: at slot 14,
				// with 10 and 6 empty and 2 occupied, the result is 2. If the walk passes row 1
				// (10, 6, 2, -2), the negative result is clamped to 0, meaning no blocker.
				if(locationID > 4)
				{
					upLocked = locationID - 4;
					bool stop = false;
					while(upLocked > 0 && !stop)
					{
						// stateArray is indexed by slot minus one and is looked up again through
						// the grandparent's name on each step.
						int tempState = GameObject.Find (transform.parent.parent.name).GetComponent<Face>().stateArray[upLocked - 1];
						
						if(tempState != 0)
							stop = true;
						else
							upLocked = upLocked - 4;
					}
				}
				else
				{
					upLocked = 0;
				}
				
				if(upLocked < 0)
					upLocked = 0;
				
				// The mirror of the upward scan. Example: at slot 3, with 7 empty and 11 occupied,
				// the result is 11. A walk past 16 becomes 0.
				if (locationID < 13)
				{
					downLocked = locationID + 4;
					bool stop = false;
					while(downLocked <= 16 && !stop)
					{
						int tempState = GameObject.Find (transform.parent.parent.name).GetComponent<Face>().stateArray[downLocked - 1];
						
						if(tempState != 0)
							stop = true;
						else
							downLocked = downLocked + 4;
					}
				}
				else
				{
					downLocked = 0;
				}
				
				if(downLocked > 16)
					downLocked = 0;
				
				
				// Slots with locationID % 4 == 1 are in the left column and have nothing to their
				// left. Otherwise the scan walks left until it finds an occupied slot or crosses
				// into the previous row. Example: at slot 7, with 6 and 5 empty, it reaches 4 (4 %
				// 4 == 0) and the result is 0.
				if((locationID % 4) == 1)
				{
					leftLocked = 0;
				}
				else
				{
					bool stop = false;
					leftLocked = locationID - 1;
					while(!stop)
					{
						if(leftLocked % 4 == 0)
						{
							leftLocked = 0;
							stop = true;
						}
						else
						{
							int tempState = GameObject.Find (transform.parent.parent.name).GetComponent<Face>().stateArray[leftLocked - 1];
							if(tempState != 0)
							{
								stop = true;
							}
							else
							{
								leftLocked--;
							}
						}
					}
				}
				
				// Slots with locationID % 4 == 0 are in the right column. Example: at slot 6 with
				// 7 occupied, the result is 7. At slot 8 the result is 0.
				if((locationID % 4) == 0)
				{
					rightLocked = 0;
				}
				else
				{
					bool stop = false;
					rightLocked = locationID + 1;
					while(!stop)
					{
						if(rightLocked % 4 == 1)
						{
							rightLocked = 0;
							stop = true;
						}
						else
						{
							int tempState = GameObject.Find (transform.parent.parent.name).GetComponent<Face>().stateArray[rightLocked - 1];
							
							if(tempState != 0)
							{
								stop = true;
							}
							else
							{
								rightLocked++;
							}
						}
					}
				}
				
				// The camera's yaw in degrees, from 0 to 360. It decides how many quarter turns
				// face1 and face6 need and which world axis each mouse direction drives.
				float angle = Camera.main.transform.rotation.eulerAngles.y;
				
				int tempVal = 0;
				
				// Each quarter turn remaps all four blocker slots through RotateBoundTile and then
				// renames them: left takes down, down takes right, right takes up, and up takes
				// left. face4 gets one turn, face3 two and face2 three, and face5 none.
				if(transform.parent.parent.name == "face4" || transform.parent.parent.name == "face3" || transform.parent.parent.name == "face2")
				{
					
					leftLocked = RotateBoundTile(leftLocked);
					rightLocked = RotateBoundTile(rightLocked);
					upLocked = RotateBoundTile(upLocked);
					downLocked = RotateBoundTile(downLocked);
					
					tempVal = leftLocked;
					leftLocked = downLocked;
					downLocked = rightLocked;
					rightLocked = upLocked;
					upLocked = tempVal;
					
					if(transform.parent.parent.name == "face3" || transform.parent.parent.name == "face2" )
					{
						leftLocked = RotateBoundTile(leftLocked);
						rightLocked = RotateBoundTile(rightLocked);
						upLocked = RotateBoundTile(upLocked);
						downLocked = RotateBoundTile(downLocked);
						
						tempVal = leftLocked;
						leftLocked = downLocked;
						downLocked = rightLocked;
						rightLocked = upLocked;
						upLocked = tempVal;
				
						if(transform.parent.parent.name == "face2")
						{
							leftLocked = RotateBoundTile(leftLocked);
							rightLocked = RotateBoundTile(rightLocked);
							upLocked = RotateBoundTile(upLocked);
							downLocked = RotateBoundTile(downLocked);
							
							tempVal = leftLocked;
							leftLocked = downLocked;
							downLocked = rightLocked;
							rightLocked = upLocked;
							upLocked = tempVal;
						}
					}
				}
				else if(transform.parent.parent.name == "face1")
				{
					// face1 turns by yaw: 135–225 gets none, 45–135 one, 315–360 and 0–45 two, and
					// 225–315 three.
					if( (angle < 135 || angle > 225))
					{
						leftLocked = RotateBoundTile(leftLocked);
						rightLocked = RotateBoundTile(rightLocked);
						upLocked = RotateBoundTile(upLocked);
						downLocked = RotateBoundTile(downLocked);
						
						tempVal = leftLocked;
						leftLocked = downLocked;
						downLocked = rightLocked;
						rightLocked = upLocked;
						upLocked = tempVal;
						
						if((angle < 45 || angle > 225))
						{
							leftLocked = RotateBoundTile(leftLocked);
							rightLocked = RotateBoundTile(rightLocked);
							upLocked = RotateBoundTile(upLocked);
							downLocked = RotateBoundTile(downLocked);
							
							tempVal = leftLocked;
							leftLocked = downLocked;
							downLocked = rightLocked;
							rightLocked = upLocked;
							upLocked = tempVal;
						
							if(angle < 315 && angle > 225)
							{
								leftLocked = RotateBoundTile(leftLocked);
								rightLocked = RotateBoundTile(rightLocked);
								upLocked = RotateBoundTile(upLocked);
								downLocked = RotateBoundTile(downLocked);
								
								tempVal = leftLocked;
								leftLocked = downLocked;
								downLocked = rightLocked;
								rightLocked = upLocked;
								upLocked = tempVal;
							}
						}
					}
				}
				else if(transform.parent.parent.name == "face6")
				{
					// face6 turns by yaw: 135–225 gets none, 225–315 one, 315–360 and 0–45 two,
					// and 45–135 three.
					if((angle < 135 || angle > 225))
					{
						leftLocked = RotateBoundTile(leftLocked);
						rightLocked = RotateBoundTile(rightLocked);
						upLocked = RotateBoundTile(upLocked);
						downLocked = RotateBoundTile(downLocked);
						
						tempVal = leftLocked;
						leftLocked = downLocked;
						downLocked = rightLocked;
						rightLocked = upLocked;
						upLocked = tempVal;
						
						if((angle < 135 || angle > 315))
						{
							leftLocked = RotateBoundTile(leftLocked);
							rightLocked = RotateBoundTile(rightLocked);
							upLocked = RotateBoundTile(upLocked);
							downLocked = RotateBoundTile(downLocked);
							
							tempVal = leftLocked;
							leftLocked = downLocked;
							downLocked = rightLocked;
							rightLocked = upLocked;
							upLocked = tempVal;
						
							if((angle < 135 && angle > 45))
							{
								leftLocked = RotateBoundTile(leftLocked);
								rightLocked = RotateBoundTile(rightLocked);
								upLocked = RotateBoundTile(upLocked);
								downLocked = RotateBoundTile(downLocked);
								
								tempVal = leftLocked;
								leftLocked = downLocked;
								downLocked = rightLocked;
								rightLocked = upLocked;
								upLocked = tempVal;
							}
						}
					}					
				}
				
				// Example: leftLocked 6 gives 6 % 4 = 2, so the bound becomes 0.23 − 0.30 = −0.07.
				// A blocker in column 4 (% 4 == 0) does not shrink the left bound.
				leftBound = TILE_BOUND;	// The positive boundary position
				rightBound = -TILE_BOUND;	// The negative boundary position
				if(leftLocked != 0)
				{
					leftBound -= ((leftLocked % 4) * TILE_WIDTH);
				}
				// Example: rightLocked 7 gives (5 − 3) × 0.15 = 0.30, so the bound becomes −0.23 +
				// 0.30 = 0.07. A blocker in column 4 adds a single width.
				if(rightLocked != 0)
				{
					if(rightLocked % 4 == 0)
					{
						rightBound += TILE_WIDTH;
					}
					else
					{
						rightBound += ((5-(rightLocked % 4)) * TILE_WIDTH);
					}
				}
				
				upBound = -TILE_BOUND;
				downBound = TILE_BOUND;
				// The up bound moves inward by the blocker's row number times the width, capped at
				// three widths. Example: upLocked 2 is in row 1, so the bound becomes −0.23 + 0.15
				// = −0.08.
				if(upLocked != 0)
				{
					if(upLocked >= 1 && upLocked <= 4)
					{
						upBound += TILE_WIDTH;
					}
					else if(upLocked >= 5 && upLocked <= 8)
					{
						upBound += (2*TILE_WIDTH);
					}
					else
					{
						upBound += (3*TILE_WIDTH);
					}
				}
				// Example: downLocked 11 is in row 3, so the bound becomes 0.23 − 0.30 = −0.07. A
				// blocker in row 2 removes three widths, and any other row removes one.
				if(downLocked != 0)
				{
					if(downLocked >= 5 && downLocked <= 8)
					{
						downBound -= (3*TILE_WIDTH);
					}
					else if(downLocked >= 9 && downLocked <= 12)
					{
						downBound -= (2*TILE_WIDTH);
					}
					else
					{
						downBound -= TILE_WIDTH;
					}
				}
				
				// The sign flips and offsets below map the local bounds onto the world axis and
				// direction of each face and view. A flip swaps which bound of a pair is the
				// larger value, which is why the comparisons in the move tests differ from case to
				// case.
				if(transform.parent.parent.name == "face1")
				{
					//Special case to make the tiles go all the way to the edge
					upBound += BOUND_BUFFER;
					downBound += BOUND_BUFFER;
					if(angle < 315 && angle > 225)
					{
						upBound -= BOUND_BUFFER;
						downBound -= BOUND_BUFFER;
						
						rightBound -= BOUND_BUFFER;
						leftBound -= BOUND_BUFFER;

						leftBound *= -1;
						rightBound *= -1;
					}
					else if(angle > 315 || angle < 45)
					{
						upBound -= 0.12f;
						downBound -= 0.12f;
						
						upBound *= -1;
						downBound *= -1;
						
						leftBound *= -1;
						rightBound *= -1;
					}
					else if(angle >45 && angle < 135)
					{
						upBound -= BOUND_BUFFER;
						downBound -= BOUND_BUFFER;
						
						rightBound += BOUND_BUFFER;
						leftBound += BOUND_BUFFER;

						upBound *= -1;
						downBound *= -1;
					}
				}
				if(transform.parent.parent.name == "face4" || transform.parent.parent.name == "face2")
				{
					upBound *= -1;
					downBound *= -1;
					
					if(transform.parent.parent.name == "face2")
					{
						leftBound *= -1;
						rightBound *= -1;
						leftBound += BOUND_BUFFER;
						rightBound += BOUND_BUFFER;
					}
					else
					{
						rightBound += BOUND_BUFFER;
						leftBound += BOUND_BUFFER;
					}

				}
				if(transform.parent.parent.name == "face3")
				{
					upBound *= -1;
					downBound *= -1;
					
					leftBound *= -1;
					rightBound *= -1;
				}
				if(transform.parent.parent.name == "face5")
				{
					upBound *= -1;
					downBound *= -1;
				}
				if(transform.parent.parent.name == "face6")
				{
					rightBound += BOUND_BUFFER;
					leftBound += BOUND_BUFFER;
					if(angle > 135 && angle < 225)
					{
						upBound -= BOUND_BUFFER;
						downBound -= BOUND_BUFFER;
						
						rightBound -= BOUND_BUFFER;
						leftBound -= BOUND_BUFFER;
				
						upBound *= -1;
						downBound *= -1;
					}
					else if(angle > 225 && angle < 315)
					{
						rightBound -= 0.12f;
						leftBound -= 0.12f;
						
						leftBound *= -1;
						rightBound *= -1;
						
						upBound *= -1;
						downBound *= -1;
					}
					else if(angle > 315 || angle < 45)
					{
						rightBound -= BOUND_BUFFER;
						leftBound -= BOUND_BUFFER;
						
						upBound += BOUND_BUFFER;
						downBound += BOUND_BUFFER;

						rightBound *= -1;
						leftBound *= -1;
					}
				}
				
				if(!notFound)
				{
				
					// An axis is chosen only while all three locks are set, which is at the start
					// of a press or after a snap. The larger absolute pixel delta wins. Equal
					// deltas, including the zero delta of the first frame, leave the choice for a
					// later frame.
					if(xLock && yLock && zLock)
					{
						bool xDirection = false;
						bool yDirection = false;
						bool zDirection = false;
						// On face1, face3, face5 and face6, horizontal mouse motion selects x and
						// vertical motion selects y. On face2 and face4, horizontal motion selects
						// z instead.
						if(transform.parent.parent.name == "face1" || transform.parent.parent.name == "face6")
						{
							xDirection = true;
							yDirection = true;
						}
						else if(transform.parent.parent.name == "face2" || transform.parent.parent.name == "face4")
						{
							yDirection = true;
							zDirection = true;
						}
						else if(transform.parent.parent.name == "face3" || transform.parent.parent.name == "face5")
						{
							xDirection = true;
							yDirection = true;
						}
					
						if(xDirection)
						{
							if(distXAbs > distYAbs)
							{
								xLock = false;
								yLock = true;
								zLock = true;
							}
						}
						
						if(yDirection)
						{
							if(distYAbs > distXAbs)
							{
								xLock = true;
								yLock = false;
								zLock = true;
							}
						}
						
						if(zDirection)
						{
							if(distXAbs > distYAbs)
							{
								xLock = true;
								yLock = true;
								zLock = false;
							}
						}
					
					}
					
					bool falsePosDrag = false;
					// The tile moves only when an axis is chosen, it is still selected and the
					// board is not rotating. Exactly one coordinate is set to the mouse point, and
					// only when that point lies strictly between the two bounds. Outside them the
					// tile stays at its last in-range position and is not clamped.
					if(!xLock || !yLock || !zLock)
					{
						if(!lockedInPlace && selected && !GameObject.Find("BackgroundUI").GetComponent<RotatePlane>().GetRotate())
						{
							// On face1 the mouse direction maps to a world axis by yaw. At
							// 135–225, vertical mouse motion moves along z. At 225–315, horizontal
							// mouse motion moves along z.
							if(transform.parent.parent.name == "face1")
							{
								if( (angle > 135 && angle < 225))
								{
									if(xLock)
									{
										if(curPosition.z < downBound && curPosition.z > upBound)
										{
											transform.position = new Vector3(transform.position.x, transform.position.y, curPosition.z);
											falsePosDrag = true;
										}
									}
									else
									{
										leftBound -= X_ADJ;
										rightBound -= X_ADJ;
										if(curPosition.x < leftBound && curPosition.x > rightBound)
										{
											transform.position = new Vector3(curPosition.x, transform.position.y, transform.position.z);
											falsePosDrag = true;
										}
									}
								}
								else if((angle > 225 && angle < 315))
								{
									
									if(yLock)
									{
										if(curPosition.z > leftBound && curPosition.z < rightBound)
										{
											transform.position = new Vector3(transform.position.x, transform.position.y, curPosition.z);
											falsePosDrag = true;
										}
									}
									else
									{
										downBound -= X_ADJ;
										upBound -= X_ADJ;
										if(curPosition.x < downBound && curPosition.x > upBound)
										{
											transform.position = new Vector3(curPosition.x, transform.position.y, transform.position.z);
											falsePosDrag = true;
										}
									}
								
								}
								else if((angle > 315 || angle < 45))
								{
									if(xLock)
									{
										if(curPosition.z > downBound && curPosition.z < upBound)
										{
											transform.position = new Vector3(transform.position.x, transform.position.y, curPosition.z);
											falsePosDrag = true;
										}
									}
									else
									{
										leftBound -= X_ADJ;
										rightBound -= X_ADJ;
										if(curPosition.x > leftBound && curPosition.x < rightBound)
										{
											transform.position = new Vector3(curPosition.x, transform.position.y, transform.position.z);
											falsePosDrag = true;
										}
									}
								}
								else if((angle > 45 && angle < 135))
								{
									//z down and up bound
									if(yLock)
									{
										//North Facing
										if(curPosition.z < leftBound && curPosition.z > rightBound)
										{
											transform.position = new Vector3(transform.position.x, transform.position.y, curPosition.z);
											falsePosDrag = true;
										}
									}
									else
									{
										downBound -= X_ADJ;
										upBound -= X_ADJ;
										if(curPosition.x > downBound && curPosition.x < upBound)
										{
											transform.position = new Vector3(curPosition.x, transform.position.y, transform.position.z);
											falsePosDrag = true;
										}
									}
								}
							}
							else if(transform.parent.parent.name == "face6")
							{
								if((angle > 135 && angle < 225))
								{
									if(xLock)
									{
										if(curPosition.z > downBound && curPosition.z < upBound)
										{
											transform.position = new Vector3(transform.position.x, transform.position.y, curPosition.z);
											falsePosDrag = true;
										}
									}
									else
									{
										leftBound -= X_ADJ;
										rightBound -= X_ADJ;
										if(curPosition.x < leftBound && curPosition.x > rightBound)
										{
											transform.position = new Vector3(curPosition.x, transform.position.y, transform.position.z);
											falsePosDrag = true;
										}
									}
								}
								else if((angle > 225 && angle < 315))
								{
									
									if(yLock)
									{
										if(curPosition.z > leftBound && curPosition.z < rightBound)
										{
											transform.position = new Vector3(transform.position.x, transform.position.y, curPosition.z);
											falsePosDrag = true;
										}
									}
									else
									{
										downBound -= X_ADJ;
										upBound -= X_ADJ;
										if(curPosition.x > downBound && curPosition.x < upBound)
										{
											transform.position = new Vector3(curPosition.x, transform.position.y, transform.position.z);
											falsePosDrag = true;
										}
									}
								}
								else if((angle > 315 || angle < 45))
								{
									if(xLock)
									{
										if(curPosition.z < downBound && curPosition.z > upBound)
										{
											transform.position = new Vector3(transform.position.x, transform.position.y, curPosition.z);
											falsePosDrag = true;
										}
									}
									else
									{
										leftBound -= X_ADJ;
										rightBound -= X_ADJ;
										if(curPosition.x > leftBound && curPosition.x < rightBound)
										{
											transform.position = new Vector3(curPosition.x, transform.position.y, transform.position.z);
											falsePosDrag = true;
										}
									}
								}
								else if((angle > 45 && angle < 135))
								{
									//z down and up bound
									if(yLock)
									{
										//North Facing
										if(curPosition.z < leftBound && curPosition.z > rightBound)
										{
											transform.position = new Vector3(transform.position.x, transform.position.y, curPosition.z);
											falsePosDrag = true;
										}
									}
									else
									{
										downBound -= X_ADJ;
										upBound -= X_ADJ;
										if(curPosition.x < downBound && curPosition.x > upBound)
										{
											transform.position = new Vector3(curPosition.x, transform.position.y, transform.position.z);
											falsePosDrag = true;
										}
									}
								}
							}
							else if(transform.parent.parent.name == "face2" || transform.parent.parent.name == "face4")
							{
								// yLock still set means z was chosen, from horizontal mouse
								// motion. face2's left and right bounds were negated above and
								// face4's were not, so the two faces test them in opposite order.
								if(yLock)
								{
									if(transform.parent.parent.name == "face2")
									{
										if(curPosition.z > leftBound && curPosition.z < rightBound)
										{
											transform.position = new Vector3(transform.position.x, transform.position.y, curPosition.z);
											falsePosDrag = true;
										}
									}
									else
									{
										if(curPosition.z < leftBound && curPosition.z > rightBound)
										{
											transform.position = new Vector3(transform.position.x, transform.position.y, curPosition.z);
											falsePosDrag = true;
										}
									}
								}
								else
								{
									if(curPosition.y > downBound && curPosition.y < upBound)
									{
										transform.position = new Vector3(transform.position.x, curPosition.y, transform.position.z);
										falsePosDrag = true;
									}
								}
							}
							else if(transform.parent.parent.name == "face3")
							{
								// On face3 and face5, vertical motion drives world y and
								// horizontal motion drives world x, with X_ADJ applied only on x.
								if(xLock)
								{
									if(curPosition.y > downBound && curPosition.y < upBound)
									{
										transform.position = new Vector3(transform.position.x, curPosition.y, transform.position.z);
										falsePosDrag = true;
									}
								}
								else
								{
									leftBound -= X_ADJ;
									rightBound -= X_ADJ;
									if(curPosition.x > leftBound && curPosition.x < rightBound)
									{
										transform.position = new Vector3(curPosition.x, transform.position.y, transform.position.z);
										falsePosDrag = true;
									}
								}
							}
							else if(transform.parent.parent.name == "face5")
							{
								if(xLock)
								{
									if(curPosition.y > downBound && curPosition.y < upBound)
									{
										transform.position = new Vector3(transform.position.x, curPosition.y, transform.position.z);
										falsePosDrag = true;
									}
								}
								else
								{
									leftBound -= X_ADJ;
									rightBound -= X_ADJ;
									if(curPosition.x < leftBound && curPosition.x > rightBound)
									{
										transform.position = new Vector3(curPosition.x, transform.position.y, transform.position.z);
										falsePosDrag = true;
									}
								}
							}
						}
					}
				} 
				
			}
			
			
			// Overwritten every frame, so each axis choice and movement is based on the motion
			// since the previous frame.
			lastMousePosition = curMousePosition;
			
			//draggin duggin
			Transform faces			 = transform.parent.transform.parent;
			GameObject closestTile	 = null;
			float closestDistance	 = 0;
			
			foreach( Transform child in faces.transform )
			{
				float distance = ( child.transform.position - transform.position ).magnitude;
				
				if( closestDistance == 0 || distance < closestDistance )
				{
					closestTile		= child.gameObject;
					closestDistance	= distance;
				}
			}
			
			Vector3 slidePosition = Vector3.zero;
			
			string currFaceName = faces.gameObject.name;
			
			// The snap target is the nearest child raised off the face along that face's outward
			// axis: 0.021 for corners and 0.016 for other tiles. By face the axes are face1 +y,
			// face2 +x, face3 −z, face4 −x, face5 +z and face6 −y. Any other face name leaves the
			// target at the origin.
			if( type == tileType.corner )
			{
				if( currFaceName == "face1" )
					slidePosition = new Vector3( closestTile.transform.position.x, closestTile.transform.position.y + 0.021f, closestTile.transform.position.z );
				
				if( currFaceName == "face2" )
					slidePosition = new Vector3( closestTile.transform.position.x + 0.021f, closestTile.transform.position.y, closestTile.transform.position.z );
				
				if( currFaceName == "face3" )
					slidePosition = new Vector3( closestTile.transform.position.x, closestTile.transform.position.y, closestTile.transform.position.z - 0.021f );
				
				if( currFaceName == "face4" )
					slidePosition = new Vector3( closestTile.transform.position.x - 0.021f, closestTile.transform.position.y, closestTile.transform.position.z );
				
				if( currFaceName == "face5" )
					slidePosition = new Vector3( closestTile.transform.position.x, closestTile.transform.position.y, closestTile.transform.position.z + 0.021f );
				
				if( currFaceName == "face6" )
					slidePosition = new Vector3( closestTile.transform.position.x, closestTile.transform.position.y - 0.021f, closestTile.transform.position.z );
				
			}
			else
			{
				if( currFaceName == "face1" )
					slidePosition = new Vector3( closestTile.transform.position.x, closestTile.transform.position.y + 0.016f, closestTile.transform.position.z );
				
				if( currFaceName == "face2" )
					slidePosition = new Vector3( closestTile.transform.position.x + 0.016f, closestTile.transform.position.y, closestTile.transform.position.z );
				
				if( currFaceName == "face3" )
					slidePosition = new Vector3( closestTile.transform.position.x, closestTile.transform.position.y, closestTile.transform.position.z - 0.016f );
				
				if( currFaceName == "face4" )
					slidePosition = new Vector3( closestTile.transform.position.x - 0.016f, closestTile.transform.position.y, closestTile.transform.position.z );
				
				if( currFaceName == "face5" )
					slidePosition = new Vector3( closestTile.transform.position.x, closestTile.transform.position.y, closestTile.transform.position.z + 0.016f );
				
				if( currFaceName == "face6" )
					slidePosition = new Vector3( closestTile.transform.position.x, closestTile.transform.position.y - 0.016f, closestTile.transform.position.z );
				
			}
			
			// Counts the axes on which the tile is more than 0.01 from the snap target.
			int currCoord = 0;
			if( Mathf.Abs( transform.position.x - slidePosition.x ) > CLOSE_ENOUGH )
				currCoord++;
			if( Mathf.Abs( transform.position.y - slidePosition.y ) > CLOSE_ENOUGH )
				currCoord++;
			if( Mathf.Abs( transform.position.z - slidePosition.z ) > CLOSE_ENOUGH )
				currCoord++;
			
			//Click Effect
			if( currCoord > 1 || closestDistance <= TILE_CLICK_DISTANCE )
			{
				// The tile snaps when it is off the target on two or more axes or within 0.025 of
				// the nearest child. A drag along one axis differs on only that axis, so it snaps
				// only near a slot. Resetting the locks then lets the next movement choose a new
				// axis, for example to turn at a slot.
				transform.position	= slidePosition;
				letGo				= false;
				selected			= true;
				
				xLock = yLock = zLock = true;
			}
			
			//Sound effect on tile.....
			if( transform.position != lastPosition )
			{
				if( !audio.isPlaying )
					audio.Play();
				
				slideNoiseTimer = SLIDE_NOISE_DELAY;
			}
			else if( slideNoiseTimer <= 0 )
				audio.Pause ();
			
			lastPosition = transform.position;
		}
	}
	
    /// <summary>
    /// Clearing selected stops the drag from moving the tile until OnMouseOver or a snap sets it
    /// again.
    /// </summary>
    void OnMouseExit()
	{
		selected = false;
		if(particleEmitter)
			particleEmitter.emit = false;
	}
	
	/// <summary>
	/// Sets the glide target to oldPos and starts the glide that Update runs. Because this
	/// overwrites slidePos, a SetSlidePos call made before release has no effect.
	/// </summary>
	void OnMouseUp()
	{
		slidePos = oldPos;
		letGo = true; 
	}
	
    void OnCollisionEnter(Collision collision)
    {
	}
	
	/// <summary>
	/// Maps a slot to its slot after a quarter turn of the 4x4 grid: row r, column c becomes row c,
	/// column 5 − r. Examples: 1 → 4, 2 → 8, 5 → 3 and 13 → 1. An input of 0 (no blocker) stays 0
	/// through the first branch, and values above 16 also return 0.
	/// </summary>
	int RotateBoundTile(int inLoc)
	{
		if(inLoc <= 4)
		{
			return inLoc * 4;
		}
		else if(inLoc >= 11)
		{
			if(inLoc == 11)
				return 10;
			else if(inLoc == 12)
				return 14;
			else if(inLoc == 13)
				return 1;
			else if(inLoc == 14)
				return 5;
			else if(inLoc == 15)
				return 9;
			else if(inLoc == 16)
				return 13;
		}
		else
		{
			if(inLoc == 5)
				return 3;
			else if(inLoc == 6)
				return 7;
			else if(inLoc == 7)
				return 11;
			else if(inLoc == 8)
				return 15;
			else if(inLoc == 9)
				return 2;
			else if(inLoc == 10)
				return 6;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Turns the tile a quarter about its local up axis, in the opposite direction for warp tiles,
	/// and advances its tileID within a fixed cycle. It records the turn in the player profile,
	/// starts the 0.25 s cooldown and locks board rotation until the gesture is released.
	/// </summary>
	public void rotateTile()
	{
		Quaternion tempQuat = transform.rotation * Quaternion.Euler(0, 90, 0);
		
		if(type == tileType.warp)
		{
			transform.Rotate(Vector3.up, -90);
		}
		else
		{
			transform.Rotate(Vector3.up, 90);
		}

		
		// This checks the tileID before it is incremented. Cross tiles also turn pathFill by 90
		// degrees.
		if (IsCross())
		{
			pathFill.transform.Rotate(Vector3.up, 90);
		}
		// IDs advance and wrap inside their own ranges. Example: 31 becomes 32, which is reset to
		// 30, so 30 and 31 alternate. 50–53 cycle through four values, while 70, 80, 180 and 220
		// map back to themselves.
		tileID++;
		switch(tileID)
		{
		case 32:
			tileID = 30;
			break;
		case 42:
			tileID = 40;
			break;
		case 54:
			tileID = 50;
			break;
		case 64:
			tileID = 60;
			break;
		case 71:
			tileID = 70;
			break;
		case 81:
			tileID = 80;
			break;
		case 94:
			tileID = 90;
			break;
		case 114:
			tileID = 110;
			break;
		case 134:
			tileID = 130;
			break;
		case 154:
			tileID = 150;
			break;
		case 162:
			tileID = 160;
			break;
		case 174:
			tileID = 170;
			break;
		case 181:
			tileID = 180;
			break;
		case 194:
			tileID = 190;
			break;
		case 202:
			tileID = 200;
			break;
		case 214:
			tileID = 210;
			break;
		case 221:
			tileID = 220;
			break;
		}
		
		// Assumes an object tagged PProfile that has a PlayerProfile component, and increments its
		// rotation count once per turn.
		GameObject.FindGameObjectWithTag("PProfile").GetComponent<PlayerProfile>().tileRotations++;
		
		rotateTimer = 0.25f;
		turnable = false;
		
		rotateLock	 = true;
		backUI.GetComponent<RotatePlane>().SetCanRotate( false );
		
	}
	
	/// <summary>
	/// Sets the CustomGlow flag that matches the tile's color. Blue sets no flag.
	/// </summary>
	Color ColorGlow()
	{
		Color temp = new Color();
		
		switch(color)
		{
		case tileColor.basic:
			glow.GetComponent<CustomGlow>().greenOn = true;
			break;
		case tileColor.blue:
			break;
		case tileColor.purple:
			glow.GetComponent<CustomGlow>().purpleOn = true;
			break;
		}
		return temp;
	}
	
	/// <summary>
	/// Warp tiles need a WarpGlow child. Orange and yellow set their flags, and blue sets none.
	/// </summary>
	void ColorWarp()
	{	
		switch(warpColor)
		{
		case warpColor.orange:
			GetComponentInChildren<WarpGlow>().orangeOn = true;
			break;
		case warpColor.blue:
			break;
		case warpColor.yellow:
			GetComponentInChildren<WarpGlow>().yellowOn = true;
			break;
		}
	}
	
	/// <summary>
	/// Makes the next drag frame reseed the previous mouse position and choose its axis afresh.
	/// </summary>
	public void ResetClick()
	{
		justClicked = true;
		xLock = yLock = zLock = true;
	}
	
	/// <summary>
	/// Returns the front entry, or blank when the queue is empty. removeItem true takes the entry
	/// off the queue, and false only reads it.
	/// </summary>
	public pathDirection GetDirectionIn( bool removeItem )
	{
		pathDirection temp = pathDirection.blank;
		
		if( directionIn.Count > 0 )
		{
			temp = directionIn[0];
			
			if( removeItem )
				directionIn.RemoveAt( 0 );
		}
		
		return temp;
	}
	/// <summary>
	/// Appends to the back, and duplicate directions are kept.
	/// </summary>
	public void SetDirectionIn( pathDirection inDir )
	{
		directionIn.Add( inDir );
	}	
	
	/// <summary>
	/// These are the four IDs whose rotateTile cycle has a single member, so turning a cross tile
	/// leaves its ID unchanged.
	/// </summary>
	public bool IsCross()
	{
		if(tileID == 70 || tileID == 80 || tileID == 180 || tileID == 220)
		{
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Changes the glide destination. It affects a glide already started by release, and the next
	/// OnMouseUp overwrites it with oldPos.
	/// </summary>
	public void SetSlidePos( Vector3 inSlidePos )
	{
		slidePos = inSlidePos;
	}
}

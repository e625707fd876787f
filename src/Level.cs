/*
 * Runs one puzzle level on a six-faced cube. Start spawns each face from a prefab and hands it a
 * 16-entry array. Update then works in stages. On the first frame it aims the camera at the first
 * entry of sidesToShow and may rotate through the other entries. During play it copies each face's
 * live stateArray back into its array every frame. When the space key or the Solve button starts a
 * solve, SolveIt fills solvePath, and a timed trace lights each listed tile while steering the
 * camera. Once the trace ends, uncompletedPaths and numberOfGates decide between recording a win
 * in the player profile and opening the fail menu.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class Level : MonoBehaviour
{
	public GameObject levelObj;
	public GameObject escObj;
	public GameObject solveObj;
	public GameObject gameManObj;
	
	public GameObject facePrefab;
	public GameObject tile;
	public GameObject solutionPrefab;
    public AudioClip winSound;
	public GameObject escMenuPFB;
	
	//faces are where all arrays are set from init
	public GameObject face1;
	/// <summary>
	/// Each face array holds 16 ints that are passed to that face's initializeFace. All six start
	/// with identical values; as public fields they can be set per scene in the inspector.
	/// UpdateArrays overwrites them with the face's stateArray on every frame before a solve.
	/// </summary>
	public int[] face1Array = {0,0,20,0,0,0,0,53,0,12,0,0,0,0,0,51};
	public GameObject face2;
	public int[] face2Array = {0,0,20,0,0,0,0,53,0,12,0,0,0,0,0,51};
	public GameObject face3;
	public int[] face3Array = {0,0,20,0,0,0,0,53,0,12,0,0,0,0,0,51};
	public GameObject face4;
	public int[] face4Array = {0,0,20,0,0,0,0,53,0,12,0,0,0,0,0,51};
	public GameObject face5;
	public int[] face5Array = {0,0,20,0,0,0,0,53,0,12,0,0,0,0,0,51};
	public GameObject face6;
	public int[] face6Array = {0,0,20,0,0,0,0,53,0,12,0,0,0,0,0,51};
	
	private GameObject cubeCenter;

	/// <summary>
	/// Three working tile objects, created once in Start from the tile prefab at the origin.
	/// </summary>
	private GameObject currentTile;
	private GameObject nextTile; 
	private GameObject previousTile;
	
	/// <summary>
	/// Filled by CopyArraysToWorldArray at the start of every SolveIt, before gates, warps or the
	/// start tile are searched.
	/// </summary>
	private int[] worldArray = new int[192];
	List<Vector3> TilePathway = new List<Vector3>();
	/// <summary>
	/// solved guards the one-time win bookkeeping in Update. run is set when a solve starts, which
	/// freezes UpdateArrays and ignores further solve requests.
	/// </summary>
	public bool solved;
	public bool run;
	/// <summary>
	/// When set, SolveIt skips counting gates and searching warps, restores numberOfGates from
	/// totalNumOfGates, zeroes uncompletedPaths and resets nonRestartSolves.
	/// </summary>
	public bool tryAgain;
	public bool altSolution;
	public bool devSolution;
	public bool failed;
	
	private bool edgeAdjusted;
	private bool blueWarpEntrance;
	private bool orangeWarpEntrance;
	private bool yellowWarpEntrance;
	/// <summary>
	/// numberOfGates is counted on the first solve, and totalNumOfGates keeps that count so a retry
	/// can restore it. Update declares a win only when both numberOfGates and uncompletedPaths are
	/// zero or below.
	/// </summary>
	private int numberOfGates;
	private int totalNumOfGates;
	private int uncompletedPaths;
	public string levelNumber;
	private int warpsInARow;
	
	private tileColor gateColor;
	/// <summary>
	/// Both start true in Start and are read only at a win, where they award the Crooked and
	/// StraightShooter ribbons.
	/// </summary>
	public bool onlyCorner;
	public bool onlyStraight;
		
	private tileType startTile;
	private GameObject escMenu;
	private Vector3 cameraDiff;
	private const float SOLVE_TRACE_TIME = 0.5f;  //how long to wait before showing next path
	
	private GameObject manager;
	private GameObject pProfile;
		
	private GameObject cube;
	/// <summary>
	/// Tile numbers in trace order. A 0 entry ends the trace, and each number is also the name of
	/// that tile's GameObject.
	/// </summary>
	private int[] solvePath;
	public int[] solved1Array = new int[16];
	public int[] solved2Array = new int[16];
	public int[] solved3Array = new int[16];
	public int[] solved4Array = new int[16];
	public int[] solved5Array = new int[16];
	public int[] solved6Array = new int[16];
	private int solveIndex;
	private bool pathsTraced;
	/// <summary>
	/// Counts down by frame time; a new tile is shown whenever it reaches zero. solveTraceIndex is
	/// the position in solvePath. failTrace, set when the fail menu opens, makes the camera return
	/// to cameraRot.
	/// </summary>
	private float solveTraceTimer;
	private int solveTraceIndex;
	private bool tracing;
	private bool failTrace;
	
	/// <summary>
	/// 0 means no face is focused, and the camera only eases toward cameraRot during the trace once
	/// this is nonzero.
	/// </summary>
	private int focusFace;
	private int lastFace;
	private Vector3 cameraPos;
	private Quaternion cameraRot;
	
	private bool showOffSides;
	/// <summary>
	/// Read in order until a 0 entry, so the list must end with a 0.
	/// </summary>
	private int[] sidesToShow = new int[7];  //a list of which sides to show if in "Show Off" mode
	private int currentShowSide;  //index to sidesToShow arrays
	private Quaternion showRot;  //rotation of showing off sides
	
	/// <summary>
	/// Set when sidesToShow has only one entry before its terminating 0.
	/// </summary>
	private bool oneSided;

    private float vol;

	/// <summary>
	/// Makes the camera and show-off setup in Update run once, on the first frame after Start.
	/// </summary>
	private bool initSet;	
	/// <summary>
	/// Both are reset in Start, filled by CountTiles at a win and only logged.
	/// </summary>
	private int totalNumberOfTiles;
	private int numberOfUsedTiles;
	
	/// <summary>
	/// Shared by every help and narration check in Update, so at most one help menu opens per level
	/// load.
	/// </summary>
	private bool helpMenuPop;
	
	private GameObject narr02Obj;
	private GameObject narr03Obj;
	private GameObject narr04Obj;
	private GameObject narr05Obj;
	
	void Start ()
	{
		cube = GameObject.Find("Cube");
		// The cube gets a fixed scale and position; the faces below are placed at fixed
		// coordinates around it.
		cube.transform.localScale = new Vector3(0.0343315f, 0.0343315f, 0.0343315f);
		cube.transform.position = new Vector3(-0.06848729f, 0, 0.05502707f);
		
		GameObject.Find("Directional light").light.intensity = 0.3415842f;
		// Each face gets its array, two axis/angle rotations, an offset and a name. The offsets
		// form one pair per axis: face1 and face6 sit at +0.205 and -0.205 on y, face2 and face4
		// at +x and -x, and face5 and face3 at +z and -z.
		face1 = (GameObject)Instantiate(facePrefab, new Vector3(-0.06848729f,0.2693605f,0.05935451f), Quaternion.identity);//wall 1
		face1.GetComponent<Face>().initializeFace(face1Array, Vector3.one, 0, Vector3.left, 90, new Vector3(0,.205f,0), "face1");
		face2 = (GameObject)Instantiate(facePrefab, new Vector3(0.198131f,-0.0001693896f,0.06174534f), Quaternion.identity);//wall 2
		face2.GetComponent<Face>().initializeFace(face2Array, Vector3.forward, -90, Vector3.up, -90, new Vector3(.205f,0,0), "face2");
		face3 = (GameObject)Instantiate(facePrefab, new Vector3(-0.06879466f,0.001118368f,-0.2118995f), Quaternion.identity);//wall 3
		face3.GetComponent<Face>().initializeFace(face3Array, Vector3.left, 90, Vector3.one, 0, new Vector3(0,0,-.205f), "face3");
		face4 = (GameObject)Instantiate(facePrefab, new Vector3(-0.3346763f,0.005447951f,0.05761408f), Quaternion.identity);//wall 4
		face4.GetComponent<Face>().initializeFace(face4Array, Vector3.forward, 90, Vector3.up, 90, new Vector3(-.205f,0,0), "face4");
		face5 = (GameObject)Instantiate(facePrefab, new Vector3(-0.06848729f,-0.001777383f,0.3248045f), Quaternion.identity);//wall 5
		face5.GetComponent<Face>().initializeFace(face5Array, Vector3.left, -90, Vector3.one, 0, new Vector3(0,0,.205f), "face5");
		face6 = (GameObject)Instantiate(facePrefab, new Vector3(-0.06296872f,-0.2693136f,0.05376034f), Quaternion.identity);//wall 6
		face6.GetComponent<Face>().initializeFace(face6Array, Vector3.back, 180, Vector3.left, 90, new Vector3(0,-.205f,0), "face6");
		
		currentTile = (GameObject) Instantiate(tile,Vector3.zero,Quaternion.identity);
		nextTile = (GameObject) Instantiate(tile,Vector3.zero,Quaternion.identity);
		previousTile = (GameObject) Instantiate(tile, Vector3.zero, Quaternion.identity);
		
		numberOfGates = 0;
		// Starts at 1, and SolveIt subtracts one before searching. The win test therefore passes
		// only if the search leaves the count at zero or below.
		uncompletedPaths = 1;
        gateColor = tileColor.basic;
		edgeAdjusted = false;
		escMenu = null;
		failed = false;
		tryAgain = false;
		
		focusFace = 0;  //start with origin (no face looked at)
		onlyCorner = true;
		onlyStraight = true;
		initSet = false;
		
		totalNumberOfTiles = 0;
		numberOfUsedTiles = 0;
		
		// manager and gameManObj are both found by the GameManager tag and point to the same
		// object.
		manager = GameObject.FindGameObjectWithTag("GameManager");
		pProfile = GameObject.FindGameObjectWithTag("PProfile");
		// The music volume is read once here.
		vol = manager.audio.volume;

		pProfile.GetComponent<PlayerProfile>().SetSessionLastLevel(Application.loadedLevelName);
		levelObj = GameObject.Find ("Level");
		escObj = GameObject.Find ("Esc");
		solveObj = GameObject.Find ("Solve");
		gameManObj = GameObject.FindGameObjectWithTag("GameManager");
	}
	

	/// <summary>
	/// Each frame it runs the first-frame setup once, shows any help for the current level, then
	/// either plays the show-off rotation or handles solving, tracing and the win or fail result.
	/// </summary>
	void Update ()
	{
		
		// Searched for again each frame until it exists, because the solve check below reads its
		// button.
		if(!solveObj)
		{
			solveObj = GameObject.Find("Solve");	
		}
		
		if (!initSet)
		{
			showOffSides = false;
			CalcSidesToShow();
			Quaternion camRot = StartFocusCamera(sidesToShow[0]);
			
			//camera start position
			Camera.main.transform.rotation = camRot;
			// Rotating a fixed offset and adding the cube's position keeps the camera at a
			// constant distance from the cube, facing it. The same formula is reused wherever the
			// camera moves.
			Camera.main.transform.position = (Camera.main.transform.rotation * new Vector3 (-0.06848729f, 0, -1.0f)) + cube.transform.position;
			
			// A nonzero second entry means more than one side exists, so a show-off rotation
			// toward sidesToShow[1] is prepared.
			if (sidesToShow[1] != 0)
			{
				currentShowSide = 1;
				showRot = StartFocusCamera(sidesToShow[1]);
				oneSided = false;
				
				// In levels 1-1, 2-1, 3-1, 4-1 and 5-1 the show-off rotation never starts and the
				// timer is held.
				if(Application.loadedLevelName != "1-1"
				&& Application.loadedLevelName != "2-1"
				&& Application.loadedLevelName != "3-1"
				&& Application.loadedLevelName != "4-1"
				&& Application.loadedLevelName != "5-1")
				{
					showOffSides = true;
					gameManObj.GetComponent<GameManager>().StartTimer();	
				}
				//clock will start after OpeningHelp menu closes
				else
				{
					gameManObj.GetComponent<GameManager>().SetTimerStart(false);	
				}
			}
			else
			{
				oneSided = true;
			}
			
			initSet = true;
		}
		
		
		//level 1-1
		if (Application.loadedLevelName == "1-1")
		{
			// Help is searched for by name every frame until it is found, so it opens on the first
			// frame it exists.
			if(!helpMenuPop)
			{
				GameObject OpeningHelpObj = GameObject.Find("Help");
				if(OpeningHelpObj != null)
				{
					Debug.Log(OpeningHelpObj);
					OpeningHelpObj.GetComponent<ButtonHelp>().Activate();
					helpMenuPop = true;
				}
			}
		}
				
		
		//if narration not initiated
		if(!narr02Obj)
		{
			// Each narration object is looked up by name every frame while it is missing. It only
			// opens in its matching level, and only while helpMenuPop is still false.
			narr02Obj = GameObject.Find("Level2Help");
		}
		
		
		if(narr02Obj && Application.loadedLevelName == "2-1")
		{
			if(!helpMenuPop)
			{
				if(narr02Obj != null)
				{
					narr02Obj.GetComponent<Level2Help>().Activate();
				}
				
				helpMenuPop = true;
				
			}
		}
		
		if(!narr03Obj)
		{
			narr03Obj = GameObject.Find("Level3Help");
		}
		
		
		if(narr03Obj && Application.loadedLevelName == "3-1")
		{
			if(!helpMenuPop)
			{
				if(narr03Obj != null)
				{
					narr03Obj.GetComponent<Level3Help>().Activate();
				}
				
				helpMenuPop = true;
				
			}
		}
		
		if(!narr04Obj)
		{
			narr04Obj = GameObject.Find("Level4Help");
		}
		if(narr04Obj && Application.loadedLevelName == "4-1")
		{
			if(!helpMenuPop)
			{
				if(narr04Obj != null)
				{
					narr04Obj.GetComponent<Level4Help>().Activate();
				}
				
				helpMenuPop = true;
				
			}
		}
		
		if(!narr05Obj)
		{
			narr05Obj = GameObject.Find("Level5Help");
		}
		if(narr05Obj && Application.loadedLevelName == "5-1")
		{
			if(!helpMenuPop)
			{
				if(narr05Obj != null)
				{
					narr05Obj.GetComponent<Level5Help>().Activate();
				}
				
				helpMenuPop = true;
				
			}
		}
		
		
		// Slerping by frame time approaches showRot without landing exactly on it, so a 1-degree
		// threshold advances to the next side. A 0 entry ends the show-off, and normal play begins
		// on the next frame.
		if (showOffSides)
		{
			if (sidesToShow[currentShowSide] != 0)
			{
				if (Quaternion.Angle(Camera.main.transform.rotation, showRot) > 1.0f)
				{
					Camera.main.transform.rotation = Quaternion.Slerp(Camera.main.transform.rotation, showRot, Time.deltaTime);
					Camera.main.transform.position = (Camera.main.transform.rotation * new Vector3 (-0.06848729f, 0, -1.0f)) + cube.transform.position;
				}
				else
				{
					currentShowSide++;
					if (sidesToShow[currentShowSide] != 0)
					{
						showRot = StartFocusCamera(sidesToShow[currentShowSide]);
					}
					else
					{
						showOffSides = false;
					}
				}
			}
		}
		
		else
		{
			
			if(!run)  //if the player pressed solve, no need to update ( we want to use the original arrays)
			{
				UpdateArrays();
			}
				// The button's solve flag is cleared right away so a solve is not requested again
				// on the next frame.
				if (Input.GetKey(KeyCode.Space) || (solveObj && solveObj.GetComponent<ButtonSolve>().solve))
				{
					if(!run)
					{
						focusFace = 0;
						lastFace = 0;
						GameObject.Find("Solve").GetComponent<ButtonSolve>().solve = false;
						failed = false;
						// pathsTraced is cleared after SolveIt so the trace below runs before any
						// win or fail check. solveTraceIndex restarts only when no trace is
						// already in progress.
						SolveIt();
						pathsTraced = false;
						if(!tracing)
						{
							tracing = true;
							solveTraceIndex = 0;
						}
	
						run = true;
					}
				}
			
				// Set only once the trace reaches a 0 entry in solvePath.
				if(pathsTraced)
				{
					if(uncompletedPaths <= 0 && numberOfGates <= 0)
					{
						// fillEnd is called on every frame the win condition holds, but the reward
						// block below runs only once because solved guards it.
						fillEnd();
						if(!solved)
						{
							CountTiles();
							CheckForAltSolution();
                            manager.audio.PlayOneShot(winSound);
							// The count goes up only when this level's index is at least the
							// current value. For example, with 3 beaten, finishing level 3 raises
							// it to 4, while replaying level 2 leaves it at 3.
							if(pProfile.GetComponent<PlayerProfile>().levelsBeaten <= Application.loadedLevel)
							{
								pProfile.GetComponent<PlayerProfile>().levelsBeaten += 1;
							}
							
							// The timer is stopped before the elapsed time is read, so the time
							// stored in the profile is final.
							manager.GetComponent<GameManager>().SetTimerStop(true);
							float timeElapsed = manager.GetComponent<GameManager>().GetTimeUsed();
							pProfile.GetComponent<PlayerProfile>().SetSingleLevelStatus(Application.loadedLevelName,
																												        Application.loadedLevel, 1, timeElapsed,
																														manager.GetComponent<GameManager>().solutionAttempts);
							//count levels completed
							pProfile.GetComponent<PlayerProfile>().IncSessionLevelsCompleted();
							
							manager.GetComponent<GameManager>().continousSolves += 1 ;
							manager.GetComponent<GameManager>().nonRestartSolves += 1;
							
							// A win after 5 or more solve attempts grants StuckWithIt.
							if(manager.GetComponent<GameManager>().solutionAttempts >= 5)
							{
								if(pProfile.GetComponent<PlayerProfile>().StuckWithIt == false)
									//if first time earning ribbon
									pProfile.GetComponent<PlayerProfile>().StuckWithIt = true;
								
							}	
							
							Debug.Log("total number of tiles: " + totalNumberOfTiles);
							Debug.Log("number of used tiles: " + numberOfUsedTiles);
							
							// Only logged; this does not change the result.
							if(numberOfUsedTiles == totalNumberOfTiles)
							{
								Debug.Log("all tiles used");	
							}
							
							//record controller habits
							if (onlyCorner && !pProfile.GetComponent<PlayerProfile>().Crooked)
								//if winner uses only corner pieces and crooked hasn't been earned
								pProfile.GetComponent<PlayerProfile>().Crooked = true;
							
							if (onlyStraight && !pProfile.GetComponent<PlayerProfile>().StraightShooter)
								//if winner uses only straight pieces and straight shooter hasn't been earned
								pProfile.GetComponent<PlayerProfile>().StraightShooter = true;
							
							GameObject.Find("Solve").GetComponent<ButtonSolve>().solve= false;
							solved = true;
						}
					}
					
					if(run)
					{
						// run is true after any solve. If paths or gates remain, the fail menu
						// opens once, failed blocks it from reopening, and failTrace sends the
						// camera back.
						if(uncompletedPaths > 0 || numberOfGates > 0)//if not solved
						{
							//if not already popped up and clear to fail, pop up failMenu, mark as failed
							if(!manager.GetComponent<GameManager>().failMenu.GetComponent<InGameMenu>().active && !failed)
							{			GameObject.Find("Solve").GetComponent<ButtonSolve>().solve = false;
								manager.GetComponent<GameManager>().failMenu.GetComponent<InGameMenu>().Activate();
								failed = true;
								failTrace = true;
							}
						}
					}
				}
				
				//showing off the path
				else if(tracing)
				{
					//look at the face that the next tile is on
					if(focusFace != 0)
					{
						// The camera eases toward the face that holds the most recently lit tile.
						Camera.main.transform.rotation = Quaternion.Slerp(Camera.main.transform.rotation, cameraRot, Time.deltaTime);
						Camera.main.transform.position = (Camera.main.transform.rotation * new Vector3 (-0.06848729f, 0, -1.0f)) + cube.transform.position;
					}
					solveTraceTimer -= Time.deltaTime;
					if(solveTraceTimer <= 0)
					{
						if(solvePath[solveTraceIndex] != 0)//show waiting until next tile is wanted
						{
							focusFace = FindFocusFace(solvePath[solveTraceIndex]);  //focus face where tile is
							cameraRot = FocusCamera(focusFace);
							// The tile is found by a GameObject name equal to its path number.
							GameObject curTile = GameObject.Find( solvePath[solveTraceIndex].ToString( ));
							Transform tileFill = curTile.GetComponent<Tile>().pathFill.transform.Find("vertical");
							// For ordinary tiles, every fill child that exists emits. For a cross
							// tile, only the child matching the entry direction emits: top or
							// bottom lights vertical, left or right lights horizontal.
							if((tileFill != null && !curTile.GetComponent<Tile>().IsCross()) || 
								(tileFill != null && curTile.GetComponent<Tile>().IsCross() && (
									curTile.GetComponent<Tile>().GetDirectionIn(false) == pathDirection.bottom ||
									curTile.GetComponent<Tile>().GetDirectionIn(false) == pathDirection.top)))
							{
								tileFill.particleEmitter.emit = true;
							}
							tileFill = curTile.GetComponent<Tile>().pathFill.transform.Find("horizontal");
							if((tileFill != null && !curTile.GetComponent<Tile>().IsCross()) || 
								(tileFill != null && curTile.GetComponent<Tile>().IsCross() && (
									curTile.GetComponent<Tile>().GetDirectionIn(false) == pathDirection.left ||
									curTile.GetComponent<Tile>().GetDirectionIn(false) == pathDirection.right )))
							{
								tileFill.particleEmitter.emit = true;
							}
							// Called with true only after both checks above have read it with
							// false; keep this order.
							curTile.GetComponent<Tile>().GetDirectionIn(true);
							
							// Re-arming the timer spaces the tiles SOLVE_TRACE_TIME seconds apart.
							solveTraceTimer = SOLVE_TRACE_TIME;
							solveTraceIndex++;
						}
						else//last solvePath[index] = 0 -- should always happen eventually
						{
							// The trace ends here, so on the next frame Update moves on to the win
							// or fail check.
							pathsTraced = true;
							tracing = false;
						}
					}
				}//end pathsTraced
			
			//head back to the stopped camera spot when solved or failed
			if (solved || failTrace)
			{
				// cameraRot holds the last rotation set during the trace, so the camera settles on
				// the final traced face.
				if(Camera.main.transform.rotation != cameraRot)
				{
					Camera.main.transform.rotation = Quaternion.Slerp(Camera.main.transform.rotation, cameraRot, Time.deltaTime);
					Camera.main.transform.position = (Camera.main.transform.rotation * new Vector3 (-0.06848729f, 0, -1.0f)) + cube.transform.position;
				}
			}
	}//end !showOffSides
		
	}//end update

	/// <summary>
	/// GUI coordinates start at the top of the screen, while WorldToScreenPoint starts at the
	/// bottom. Subtracting from Screen.height flips y, and the offsets of 50 center a 100-wide
	/// label above the Level object.
	/// </summary>
	void OnGUI()
	{
		Vector3 ppoint = Camera.main.WorldToScreenPoint(levelObj.transform.position);
		GUI.Label(new Rect(ppoint.x-50,
						   Screen.height - Camera.main.WorldToScreenPoint(levelObj.transform.position).y - 50,
						   100,
						   75),
						   Application.loadedLevelName,
						   gameManObj.GetComponent<_GameSaveLoad>().levelText);
	}
	
	IEnumerator Pause()
	{
			yield return new WaitForSeconds(3);

	}
	
	/// <summary>
	/// Copies each face's live stateArray into its array so the next SolveIt reads the player's
	/// current layout. CopyTo throws if a stateArray is longer than its 16-entry destination.
	/// </summary>
	void  UpdateArrays (){
		
		face1.GetComponent<Face>().stateArray.CopyTo(face1Array, 0);
		face2.GetComponent<Face>().stateArray.CopyTo(face2Array, 0);
		face3.GetComponent<Face>().stateArray.CopyTo(face3Array, 0);
		face4.GetComponent<Face>().stateArray.CopyTo(face4Array, 0);
		face5.GetComponent<Face>().stateArray.CopyTo(face5Array, 0);
		face6.GetComponent<Face>().stateArray.CopyTo(face6Array, 0);
	}
	
	//State machine for solving the puzzle
	bool SolveIt()
	{
        // A new zero-filled array is made for every solve, so the trace stops at the first slot
        // the search left unwritten.
        solvePath = new int[96];
		solveIndex = 0;
		bool result = false;
		
		// The world array must be filled before counting gates, searching warps and calling
		// findStart, since all three run after it.
		CopyArraysToWorldArray();
		
		// Only the first attempt counts gates and remembers the total; later attempts reuse
		// totalNumOfGates.
		if(!tryAgain)
		{
			countGates();
			totalNumOfGates = numberOfGates;
			findWarpPaths();
		}
		uncompletedPaths--;
        
		//alternate solutions based on player constraints
		if(tryAgain)
		{
			uncompletedPaths = 0;//stop all other searches
			numberOfGates = totalNumOfGates;
			manager.GetComponent<GameManager>().nonRestartSolves = 0;
		}
	
		// Starts the path search that fills solvePath and changes uncompletedPaths and
		// numberOfGates.
		findStart(1);
		
		return result;
		
	}//end solveit
	
}//end class

/*
 * Builds one sixteen-slot face of a tile puzzle from integer codes and tracks the puzzle state in
 * stateArray. initializeFace creates the grid object, orients face and grid, copies the codes into
 * stateArray and places a tile object under each numbered child slot whose code matches a case.
 * For those codes the tens digit picks the tile kind, prefab and texture, and the units digit
 * picks a turn about the tile's local y axis. selectTile records a left-click pick, and moveTile
 * then moves that tile's code to the slot under the cursor in stateArray. Update compares
 * stateArray with solvedArray every frame.
 */
using UnityEngine;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;

public class Face4 : MonoBehaviour {
	/// <summary>
	/// Prefab for start, end and gate tiles, whose texture is replaced per code; if it is null,
	/// initializeFace places no tiles at all, not even straight or cross ones.
	/// </summary>
	public GameObject Tile;
	/// <summary>
	/// Current code per slot, with index i holding slot i+1 and 0 meaning an empty slot;
	/// initializeFace overwrites it from its start array and moveTile edits it.
	/// </summary>
	public int[] stateArray = new int[16]{0,0,20,0,0,0,
		0,53,0,12,0,0,
		0,0,0,51};
	/// <summary>
	/// Target codes for the win check; code 12 already sits in slot 10 in both arrays, while code
	/// 20 must go from slot 3 to slot 2.
	/// </summary>
	public int[] solvedArray = new int[16] {0,20,0,0,0,0,0,0,0,12,0,0,0,0,0,0};
	public GameObject g;
	private Camera mainCamera;
	private GameObject Arrows;
	public GameObject grid;
	public GameObject tileStraight;
	public GameObject tileAngle;
	public GameObject tileCross;
	public Texture tileTextureEnd;
	public Texture tileTextureStart;
	public Texture tileTextureGateStraight;
	public Texture tileTextureAngle;
	public Texture tileTextureGateCorner;
	public Texture tileTextureGateCross;
	/// <summary>
	/// Set by selectTile; moveTile reads its Tile component, so it must carry one whenever moving
	/// is true.
	/// </summary>
	public GameObject currentTile;
	private GameObject arrowsObject;
	public Vector2 upperLeftBound;
	public Vector2 lowerRightBound;
	private bool rotating;
	/// <summary>
	/// Set by a raycast hit in selectTile and cleared by moveTile, so each pick is applied at most
	/// once.
	/// </summary>
	private bool moving;
	private bool solved;
	public AudioSource TileSource;


	// Use this for initialization
	void Start () 
	{
		// Start only clears grid; initializeFace is what assigns it.
		grid = null;
	}
	// Update is called once per frame
	void Update () 
	{
		// SequenceEqual checks length and each element in order, so this passes only when every
		// slot code equals its target; the message repeats on every frame while that holds.
		if(solvedArray != null && stateArray.SequenceEqual(solvedArray))
		{
			Debug.Log("Winner!");
		}
	}
	/// <summary>
	/// startArray may hold at most as many codes as stateArray, because CopyTo throws otherwise; a
	/// shorter array leaves the later stateArray entries unchanged. The angles are in degrees about
	/// the given axes and are applied as absolute rotations, and faceName renames this object.
	/// </summary>
	public void initializeFace(int[] startArray, Vector3 rotationFace, float angleFace, Vector3 rotationGrid, float angleGrid, Vector3 gridLocation, string faceName)
	{
		// The clone is created at this face's position and then moved to gridLocation.
		grid = (GameObject)Instantiate(g, transform.position, Quaternion.identity);
		name = faceName;
		
		grid.transform.position = gridLocation;
		
		string value = string.Empty;
		Transform trans = null; //temporary transform data 
		GameObject t = null; //instantiated game object
		int degreeTurned = 0;
		currentTile = null;
		// The copy must come before the loop, because every case reads stateArray[x-1] to fill
		// tileID.
		startArray.CopyTo(stateArray, 0);
		transform.rotation = Quaternion.AngleAxis(angleFace, rotationFace); //make sure our board rotation data is correct
		grid.transform.rotation = Quaternion.AngleAxis(angleGrid, rotationGrid); //make sure our grid is correctly rotated
		
		if(Tile != null)
		{
			Debug.Log("PopulateFace");
			// x runs from 1 to Length to match the 1-based child names and locationIDs, and x-1
			// indexes the arrays.
			for(int x = 1; x <= startArray.Length; x++)
			{ //for every value in the array initialize our tiles to the proper location
				value += x;
				// The child is found by its slot number as a string, so x = 7 looks for a child
				// named "7"; each slot must exist, or .transform on the missing result throws.
				trans = transform.Find(value).transform; 
				// Uses the slot's position, lifted 0.006 on z so the tile sits just above the slot.
				Vector3 temp = new Vector3(trans.position.x, trans.position.y, trans.position.z + 0.006f);
				// Reset for each slot so that a turn from the previous slot's code never carries
				// into a 0-degree case.
				degreeTurned = 0;
				// Codes in the 10s are start tiles, 20s end, 30s straight, 40s gate straight, 50s
				// corner, 60s gate corner, 70 cross and 80 gate cross; 0 and any unlisted code
				// create nothing.
				switch (startArray[x-1])
				{
					#region Start Tiles
					// Start codes differ only in turn: 10 gives 0, 11 gives 270, 12 gives 180 and
					// 13 gives 90 degrees; the end codes 20 to 23 use the same mapping.
					case 10:
						Debug.Log ("StartTile 0 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						// Rotate works in the tile's local space after it has taken the slot's
						// rotation, so the turn is relative to the slot.
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						// Setting the parent keeps the world pose just set, so the tile stays
						// lifted above its slot.
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureStart;
						t.GetComponent<Tile>().type = tileType.start;
						// locationID ties the tile to its slot number for moveTile, and tileID and
						// originalTileID both start as that slot's code.
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 11:
						degreeTurned = 270;
						Debug.Log ("StartTile 90 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureStart;
						t.GetComponent<Tile>().type = tileType.start;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 12:
						degreeTurned = 180;
						Debug.Log ("StartTile 180 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureStart;
						t.GetComponent<Tile>().type = tileType.start;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 13:
						degreeTurned = 90;
						Debug.Log ("StartTile 270 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureStart;
						t.GetComponent<Tile>().type = tileType.start;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					#endregion
					
					#region End Tiles
					case 20:
						Debug.Log ("EndTile 0 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureEnd;
						t.GetComponent<Tile>().type = tileType.end;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 21:
						degreeTurned = 270;
						Debug.Log ("EndTile 90 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureEnd;
						t.GetComponent<Tile>().type = tileType.end;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 22:
						degreeTurned = 180;
						Debug.Log ("EndTile 180 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureEnd;
						t.GetComponent<Tile>().type = tileType.end;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 23:
						degreeTurned = 90;
						Debug.Log ("EndTile 270 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureEnd;
						t.GetComponent<Tile>().type = tileType.end;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					#endregion
					
					#region Corner Tiles
					// Corner codes turn by the units digit times 90: 50 gives 0, 51 gives 90, 52
					// gives 180 and 53 gives 270 degrees; gate corner codes 60 to 63 follow the
					// same steps.
					case 50:
						Debug.Log ("CornerTile 0 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						// The "Tile" tag is set only for corner, straight and cross tiles; start,
						// end and gate tiles keep whatever tag the prefab has.
						t.tag = "Tile";
						t.renderer.material.mainTexture = tileTextureAngle;
						t.GetComponent<Tile>().type = tileType.corner;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 51:
						degreeTurned = 90;
						Debug.Log ("CornerTile 90 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.tag = "Tile";
						t.renderer.material.mainTexture = tileTextureAngle;
						t.GetComponent<Tile>().type = tileType.corner;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 52:
						degreeTurned = 180;
						Debug.Log ("CornerTile 180 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.tag = "Tile";
						t.renderer.material.mainTexture = tileTextureAngle;
						t.GetComponent<Tile>().type = tileType.corner;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 53:
						degreeTurned = 270;
						Debug.Log ("CornerTile 270 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.tag = "Tile";
						t.renderer.material.mainTexture = tileTextureAngle;
						t.GetComponent<Tile>().type = tileType.corner;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					#endregion
					
					#region Gate Corner
					// Every gate variant gets tileType.gate, so only the texture tells gate
					// corners, gate straights and the gate cross apart.
					case 60:
						Debug.Log ("Gate: Corner 0 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureGateCorner;
						t.GetComponent<Tile>().type = tileType.gate;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 61:
						degreeTurned = 90;
						Debug.Log ("Gate: Corner 90 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureGateCorner;
						t.GetComponent<Tile>().type = tileType.gate;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 62:
						degreeTurned = 180;
						Debug.Log ("Gate: Corner 180 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureGateCorner;
						t.GetComponent<Tile>().type = tileType.gate;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					case 63:
						degreeTurned = 270;
						Debug.Log ("Gate: Corner 270 Degrees");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureGateCorner;
						t.GetComponent<Tile>().type = tileType.gate;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					#endregion

					#region Gate Straight
				// Gate straight has two codes, 40 with no turn and 41 turned 90 degrees; plain
				// straight codes 30 and 31 match them.
				case 40:
					Debug.Log ("Gate: Straight 0 Degrees");
					t = (GameObject)Instantiate(Tile, temp, trans.rotation);
					t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
					t.transform.parent = trans; //make our board the parent
					t.renderer.material.mainTexture = tileTextureGateStraight;
					t.GetComponent<Tile>().type = tileType.gate;
					t.GetComponent<Tile>().locationID = x;
					t.GetComponent<Tile>().tileID = stateArray[x-1];
					t.GetComponent<Tile>().originalTileID = stateArray[x-1];
					break;
				case 41:
					degreeTurned = 90;
					Debug.Log ("Gate: Straight 90 Degrees");
					t = (GameObject)Instantiate(Tile, temp, trans.rotation);
					t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
					t.transform.parent = trans; //make our board the parent
					t.renderer.material.mainTexture = tileTextureGateStraight;
					t.GetComponent<Tile>().type = tileType.gate;
					t.GetComponent<Tile>().locationID = x;
					t.GetComponent<Tile>().tileID = stateArray[x-1];
					t.GetComponent<Tile>().originalTileID = stateArray[x-1];
					break;
					#endregion
					
					#region Straight Tiles
				// Straight and cross tiles come from their own prefabs and keep their materials,
				// while the other kinds reuse Tile with a swapped texture.
				case 30:
					Debug.Log ("Poop 0 Degrees");
					t = (GameObject)Instantiate(tileStraight, temp, trans.rotation);
					t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
					t.transform.parent = trans; //make our board the parent
					t.tag = "Tile";
					t.GetComponent<Tile>().type = tileType.straight;
					t.GetComponent<Tile>().locationID = x;
					t.GetComponent<Tile>().tileID = stateArray[x-1];
					t.GetComponent<Tile>().originalTileID = stateArray[x-1];
					break;
				case 31:
					degreeTurned = 90;
					Debug.Log ("StraightTile 90 Degrees");
					t = (GameObject)Instantiate(tileStraight, temp, trans.rotation);
					t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
					t.transform.parent = trans; //make our board the parent
					t.tag = "Tile";
					t.GetComponent<Tile>().type = tileType.straight;
					t.GetComponent<Tile>().locationID = x;
					t.GetComponent<Tile>().tileID = stateArray[x-1];
					t.GetComponent<Tile>().originalTileID = stateArray[x-1];
					break;
					#endregion
					
					#region Cross Tiles
					// The cross has a single code, 70, with no turn, since degreeTurned stays 0.
					case 70:
						Debug.Log ("3: CruxTile");
						t = (GameObject)Instantiate(tileCross, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.tag = "Tile";
						t.GetComponent<Tile>().type = tileType.cross;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					#endregion
					
					#region Gate Crosses
					case 80:
						Debug.Log ("Gate: Crux");
						t = (GameObject)Instantiate(Tile, temp, trans.rotation);
						t.transform.Rotate(new Vector3(0,degreeTurned,0)); //turn tile
						t.transform.parent = trans; //make our board the parent
						t.renderer.material.mainTexture = tileTextureGateCross;
						t.GetComponent<Tile>().type = tileType.gate;
						t.GetComponent<Tile>().locationID = x;
						t.GetComponent<Tile>().tileID = stateArray[x-1];
						t.GetComponent<Tile>().originalTileID = stateArray[x-1];
						break;
					#endregion
					
					#region All Blank
					// An empty slot gets no tile object, so nothing there carries a locationID for
					// moveTile to hit.
					case 0:
						break;
					#endregion
				}
				// Without this reset, slot 2 would look for a child named "12" instead of "2".
				value = string.Empty; // reset our value for our next Tile
			}
		}
	}

	
	/// <summary>
	/// GetMouseButton is true on every frame the button is held, so each held frame casts again and
	/// may replace currentTile with whatever is under the cursor.
	/// </summary>
	void selectTile()
	{	
		if(Input.GetMouseButton(0)) //left click
		{
			RaycastHit hit;
			// Rays reach 100 units; only a hit picks a tile and starts a move.
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, 100)) 
			{
				// The hit object becomes currentTile, and moveTile later reads its Tile component.
				currentTile = hit.transform.gameObject;
				moving = true;
			}
		}
	}
	/// <summary>
	/// Does nothing unless selectTile has set moving; it casts again from the current mouse
	/// position and moves the picked tile's code to the slot under the cursor.
	/// </summary>
	void moveTile()
	{
		if(moving)
		{
			// The picked tile's slot number, 1-based like every locationID.
			int trueLocationID = currentTile.GetComponent<Tile>().locationID;
			// Stays 0 when the ray misses, and then nothing moves.
			int potentialLocationID = 0;
			
			RaycastHit hit;
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, 100)) 
			{
				// Whatever the ray hits must carry a Tile component; its locationID names the
				// target slot.
				potentialLocationID = hit.transform.gameObject.GetComponent<Tile>().locationID;
			}
			// locationIDs are 1-based slot numbers and stateArray is indexed from 0. Copy before
			// clearing; a tile dropped on its own slot keeps its code.
			if(potentialLocationID != 0 && potentialLocationID != trueLocationID)
			{
				// Example with the default state: dropping the tile from slot 3 onto slot 2 sets
				// stateArray[1] to 20 and stateArray[2] to 0. Only the array changes here; tile
				// objects and their locationIDs stay where they are.
				stateArray[potentialLocationID - 1] = stateArray[trueLocationID - 1];
				stateArray[trueLocationID - 1] = 0;
			}
			// Cleared whether or not a move happened, so a drop that misses cancels the pick.
			moving = false;
		}
	}
}

/*
 * Builds one face from a list of per-slot state codes and keeps those codes in stateArray.
 * initializeFace copies the codes, then for each slot looks up the child transform whose name is
 * the slot's 1-based number. From that slot's code, a switch picks the tile prefab, height, turn
 * about local Y, Tile type, color and fill prefab, and parents the new tile under the slot. Only
 * after every slot is handled does it set the face's rotation and parent the face under the scene
 * object named Cube, so the tiles turn with it. moveTile later edits stateArray for currentTile,
 * using 0, the code that creates no tile, for a cleared slot.
 */
using System.Collections.Generic;
using UnityEngine;

public class Face : MonoBehaviour{

	/// <summary>
	/// In the shown code this works only as an on/off switch: initializeFace creates tiles only
	/// when it is assigned. The tiles themselves come from the tileStraight, tileAngle, tileCross,
	/// tileEnd and tileWarp prefabs. Inside GetComponent&lt;Tile&gt;() the name means the Tile
	/// component type, not this field.
	/// </summary>
	public GameObject Tile;
	public GameObject g;
	public GameObject localCamera;
	private GameObject Arrows;
	public GameObject grid;
	/// <summary>
	/// Each of these five prefabs must carry a Tile component, because initializeFace writes fields
	/// through GetComponent&lt;Tile&gt;() on every tile it creates without checking for null.
	/// </summary>
	public GameObject tileStraight;
	public GameObject tileAngle;
	public GameObject tileCross;
	public GameObject tileEnd;
	public GameObject tileWarp;
	public Texture tileTextureEnd;
	public Texture tileTextureStart;
	public Texture tileTextureGateStraight;
	public Texture tileTextureAngle;
	public Texture tileTextureGateCorner;
	public Texture tileTextureGateCross;
	/// <summary>
	/// Fill prefabs are placed just above a tile and parented to it. Several codes share one fill:
	/// 20 reuses Tile10Fill, 40 reuses Tile30Fill, and every purple or blue tile in the switch uses
	/// Tile13Fill whatever its turn.
	/// </summary>
	public GameObject Tile10Fill;
	public GameObject Tile11Fill;
	public GameObject Tile12Fill;
	public GameObject Tile13Fill;
	public GameObject Tile30Fill;
	public GameObject Tile31Fill;
	public GameObject Tile50Fill;
	public GameObject Tile51Fill;
	public GameObject Tile52Fill;
	public GameObject Tile53Fill;
	public GameObject Tile70Fill;
	/// <summary>
	/// initializeFace resets this to null, and moveTile reads its Tile.locationID, so it must be
	/// assigned before moveTile runs while moving is true.
	/// </summary>
	public GameObject currentTile;
	private GameObject arrowsObject;
	public Vector2 upperLeftBound;
	public Vector2 lowerRightBound;
	/// <summary>
	/// Holds one state code per slot, indexed by slot number minus one, so slot "1" is index 0.
	/// initializeFace fills it from the level data, each created Tile copies its entry into tileID
	/// and originalTileID, and moveTile rewrites entries. The fixed length of 16 caps how many
	/// codes a start array may hold.
	/// </summary>
	public int[] stateArray = new int[16];
	/// <summary>
	/// Has the same 16-entry layout as stateArray, one code per slot.
	/// </summary>
	public int[] solvedArray = new int[16];
	private bool rotating;
	/// <summary>
	/// moveTile changes nothing unless this is true.
	/// </summary>
	private bool moving;
	private bool solved;
	public AudioSource TileSource;

	// Use this for initialization
	void Start () {
		// Start runs once, before this object's first Update, so it clears any grid reference set
		// in the Inspector or by other code before that frame.
		grid = null;
	}
	
	// Update is called once per frame
	void Update () {
		if(stateArray.Equals(solvedArray)){
		}
	}

	/// <summary>
	/// startArray must have at most 16 entries, or CopyTo into stateArray throws ArgumentException.
	/// The face also needs one child per entry, named "1", "2" and so on. The method only adds
	/// tiles and removes none, so calling it again puts a second full set under the same slots.
	/// angleFace and rotationFace give the face's final rotation.
	/// </summary>
	public void initializeFace(int[] startArray, Vector3 rotationFace, float angleFace, Vector3 rotationGrid, float angleGrid, Vector3 gridLocation, string faceName){
		// The name is set first because the face6 test at the end reads gameObject.name, so the
		// faceName passed in decides whether the extra half turn is applied.
		this.name = faceName;
		// location, t, o and degrees are reused on every loop pass, so each is reset per slot: o
		// and degrees near the top of the loop, location at its end.
		string location = string.Empty;
		Transform t = null;
		GameObject o = null;
		int degrees = 0;
		// No tile stays selected from earlier use; moveTile has to be given a new currentTile
		// before it can act.
		currentTile = null;
		// This copies values instead of sharing the array, so later edits to stateArray leave the
		// caller's startArray unchanged. Entries past startArray.Length keep what stateArray held
		// before; a 9-entry start array, for example, leaves indices 9 to 15 as they were.
		startArray.CopyTo(stateArray, 0);
		
		// If there is a tile prefab, instantiate all the tiles in the grid
		if (Tile != null){
			// i is the index of the state array and this is the current position we are in looping.
			for (int i = 1; i <= startArray.Length; i++){
				// Set the current game object to nothing, this is the current tile we are trying to instantiate
				o = null;
				
				// Create a new string with the current position, this is preparation to get the child object with the tile label, for example: 4 would be the tile in location 4 on this face
				location = location + i;
				// location is empty at the start of each pass, so appending i gives just the slot
				// number as text: i = 7 gives "7". Without the reset at the end of the loop, the
				// second pass would look for "12". Transform.Find matches direct children by name
				// and returns null when none matches, so a missing slot child makes the .transform
				// access throw.
				t = gameObject.transform.Find(location).transform;	

					// Set the coordinates where we have to instantiate the tiles
					Vector3 coords = new Vector3(t.position.x, t.position.y + 0.021f, t.position.z);
					// There are two heights. coords lifts the tile 0.021 above the slot and is
					// used by every tileAngle case; coordsOrig lifts it 0.016 and is used by the
					// end, straight, cross and warp cases. Both offsets add to world Y with the
					// face in its orientation at call time, before the face is rotated at the end
					// of the method; parenting then carries the tiles along.
					Vector3 coordsOrig = new Vector3(t.position.x, t.position.y + 0.016f, t.position.z);
					// This reset to 0 is needed because many cases never assign degrees (11, 21,
					// 30, 40, 52, 62, 70, 91, 160 and more) and depend on it. Without the reset
					// they would take the previous slot's turn.
					degrees = 0;

					// Save the current state
					int currentState = startArray[i - 1];

					// Create the tile according to the state array information we have gathered before
					switch(currentState){
						// Codes 10 to 13 build basic-colored start tiles from tileEnd. They differ
						// only in their turn (10 → 90, 11 → 0, 12 → 270, 13 → 180) and in the fill
						// prefab with the same number. tileID and originalTileID read
						// stateArray[i-1], which equals the currentState being switched on,
						// because stateArray was just copied from startArray.
						case 10: degrees = 90;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							// Rotate works in the object's own space by default. After Instantiate
							// with t.rotation, the tile's world rotation is therefore t.rotation
							// followed by a 90 degree turn about its local Y. Once the tile is
							// parented to t, its localRotation is Euler(0, 90, 0), the same value
							// stored as originalRotation after the switch.
							o.transform.Rotate(new Vector3(0,degrees,0));
							// Setting parent keeps the world position and rotation just computed
							// and changes only the hierarchy. From here on the tile moves with its
							// slot and, through the slot, with the face.
							o.transform.parent = t;
							// The switch sets type from the code. Corner, straight and cross
							// pieces are the only cases that leave color at whatever the prefab
							// holds; every other case assigns one.
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.basic;
							// locationID is the 1-based slot number, matching the slot's child
							// name, while stateArray is indexed by i - 1. moveTile turns it back
							// into an index by subtracting 1.
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							// The fill is spawned 0.02 above the tile's world position with
							// Quaternion.identity as its world rotation, then parented to the tile
							// so it follows the tile afterwards. End, start and warp tiles lift
							// their fill by 0.02, while angle, straight and cross tiles use 0.01.
							o.GetComponent<Tile>().pathFill = Instantiate(Tile10Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Code 11 keeps the 0 from the reset, so the tile faces the same way as
						// its slot.
						case 11: o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile11Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 12: degrees = 270;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile12Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 13: degrees = 180;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 20 to 23 repeat 10 to 13 with the same prefab, turn and fill for
						// each number and change only the type to end.
						case 20: degrees = 90;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.end;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile10Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 21: o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.end;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile11Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 22: degrees = 270;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.end;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile12Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 23: degrees = 180;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.end;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 50 to 53 are plain corner pieces made from tileAngle at the higher
						// coords height. They set no color and carry the "Tile" tag, which the
						// gate cases do not. Their turns are 50 → 180, 51 → 270, 52 → 0 and 53 →
						// 90.
						case 50: degrees = 180;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							// Unity throws when this tag is assigned unless "Tile" is defined in
							// the project's tag list, and the same holds for the other tagged
							// cases.
							o.tag = "Tile";
							o.GetComponent<Tile>().type = tileType.corner;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile50Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 51: degrees = 270;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.tag = "Tile";
							o.GetComponent<Tile>().type = tileType.corner;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile51Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 52: o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.tag = "Tile";
							o.GetComponent<Tile>().type = tileType.corner;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile52Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 53: degrees = 90;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.tag = "Tile";
							o.GetComponent<Tile>().type = tileType.corner;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile53Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 60 to 63 reuse the prefab, height, turns and fills of 50 to 53 but
						// become basic-colored gates without the "Tile" tag.
						case 60: degrees = 180;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile50Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 61: degrees = 270;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile51Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 62: o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile52Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 63: degrees = 90;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile53Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 150 to 153 are purple start tiles with the same turns as 10 to 13,
						// but all four use Tile13Fill.
						case 150: degrees = 90;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.purple;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 151: o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.purple;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 152: degrees = 270;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.purple;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 153: degrees = 180;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.purple;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 160 and 161 are purple straight gates; 161 is 160 turned by 90.
						// Both use Tile13Fill lifted 0.01.
						case 160: o = Instantiate(tileStraight, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.purple;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 161: degrees = 90;
							o = Instantiate(tileStraight, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.purple;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 190 to 193 repeat 150 to 153 with blue instead of purple.
						case 190: degrees = 90;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 191: o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 192: degrees = 270;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 193: degrees = 180;
							o = Instantiate(tileEnd, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.start;
							o.GetComponent<Tile>().color = tileColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 200 and 201 repeat 160 and 161 with blue instead of purple.
						case 200: o = Instantiate(tileStraight, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 201: degrees = 90;
							o = Instantiate(tileStraight, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 90 to 93 build basic-colored warp tiles from tileWarp with a blue
						// warpColor, using the turns and fills of 10 to 13. The 110 and 130 groups
						// below match them except for warpColor.
						case 90: degrees = 90;
							o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile10Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 91: o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile11Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 92: degrees = 270;
							o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile12Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 93: degrees = 180;
							o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 110 to 113 are the 90 to 93 warp tiles with an orange warpColor.
						case 110: degrees = 90;
							o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.orange;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile10Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 111: o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.orange;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile11Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 112: degrees = 270;
							o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.orange;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile12Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 113: degrees = 180;
							o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.orange;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 130 to 133 are the 90 to 93 warp tiles with a yellow warpColor.
						case 130: degrees = 90;
							o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.yellow;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile10Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 131: o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.yellow;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile11Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 132: degrees = 270;
							o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.yellow;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile12Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 133: degrees = 180;
							o = Instantiate(tileWarp, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.warp;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().warpColor = warpColor.yellow;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.02f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 170 to 173 are purple corner gates with the turns of 50 to 53, all
						// using Tile13Fill.
						case 170: degrees = 180;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.purple;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 171: degrees = 270;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.purple;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 172: o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.purple;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 173: degrees = 90;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.purple;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 210 to 213 repeat 170 to 173 with blue instead of purple.
						case 210: degrees = 180;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 211: degrees = 270;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 212: o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 213: degrees = 90;
							o = Instantiate(tileAngle, coords, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 30 and 31 are plain straight pieces tagged "Tile" with no color
						// set. 31 is 30 turned by 90, and each uses its own fill prefab.
						case 30: o = Instantiate(tileStraight, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.tag = "Tile";
							o.GetComponent<Tile>().type = tileType.straight;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile30Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 31: degrees = 90;
							o = Instantiate(tileStraight, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.tag = "Tile";
							o.GetComponent<Tile>().type = tileType.straight;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile31Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Codes 40 and 41 reuse the straight prefab and the fills of 30 and 31,
						// made into basic-colored gates.
						case 40: o = Instantiate(tileStraight, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile30Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 41: degrees = 90;
							o = Instantiate(tileStraight, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile31Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						// Code 0 creates nothing and leaves o null, so the slot stays empty and
						// the naming step after the switch is skipped. moveTile writes this same
						// value into a slot it clears.
						case 0:
						break;

						// No cross case sets degrees, so every cross keeps its slot's orientation.
						// 70 is the plain tagged cross; 80, 180 and 220 reuse tileCross as basic,
						// purple and blue gates.
						case 70: o = Instantiate(tileCross, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.tag = "Tile";
							o.GetComponent<Tile>().type = tileType.cross;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile70Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 80: o = Instantiate(tileCross, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.basic;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile70Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 180: o = Instantiate(tileCross, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.purple;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;

						case 220: o = Instantiate(tileCross, coordsOrig, t.rotation);
							o.transform.Rotate(new Vector3(0,degrees,0));
							o.transform.parent = t;
							o.GetComponent<Tile>().type = tileType.gate;
							o.GetComponent<Tile>().color = tileColor.blue;
							o.GetComponent<Tile>().locationID = i;
							o.GetComponent<Tile>().tileID = stateArray[i-1];
							o.GetComponent<Tile>().originalTileID = stateArray[i-1];
							o.GetComponent<Tile>().pathFill = Instantiate(Tile13Fill, new Vector3 (o.transform.position.x, o.transform.position.y + 0.01f,o.transform.position.z), Quaternion.identity);
							o.GetComponent<Tile>().pathFill.transform.parent = o.transform;
							break;
						// Any code not listed here is handled like 0: no tile and no error, while
						// stateArray still holds the unknown code.
						default:
							break;
				}
				// Unity's bool conversion makes o false when it is null, so only slots that
				// received a tile reach the lines below.
				if(o){
					// Every tile is named "Tile" whatever its kind, so a lookup by name cannot
					// tell kinds apart; the kind is stored on the Tile component.
					o.name = "Tile";
					// Only the turn added on top of the slot is stored, e.g. Euler(0, 270, 0) for
					// code 12. At this point that equals the tile's localRotation under its slot,
					// not its world rotation.
					o.GetComponent<Tile>().originalRotation = Quaternion.Euler(new Vector3(0, degrees, 0)) ;
				}
				// Clearing the text here keeps the next pass's slot name a single number instead
				// of a growing string.
				location = string.Empty;
			}
		}
		// AngleAxis replaces the face's rotation instead of adding to it. For example, angleFace
		// 90 about (1, 0, 0) gives a quarter turn about X regardless of the previous rotation. The
		// tiles are already children, so they turn with the face.
		gameObject.transform.rotation = Quaternion.AngleAxis(angleFace,rotationFace);
		// Only a face named face6 gets an extra 180 degree turn about its own Y axis, applied on
		// top of the AngleAxis rotation. The name comes from the faceName set at the start.
		if(gameObject.name == "face6"){
			gameObject.transform.Rotate(new Vector3(0,180,0));

		}
		// GameObject.Find returns only an active object named Cube, and null when there is none,
		// which makes this line throw. Setting parent keeps the world rotation just applied.
		gameObject.transform.parent = GameObject.Find("Cube").transform;
	}

	private void selectTile(){
	}

	/// <summary>
	/// Moves currentTile's state code to index 0 of stateArray and marks the tile's old index with
	/// 0. It changes only the array, not any GameObject.
	/// </summary>
	private void moveTile(){
		

		// currentTile must be set whenever moving is true; the null left by initializeFace would
		// make GetComponent throw here.
		if(moving){
			// locationID is 1-based, starting at 1 to match the slot names. stateArray is indexed
			// from 0, so i is the tile's slot index.
			int i = currentTile.GetComponent<Tile>().locationID - 1;
			// The target index is fixed at 0, which is slot "1". Example: a currentTile in slot 6
			// gives i = 5, so stateArray[0] takes stateArray[5] and stateArray[5] becomes 0.
			int locationID = 0;
			RaycastHit hit;

			// The copy has to happen before the clear; in the reverse order, index 0 would receive
			// 0. When the tile is in slot 1, i is 0, so the clear on the next line overwrites the
			// copied code and index 0 ends up 0.
			stateArray[locationID] = stateArray[i];
			stateArray[i] = 0;
		}
	}
}

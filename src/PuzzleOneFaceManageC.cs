/*
 * Builds one face of a puzzle from an integer array. Each entry is a code whose tens digit picks a
 * tile texture and whose ones digit picks a quarter-turn rotation. initializeFace spawns a copy of
 * the Tile prefab under the child transform named after that entry's index. stateArray keeps the
 * array that was passed in. Start and Update do nothing, so tiles appear only after a caller
 * invokes initializeFace.
 */
using UnityEngine;

public class PuzzleOneFaceManageC : MonoBehaviour {

	GameObject Tile;

	Camera mainCamera;

	GameObject Arrows;

	/// <summary>
	/// Textures for each tile kind; initializeFace picks one by the code's tens digit: 1 start, 2
	/// end, 3 straight, 4 gate straight, 5 corner, 6 gate corner, 7 cross, 8 gate cross.
	/// </summary>
	Texture tileTextureStraight;
	Texture tileTextureAngle;
	Texture tileTextureCross;
	Texture tileTextureEnd;
	Texture tileTextureStart;
	Texture tileTextureGateStraight;
	Texture tileTextureGateCorner;
	Texture tileTextureGateCross;

	GameObject currentTile;
	GameObject arrowsObject;

	bool rotating;
	bool moving;

	AudioSource TileSource;

	/// <summary>
	/// Holds the same array object passed to initializeFace, not a copy, so later writes through
	/// either reference are seen by both.
	/// </summary>
	public int [] stateArray;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	//Initialises each of the tiles
	public void initializeFace(int [] startArray){

		//Local Variables
		string tileNumber = "";
		Transform tileTransform = null;

		// Assigned before the Tile check, so the layout is stored even when no tiles get spawned.
		stateArray = startArray;

		if (Tile!=null) {
						Debug.Log ("PopulateFace");
						// Index i is also the slot id: entry 0 goes to child "0" and entry 7 to
						// child "7". The face object therefore needs one child per array entry,
						// named by its decimal index.
						for (int i = 0; i < startArray.Length;i++){

							// tileNumber is empty at this point because it is cleared at the end
							// of each pass, so appending i gives just its decimal text, e.g. 12
							// becomes "12".
							tileNumber+=i;
							// Transform.Find looks up a child by name and returns null if none
							// matches; the .transform access then throws and ends the loop.
							tileTransform =this.transform.Find(tileNumber).transform;
							// This local hides the field of the same name, so this method leaves
							// the field untouched.
							GameObject currentTile;
							// Reset to 0 for every entry; the x0 codes rely on this default, while
							// x1 to x3 set 90, 180 or 270.
							int rotValue = 0;
							// A code that matches no case below, e.g. 14, leaves the slot empty
							// like 0 does, but without a log line.
							switch (startArray[i]){
							case 0:
								Debug.Log("No Tile");
								//do nothing
								break;

							// Every tile case follows the same steps: spawn at the slot's pose,
							// add the extra Y turn, parent the tile to the slot, then set the
							// texture. Example 11: spawned at the slot's rotation, turned 90
							// degrees about its own Y axis, given the start texture.
							case 10:
								Debug.Log("StartTile 0 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								// Rotate works in local space by default, so the turn is added on
								// top of the slot's own orientation rather than replacing it.
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								// Setting parent keeps the current world pose, and the tile then
								// moves and rotates with its slot.
								currentTile.transform.parent = tileTransform;
								// Reading renderer.material gives this tile its own material
								// instance, so changing its texture leaves other tiles that share
								// the prefab material unchanged.
								currentTile.renderer.material.mainTexture = tileTextureStart;
								break;

							case 11:
								rotValue = 90;
								Debug.Log("StartTile 90 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureStart;
								break;

							case 12:
								rotValue = 180;
								Debug.Log("StartTile 180 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureStart;
								break;

							case 13:
								rotValue = 270;
								Debug.Log("StartTile 270 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureStart;
								break;

							case 20:
								Debug.Log("EndTile 0 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureEnd;
								break;

							case 21:
								rotValue = 90;
								Debug.Log("EndTile 90 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureEnd;
								break;

							case 22:
								rotValue = 180;
								Debug.Log("EndTile 180 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureEnd;
								break;

							case 23:
								rotValue = 270;
								Debug.Log("EndTile 270 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureEnd;
								break;

							// Straight tiles have only two orientations, 30 and 31; a code such as
							// 32 matches no case.
							case 30:
								Debug.Log("StraightTile 0 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								// Only straight, corner and cross tiles (codes 30, 31, 50 to 53
								// and 70) get the "Tile" tag; start, end and gate tiles keep the
								// prefab's tag.
								currentTile.tag ="Tile";
								currentTile.renderer.material.mainTexture = tileTextureStraight;
								break;
							
							case 31:
								rotValue = 90;
								Debug.Log("StraightTile 90 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.tag ="Tile";
								currentTile.renderer.material.mainTexture = tileTextureStraight;
								break;

							case 40:
								Debug.Log("Gate: Straight 0 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureGateStraight;
								break;

							case 41:
								rotValue = 90;
								Debug.Log("Gate: Straight 90 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureGateStraight;
								break;

							// Corner tiles use all four rotations; for example, 53 turns the
							// corner texture 270 degrees from the slot's orientation.
							case 50:
								Debug.Log("CornerTile 0 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.tag ="Tile";
								currentTile.renderer.material.mainTexture = tileTextureAngle;
								break;

							case 51:
								rotValue = 90;
								Debug.Log("CornerTile 90 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.tag ="Tile";
								currentTile.renderer.material.mainTexture = tileTextureAngle;
								break;

							case 52:
								rotValue = 180;
								Debug.Log("CornerTile 180 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.tag ="Tile";
								currentTile.renderer.material.mainTexture = tileTextureAngle;
								break;

							case 53:
								rotValue = 270;
								Debug.Log("CornerTile 270 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.tag ="Tile";
								currentTile.renderer.material.mainTexture = tileTextureAngle;
								break;

							case 60:
								Debug.Log("Gate: Corner 0 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureGateCorner;
								break;

							case 61:
								rotValue = 90;
								Debug.Log("Gate: Corner 90 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureGateCorner;
								break;

							case 62:
								rotValue = 180;
								Debug.Log("Gate: Corner 180 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureGateCorner;
								break;

							case 63:
								rotValue = 270;
								Debug.Log("Gate: Corner 270 Degrees");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureGateCorner;
								break;

							// The cross has the single code 70, so rotValue stays 0 and no extra
							// turn is applied.
							case 70:
								Debug.Log("3: CruxTile");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.tag ="Tile";
								currentTile.renderer.material.mainTexture = tileTextureCross;
								break;

							// Code 80 is the gate counterpart of the cross; it is also unrotated
							// and does not get the Tile tag.
							case 80:
								Debug.Log("Gate: Crux");
								currentTile = (GameObject)Instantiate(Tile,tileTransform.position,tileTransform.rotation);
								currentTile.transform.Rotate (new Vector3(0,rotValue,0));
								currentTile.transform.parent = tileTransform;
								currentTile.renderer.material.mainTexture = tileTextureGateCross;
								break;
							}
							// Clearing the name here stops the next pass's append from building
							// "01", "012" and so on.
							tileNumber = "";
						}

					}
	}
}

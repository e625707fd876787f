/*
 * Each frame while the main camera's Level is not running, casts a ray outward from this point
 * along its parent face's axis and, when the ray hits an object tagged Tile, moves that tile's
 * bookkeeping onto this point. The parent face's name picks both the ray direction and the side
 * the tile is pushed out to, and the tile's type picks how far. A tile that is not selected, not
 * unMoved and not a gate gets a new slide target and oldPos, has its click reset, and is
 * reparented. A selected tile only gets a new oldPos before being reparented. In both cases the
 * parent Face's stateArray and the tile's locationID are rewritten so that the slot named by this
 * point holds the tile.
 */
using UnityEngine;

public class Point : MonoBehaviour {
	
	/// <summary>
	/// The last tile the ray hit. It is kept across frames and replaced only when a new Tile is
	/// hit.
	/// </summary>
	private GameObject tile;
	
	// Use this for initialization
	void Start () {
		
		tile = null;
		
	}
	
	// Update is called once per frame
	void Update () {
		// The snapping below runs only while run is false, so tiles are not moved while the level
		// is running.
		if(Camera.main.GetComponent<Level>().run == false)
		{
			RaycastHit hit;
			// The direction stays zero if the parent has none of the six face names.
			Vector3 direction = Vector3.zero;
			
			// Each face looks outward on its own axis: face1 up, face2 right, face3 back (-z),
			// face4 left, face5 forward (+z), face6 down.
			if(transform.parent.name == "face1")
			{
				direction = Vector3.up;
			}
			
			if(transform.parent.name == "face2")
			{
				direction = Vector3.right;
			}
			
			if(transform.parent.name == "face3")
			{
				direction = Vector3.back;
			}
			
			if(transform.parent.name == "face4")
			{
				direction = Vector3.left;
			}
			
			if(transform.parent.name == "face5")
			{
				direction = Vector3.forward;
			}
			
			if(transform.parent.name == "face6")
			{
				direction = Vector3.down;
			}
			
			// Only the first collider along the ray counts, so a tile behind another object is not
			// picked up.
			if (Physics.Raycast(this.transform.position, direction, out hit)) {
				
				if(hit.transform.gameObject.tag == "Tile")
				{
					Debug.DrawRay(this.transform.position, direction, Color.green);
					tile = hit.transform.gameObject;
					// The tile's current 1-based slot on the face. It is read before locationID is
					// overwritten, so the old slot can still be cleared below.
					int tileSpot = tile.GetComponent<Tile>().locationID;
					
					// Tiles that are unMoved and gate tiles are never snapped by this branch.
					// Selected tiles are handled by the branch further down.
					if(tile.GetComponent<Tile>().selected == false &&
						tile.GetComponent<Tile>().unMoved == false &&
						tile.GetComponent<Tile>().type != tileType.gate)
					{
						
						// Store offset position to be used in slide-to-spot method
						
						if(tile.GetComponent<Tile>().type == tileType.corner)
						{
							// Corner tiles sit 0.021 out from the point along the face's outward
							// axis. For example, on face1 a point at y = 1.0 gives a slide target
							// at y = 1.021. SetSlidePos and oldPos always get the same vector.
							if(this.transform.parent.name == "face1")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x,transform.position.y+0.021f,transform.position.z));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y+0.021f,transform.position.z);
								tile.GetComponent<Tile>().ResetClick();
							}
	
							
							if(this.transform.parent.name == "face2")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x+0.021f,transform.position.y,transform.position.z));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x+0.021f,transform.position.y,transform.position.z);
								tile.GetComponent<Tile>().ResetClick();
							}
							
							if(this.transform.parent.name == "face3")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x,transform.position.y,transform.position.z-0.021f));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y,transform.position.z-0.021f);
								tile.GetComponent<Tile>().ResetClick();
							}
							
							if(this.transform.parent.name == "face4")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x-0.021f,transform.position.y,transform.position.z));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x-0.021f,transform.position.y,transform.position.z);
								tile.GetComponent<Tile>().ResetClick();
							}
							
							if(this.transform.parent.name == "face5")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x,transform.position.y,transform.position.z+0.021f));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y,transform.position.z+0.021f);
								tile.GetComponent<Tile>().ResetClick();
							}
							
							if(this.transform.parent.name == "face6")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x,transform.position.y-0.021f,transform.position.z));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y-0.021f,transform.position.z);
								tile.GetComponent<Tile>().ResetClick();
							}
						}
						else
						{
							
							// Non-corner tiles sit closer, 0.016 out along the same axis as the
							// ray.
							if(this.transform.parent.name == "face1")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x,transform.position.y+0.016f,transform.position.z));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y+0.016f,transform.position.z);
								tile.GetComponent<Tile>().ResetClick();
							}

							
							if(this.transform.parent.name == "face2")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x+0.016f,transform.position.y,transform.position.z));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x+0.016f,transform.position.y,transform.position.z);
								tile.GetComponent<Tile>().ResetClick();
							}
							
							if(this.transform.parent.name == "face3")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x,transform.position.y,transform.position.z-0.016f));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y,transform.position.z-0.016f);
								tile.GetComponent<Tile>().ResetClick();
							}
							
							if(this.transform.parent.name == "face4")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x-0.016f,transform.position.y,transform.position.z));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x-0.016f,transform.position.y,transform.position.z);
								tile.GetComponent<Tile>().ResetClick();
							}
							
							if(this.transform.parent.name == "face5")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x,transform.position.y,transform.position.z+0.016f));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y,transform.position.z+0.016f);
								tile.GetComponent<Tile>().ResetClick();
							}
							
							if(this.transform.parent.name == "face6")
							{
								tile.GetComponent<Tile>().SetSlidePos(new Vector3(transform.position.x,transform.position.y-0.016f,transform.position.z));
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y-0.016f,transform.position.z);
								tile.GetComponent<Tile>().ResetClick();
							}
						}
						
							
						///////////////////////////////////////////////////////////////////
						if(tileSpot >= 0 && tileSpot <= 16)
						{
							// The tile becomes a child of this point, so it now follows this
							// point's transform.
							tile.transform.parent = this.transform;
							// The old slot is cleared before the new one is written. If the tile
							// is already in this slot, for example tileSpot 5 and a point named
							// "5", the write on the next line sets the slot back to tileID instead
							// of leaving it at 0.
							transform.parent.GetComponent<Face>().stateArray[tileSpot-1] = 0;
							// This point's GameObject name must be an integer string, because
							// int.Parse throws otherwise. A point named "5" writes index 4 and
							// sets locationID to 5.
							transform.parent.GetComponent<Face>().stateArray[int.Parse(this.name)-1] = tile.GetComponent<Tile>().tileID;
							tile.GetComponent<Tile>().locationID = int.Parse(this.name);
						}
					}
					
					// A tile being dragged gets only a new return position in oldPos. Its slide
					// target and click state are left alone, and the unMoved and gate checks do
					// not apply.
					if(tile.GetComponent<Tile>().selected == true)
					{
						// Store offset position to be used in slide-to-spot method
						
						if(tile.GetComponent<Tile>().type == tileType.corner)
						{
							// The offsets match the branch above: 0.021 for corner tiles and 0.016
							// for other tiles, pushed out along the face's ray axis.
							if(this.transform.parent.name == "face1")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y+0.021f,transform.position.z);
							}
	
							
							if(this.transform.parent.name == "face2")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x+0.021f,transform.position.y,transform.position.z);
							}
							
							if(this.transform.parent.name == "face3")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y,transform.position.z-0.021f);
							}
							
							if(this.transform.parent.name == "face4")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x-0.021f,transform.position.y,transform.position.z);
							}
							
							if(this.transform.parent.name == "face5")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y,transform.position.z+0.021f);
							}
							
							if(this.transform.parent.name == "face6")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y-0.021f,transform.position.z);
							}
						}
						else
						{
							
							if(this.transform.parent.name == "face1")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y+0.016f,transform.position.z);
							}

							
							if(this.transform.parent.name == "face2")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x+0.016f,transform.position.y,transform.position.z);
							}
							
							if(this.transform.parent.name == "face3")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y,transform.position.z-0.016f);
							}
							
							if(this.transform.parent.name == "face4")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x-0.016f,transform.position.y,transform.position.z);
							}
							
							if(this.transform.parent.name == "face5")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y,transform.position.z+0.016f);
							}
							
							if(this.transform.parent.name == "face6")
							{
								tile.GetComponent<Tile>().oldPos = new Vector3(transform.position.x,transform.position.y-0.016f,transform.position.z);
							}
						}
						
						
						// Unlike the unselected branch, this reparenting and slot update is not
						// limited by the tileSpot range check.
						tile.transform.parent = this.transform;
						transform.parent.GetComponent<Face>().stateArray[tileSpot-1] = 0;
						transform.parent.GetComponent<Face>().stateArray[int.Parse(this.name)-1] = tile.GetComponent<Tile>().tileID;
						tile.GetComponent<Tile>().locationID = int.Parse(this.name);
					}
				}
			}
		}
	}
}

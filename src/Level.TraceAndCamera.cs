/*
 * Runs the path trace and camera for a level. It reads tile IDs with wrap-around, turns the
 * particle fills along a path on or off, resets a failed trace, and scores a finished solution
 * against the stored one. UnSolvePath clears the per-tile state and the three tile trackers
 * together, so the next trace starts with zeroed IDs and locations. FindFocusFace maps a world
 * index to a face number from 1 to 6, and FocusCamera or StartFocusCamera turn that number into a
 * rotation. CalcSidesToShow fills sidesToShow with the faces that hold any nonzero tile.
 */
using UnityEngine;
using System.Linq;

public partial class Level : MonoBehaviour 
{
	/// <summary>
	/// An index inside the array is read directly. An index past either end is shifted by 192 (12 +
	/// 180) once, so -5 reads element 187 and a location L at or above the length reads L - 192.
	/// </summary>
	private int getTileIDFromArray(int location) 
	{
		if (0 <= location && location < worldArray.Length) {
			return worldArray [location];
		} 
		else if (location >= worldArray.Length) {
			return worldArray [location - 12 - 180];
		}
		else if (location < 0) {
			return worldArray [location + 12 + 180];
		}

		return 0;
	}

	/// <summary>
	/// Every tile whose tileID is 20 to 23 has both fill emitters switched on. The fill is taken
	/// from the object named after the tile's locationID, which can be a different object from t,
	/// because GameObject.Find returns the first active match of that name.
	/// </summary>
	private void fillEnd()
	{
		GameObject[] tiles = GameObject.FindGameObjectsWithTag ("Tile");
		
		foreach (GameObject t in tiles) {
			if (t.GetComponent<Tile> ().tileID == 20 || t.GetComponent<Tile> ().tileID == 21 || t.GetComponent<Tile> ().tileID == 22 || t.GetComponent<Tile> ().tileID == 23) {
				Transform pf = GameObject.Find (t.GetComponent<Tile> ().locationID.ToString ()).GetComponent<Tile> ().pathFill.transform.Find ("vertical");
				
				// A missing child only skips that emitter; the other direction is still tried.
				if (pf) {
					pf.particleEmitter.emit = true;
				}
				
				pf = GameObject.Find (t.GetComponent<Tile> ().locationID.ToString ()).GetComponent<Tile> ().pathFill.transform.Find ("horizontal");
				
				if (pf) {
					pf.particleEmitter.emit = true;
				}
			}
		}
	}

	/// <summary>
	/// Aborts a trace by setting tryAgain and stopping the run. For each nonzero cell of worldArray
	/// it finds the tile named by that cell's index, stops both fill emitters, restores its
	/// locationID from its parent's name and renames it Tile, so the tile no longer matches any
	/// index. int.Parse throws if a parent name is not an integer.
	/// </summary>
	public void UnSolvePath()
	{
		tryAgain = true;
		run = false;

		for (int i = 0; i < worldArray.Length; i++) 	
		{
			if (worldArray [i] != 0) 
			{
				GameObject[] tiles = GameObject.FindGameObjectsWithTag ("Tile");

				foreach (GameObject t in tiles) {
					if (i.ToString () == t.name) {
						if(t.GetComponent<Tile>().pathFill.transform.Find("vertical"))
						{
						t.GetComponent<Tile>().pathFill.transform.Find("vertical").particleEmitter.emit = false;
						}
						
						if(t.GetComponent<Tile>().pathFill.transform.Find("horizontal"))
						{
						t.GetComponent<Tile>().pathFill.transform.Find("horizontal").particleEmitter.emit = false;
						}
						
						t.GetComponent<Tile>().locationID = int.Parse(t.transform.parent.name);
						t.name = "Tile";
					}
				}
			}
		}

		// Zeroing all three trackers means the next trace begins with no previous, current or next
		// tile.
		failTrace = false;
		previousTile.GetComponent<Tile> ().tileID = 0;
		previousTile.GetComponent<Tile> ().locationID = 0;
		previousTile.GetComponent<Tile> ().adjustedLocation = 0;
		currentTile.GetComponent<Tile> ().tileID = 0;
		currentTile.GetComponent<Tile> ().locationID = 0;
		currentTile.GetComponent<Tile> ().adjustedLocation = 0;
		nextTile.GetComponent<Tile> ().tileID = 0;
		nextTile.GetComponent<Tile> ().locationID = 0;
		nextTile.GetComponent<Tile> ().adjustedLocation = 0;
	}

	/// <summary>
	/// Compares the face arrays with the solved arrays element by element. The devSolution and
	/// altSolution flags let each profile counter rise at most once while they stay set.
	/// </summary>
	private void CheckForAltSolution()
	{ 
		// This branch needs all six faces to match exactly, checked with element-by-element
		// SequenceEqual.
		if (face1Array.SequenceEqual (solved1Array) && face2Array.SequenceEqual (solved2Array) && face3Array.SequenceEqual (solved3Array) && face4Array.SequenceEqual (solved4Array) && face5Array.SequenceEqual (solved5Array) && face6Array.SequenceEqual (solved6Array) && !devSolution) {
			GameObject.FindGameObjectWithTag("PProfile").GetComponent<PlayerProfile>().developerSolutions++;
			devSolution = true;
		}
		// A single mismatched face is enough to count an alternate solution, so this branch and
		// the one above never both fire in one call.
		if (!face1Array.SequenceEqual(solved1Array) || !face2Array.SequenceEqual(solved2Array) || !face3Array.SequenceEqual(solved3Array) || !face4Array.SequenceEqual(solved4Array) || !face5Array.SequenceEqual(solved5Array) || !face6Array.SequenceEqual(solved6Array))
		{
			if(!altSolution)
			{
				GameObject.FindGameObjectWithTag("PProfile").GetComponent<PlayerProfile>().alternateSolutions++;
				altSolution = true;
			}
		}
	}

	/// <summary>
	/// Cells 4 to 43 give face 3 and cells 100 to 139 give face 5. Cells 48 to 95 form four rows of
	/// twelve, cut into runs of four that give faces 2, 1 and 4 in turn; for example 65 lies in 64
	/// to 67, so it gives face 1. Every other index, including 0 to 3, 44 to 47, 96 to 99,
	/// negatives and anything from 140 up, falls through to face 6.
	/// </summary>
	private int FindFocusFace(int index)
	{
		if ((4 <= index) && (index <= 43))
		{
			return 3;
		}

		else if (((48 <= index) && (index <= 51)) || ((60 <= index) && (index <= 63)) || ((72 <= index) && (index <= 75)) || ((84 <= index) && (index <= 87)))
		{
			return 2;
		}

		else if (((52 <= index) && (index <= 55)) || ((64 <= index) && (index <= 67)) || ((76 <= index) && (index <= 79)) || ((88 <= index) && (index <= 91)))
		{
			return 1;
		}

		else if (((56 <= index) && (index <= 59)) || ((68 <= index) && (index <= 71)) || ((80 <= index) && (index <= 83)) || ((92 <= index) && (index <= 95)))
		{
			return 4;
		}

		else if ((100 <= index) && (index <= 139)) {
			return 5;
		}
		return 6;
	}

	/// <summary>
	/// Any face number outside 1 to 6 leaves the identity rotation.
	/// </summary>
	private Quaternion FocusCamera(int faceToFocusOn)
	{
		Quaternion temp = Quaternion.Euler (0, 0, 0);
		switch(faceToFocusOn)
		{
		case 1: temp = Quaternion.Euler(90,180,0);
			break;
		case 2: temp = Quaternion.Euler (0, -90, 0);
			break;
		case 3: temp = Quaternion.Euler (180, 180, 0);
			break;
		case 4: temp = Quaternion.Euler (0, 90, 0);
			break;
		case 5: temp = Quaternion.Euler (0, 180, 0);
			break;
		case 6: temp = Quaternion.Euler (-90, 180, 0);
			break;
		}

		return temp;
	}

	/// <summary>
	/// Appends each face number, in the order 1, 5, 2, 3, 4, 6, for every face whose first 16
	/// entries hold a nonzero tile, and each scan stops at its first hit. With tiles only on faces
	/// 2 and 6, sidesToShow[0] becomes 2 and sidesToShow[1] becomes 6, while later slots keep their
	/// old values.
	/// </summary>
	private void CalcSidesToShow()
	{
		int index = 0;

		for (int i = 0; i < 16; i++) 
		{
			if(face1Array[i] != 0)
			{
				sidesToShow[index] = 1;
				index++;
				break;
			}
		}

		for (int i = 0; i < 16; i++) 
		{
			if(face5Array[i] != 0)
			{
				sidesToShow[index] = 5;
				index++;
				break;
			}
		}
		
		for (int i = 0; i < 16; i++) 
		{
			if(face2Array[i] != 0)
			{
				sidesToShow[index] = 2;
				index++;
				break;
			}
		}
		
		for (int i = 0; i < 16; i++) 
		{
			if(face3Array[i] != 0)
			{
				sidesToShow[index] = 3;
				index++;
				break;
			}
		}

		for (int i = 0; i < 16; i++) 
		{
			if(face4Array[i] != 0)
			{
				sidesToShow[index] = 4;
				index++;
				break;
			}
		}
		
		for (int i = 0; i < 16; i++) 
		{
			if(face6Array[i] != 0)
			{
				sidesToShow[index] = 6;
				index++;
				break;
			}
		}
	}

	/// <summary>
	/// The help play buttons for levels 2 to 5 set this to true when their help closes.
	/// </summary>
	public void SetShowOffSides(bool inShowOffSides)
	{
		showOffSides = inShowOffSides;
	}

	public bool GetOneSided()
	{
		return oneSided;
	}

	public bool GetTracing()
	{
		return tracing;
	}

	public bool GetRun()
	{
		return run;
	}

	/// <summary>
	/// Differs from FocusCamera only for faces 2, 3 and 6, which give (0,270,0), identity and
	/// (270,90,0) here. Unmatched numbers also give identity.
	/// </summary>
	private Quaternion StartFocusCamera(int faceToFocusOn)
	{
		Quaternion temp = Quaternion.Euler (0, 0, 0);
		switch(faceToFocusOn)
		{
		case 1: temp = Quaternion.Euler(90,180,0);
			break;
		case 2: temp = Quaternion.Euler (0, 270, 0);
			break;
		case 3: temp = Quaternion.Euler (0, 0, 0);
			break;
		case 4: temp = Quaternion.Euler (0, 90, 0);
			break;
		case 5: temp = Quaternion.Euler (0, 180, 0);
			break;
		case 6: temp = Quaternion.Euler (270, 90, 0);
			break;
		}
		
		return temp;
	}
}

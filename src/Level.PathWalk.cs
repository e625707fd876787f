using UnityEngine;
using System.Collections.Generic;

public partial class Level : MonoBehaviour
{
	/// <summary>
	/// Lays the six face arrays into worldArray. Slot k of a face, with r = (k-1)/4 and
	/// c = (k-1)%4, is cell 12·(bx + r) + (by + c), where (bx, by) is the face's corner in the
	/// map: face 1 (4,4), face 2 (4,0), face 3 (0,4), face 4 (4,8), face 5 (8,4), face 6 (12,4).
	/// Each tile object is named after its cell and told it, so the trace can find it by name.
	/// </summary>
	void CopyArraysToWorldArray()
	{
		int[][] faceArrays = {face1Array, face2Array, face3Array, face4Array, face5Array, face6Array};
		GameObject[] faces = {face1, face2, face3, face4, face5, face6};
		int[] bx = {4, 4, 0, 4, 8, 12};
		int[] by = {4, 0, 4, 8, 4, 4};
		
		worldArray = new int[192];
		totalNumberOfTiles = 0;
		
		for (int f = 0; f < 6; f++)
		{
			for (int k = 1; k <= 16; k++)
			{
				int cell = 12 * (bx[f] + (k - 1) / 4) + by[f] + (k - 1) % 4;
				worldArray[cell] = faceArrays[f][k - 1];
				
				// cells that are neither empty nor ends count as tiles, as CountTiles counts them
				if (worldArray[cell] != 0 && (worldArray[cell] < 20 || worldArray[cell] > 23))
				{
					totalNumberOfTiles++;
				}
				
				Tile slotTile = faces[f].transform.Find(k.ToString()).GetComponentInChildren<Tile>();
				if (slotTile)
				{
					slotTile.gameObject.name = cell.ToString();
					slotTile.locationID = cell;
				}
			}
		}
	}
	
	/// <summary>
	/// Walks the path that findStart set up from its start tile until it reaches an end, or stops
	/// where the path breaks. Every cell walked goes into solvePath, and each tile object is told
	/// the side it was entered by. A good end lowers uncompletedPaths, and each gate of the path's
	/// colour lowers numberOfGates once.
	/// </summary>
	void checkSolution()
	{
		Tile current = currentTile.GetComponent<Tile>();
		Tile previous = previousTile.GetComponent<Tile>();
		tileColor pathColor = current.color;
		List<int> visited = new List<int>();
		
		if (solveIndex >= solvePath.Length - 1)
		{
			return;
		}
		AdjustIDForColor();
		int exit = DirectionOf(current.tileID);
		int entry = 0;
		RecordStep(current.locationID, entry);
		
		while (solveIndex < solvePath.Length - 1)
		{
			int next = current.locationID + exit;
			int x = current.locationID / 12 + (exit == 12 ? 1 : 0) - (exit == -12 ? 1 : 0);
			int y = current.locationID % 12 + (exit == 1 ? 1 : 0) - (exit == -1 ? 1 : 0);
			
			// the way out leaves the face: the edge tables give the cell across and the side it is entered by
			if (!IsFaceCell(x, y))
			{
				nextTile.GetComponent<Tile>().locationID = -1;
				AdjustForEdges();
				next = nextTile.GetComponent<Tile>().locationID;
				entry = GetFutureEdge(currentTile);
				if (next < 0 || entry == 0)
				{
					return;
				}
			}
			else
			{
				entry = -exit;
			}
			
			previous.locationID = current.locationID;
			current.locationID = next;
			current.tileID = getTileIDFromArray(next);
			AdjustIDForColor();
			int piece = current.tileID;
			
			if (piece == 0 || (piece >= 10 && piece <= 13) || visited.Contains(next * 100 + entry + 20))
			{
				return;
			}
			visited.Add(next * 100 + entry + 20);
			
			// an end closes the path only when it is entered through its opening
			if (piece >= 20 && piece <= 23)
			{
				if (entry == DirectionOf(piece))
				{
					RecordStep(next, entry);
					uncompletedPaths--;
				}
				return;
			}
			
			int[] openings = Openings(piece);
			if (System.Array.IndexOf(openings, entry) < 0)
			{
				return;
			}
			
			bool gate = piece == 40 || piece == 41 || piece == 80 || (piece >= 60 && piece <= 63);
			if (gate)
			{
				if (gateColor != pathColor)
				{
					return;
				}
				if (System.Array.IndexOf(solvePath, next, 0, solveIndex) < 0)
				{
					numberOfGates--;
				}
			}
			
			if (piece < 50 || piece > 63 || (piece > 53 && piece < 60))
			{
				onlyCorner = false;
			}
			if (piece != 30 && piece != 31 && piece != 40 && piece != 41)
			{
				onlyStraight = false;
			}
			RecordStep(next, entry);
			
			// a warp sends the path on from its partner, out through the partner's opening, as a start would leave it
			if (piece >= 90 && piece <= 93)
			{
				int partner = GameObject.Find(next.ToString()).GetComponent<Tile>().warpLocation;
				if (partner == next || solveIndex >= solvePath.Length - 1)
				{
					return;
				}
				RecordStep(partner, 0);
				current.locationID = partner;
				current.tileID = 10 + worldArray[partner] % 10;
				previous.locationID = partner;
				exit = DirectionOf(current.tileID);
			}
			else if (openings.Length == 2)
			{
				exit = openings[0] == entry ? openings[1] : openings[0];
			}
			else
			{
				exit = -entry;
			}
		}
	}
	
	/// <summary>
	/// The step a start, end or warp points to by its last digit: 0 → +12, 1 → +1, 2 → -12, 3 → -1.
	/// </summary>
	int DirectionOf(int code)
	{
		int[] steps = {12, 1, -12, -1};
		return steps[code % 10];
	}
	
	/// <summary>
	/// The sides a piece is open at, by its base code. A warp is open at its own direction only.
	/// </summary>
	int[] Openings(int piece)
	{
		switch (piece)
		{
		case 30: case 40: return new int[] {1, -1};
		case 31: case 41: return new int[] {12, -12};
		case 50: case 60: return new int[] {-12, -1};
		case 51: case 61: return new int[] {1, -12};
		case 52: case 62: return new int[] {1, 12};
		case 53: case 63: return new int[] {12, -1};
		case 70: case 80: return new int[] {12, 1, -12, -1};
		case 90: case 91: case 92: case 93: return new int[] {DirectionOf(piece)};
		}
		return new int[0];
	}
	
	/// <summary>
	/// True where map column x, row y lies on one of the six faces.
	/// </summary>
	bool IsFaceCell(int x, int y)
	{
		return (y >= 4 && y <= 7 && x >= 0 && x <= 15) || (x >= 4 && x <= 7 && y >= 0 && y <= 11);
	}
	
	void RecordStep(int cell, int entry)
	{
		pathDirection side = pathDirection.blank;
		switch (entry)
		{
		case -12: side = pathDirection.left; break;
		case 12: side = pathDirection.right; break;
		case 1: side = pathDirection.top; break;
		case -1: side = pathDirection.bottom; break;
		}
		GameObject.Find(cell.ToString()).GetComponent<Tile>().SetDirectionIn(side);
		solvePath[solveIndex] = cell;
		solveIndex++;
	}
}

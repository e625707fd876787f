/*
 * Computes an integer edge value for a tile. It first switches on the passed tile's tileID, then
 * on a location id, and compares previousTile's locationID either with a fixed id or with
 * currentTile's id shifted by 1 or 12. Every value assigned is one of -12, -1, 0, 1 or 12, and any
 * unmatched combination leaves the starting 0. tileID values 10 to 13 switch on the passed tile's
 * own locationID and never read currentTile or previousTile. All other listed tileIDs read both
 * Level fields, so those fields must be set before the call.
 */
using UnityEngine;

public partial class Level : MonoBehaviour {
	/// <summary>
	/// Returns the edge for the passed tile. It fetches the Tile component of tile, currentTile and
	/// previousTile again at every comparison and caches none of them, so each object read on the
	/// chosen path must carry a Tile component.
	/// </summary>
	int GetFutureEdge (GameObject tile) {
		// Starts at 0 and changes only when a case and a comparison both match. An unlisted
		// tileID, current cell or previous cell therefore returns 0 even where a switch has no
		// default.
		int edge = 0;
		// At first sid holds the passed tile's own locationID. Only the tileID 10 to 13 branches
		// switch on this value; every other listed branch overwrites sid with currentTile's
		// locationID before its inner switch.
		int sid = tile.GetComponent<Tile> ().locationID;
		// tid picks the outer branch. Paired labels such as 50 and 60 share one case body, so both
		// values give identical results for the same cells.
		int tid = tile.GetComponent<Tile> ().tileID; 


		// Outer dispatch on tid. Each branch ends in break, so no branch runs into the next one.
		// The paired branches (50/60, 51/61, 52/62, 53/63, 30/40, 31/41, 70/80) read currentTile
		// and previousTile; the single values 10 to 13 do not.
		switch (tid) {
			case 50 :
			case 60 : {
				// From here on, the passed tile contributes only its tileID. The inner switch and
				// every comparison below read currentTile and previousTile.
				sid = currentTile.GetComponent<Tile> ().locationID;
				// In these cells the two ifs compare previousTile with different ids, so at most one
				// of them assigns. A previous cell matching neither keeps 0.
				switch (sid) {
					case 48 : {
						// Cell 48 gives -1 for previous 4 or 184. Unlike cells 49 to 51, it has no
						// test for the id one lower, so previous 47 keeps 0.
						if (previousTile.GetComponent<Tile>().locationID == 4) {
							edge = -1;
						}
						if (previousTile.GetComponent<Tile>().locationID == 184) {
							edge = -1;
						}
						break;
					}
					// Cells 49 to 51 share one shape: a fixed previous id (16, 28, 40) gives 1 and
					// the id one lower gives -1. Example: current 50 with previous 49 satisfies 50
					// - 1 == 49, so edge is -1; previous 28 gives 1.
					case 49 : {
						if (previousTile.GetComponent<Tile>().locationID == 16) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 50 : {
						if (previousTile.GetComponent<Tile>().locationID == 28) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 51 : {
						if (previousTile.GetComponent<Tile>().locationID == 40) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					// Cells 56 to 59 give 1 on both tests, either a fixed previous id (43, 31, 19,
					// 7) or the id one lower. So current 58 with previous 57 or with previous 19
					// returns 1 either way.
					case 56 : {
						if (previousTile.GetComponent<Tile>().locationID == 43) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 57 : {
						if (previousTile.GetComponent<Tile>().locationID == 31) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 58 : {
						if (previousTile.GetComponent<Tile>().locationID == 19) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 59 : {
						if (previousTile.GetComponent<Tile>().locationID == 7) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					// Cell 60 compares with the id 12 lower instead of one lower. Previous 48 (60
					// - 12) gives -1 and previous 172 gives 12.
					case 60 : {
						if (previousTile.GetComponent<Tile>().locationID == 172) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					// Cell 4 is the only case in this branch written as an else-if chain with an
					// explicit 0. It gives the same results as separate ifs because 184 and 48
					// cannot both match: previous 184 gives -12 and previous 48 gives 12.
					case 4 : {
						if (previousTile.GetComponent<Tile>().locationID == 184) {
							edge = -12;
						} else if (previousTile.GetComponent<Tile>().locationID == 48) {
							edge = 12;
						} else {
							edge = 0;
						}
						break;
					}
					// Cells 5 to 7 pair a fixed previous id (185, 186, 187), which gives 1, with
					// the id one lower, which gives 12. Example: current 6 with previous 5
					// satisfies 6 - 1 == 5, so edge is 12.
					case 5 : {
						if (previousTile.GetComponent<Tile>().locationID == 185) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 6 : {
						if (previousTile.GetComponent<Tile>().locationID == 186) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 7 : {
						if (previousTile.GetComponent<Tile>().locationID == 187) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					// Cells 16, 28 and 40 test the id 12 lower first and a fixed id second. For
					// 16, previous 4 gives -12 and previous 49 gives 12; the order of the tests is
					// harmless because the two ids differ.
					case 16 : {
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						if (previousTile.GetComponent<Tile>().locationID == 49) {
							edge = 12;
						}
						break;
					}
					case 28 : {
						if (previousTile.GetComponent<Tile>().locationID == 50) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 40 : {
						if (previousTile.GetComponent<Tile>().locationID == 51) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					// Cells 72 and 84 give 12 for a fixed previous id (160, 148) and -1 for the id
					// 12 lower. For example, current 84 with previous 72 gives -1.
					case 72 : {
						if (previousTile.GetComponent<Tile>().locationID == 160) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 84 : {
						if (previousTile.GetComponent<Tile>().locationID == 148) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					// Cells 100 to 136 give 12 on either test: a fixed previous id (87, 86, 85, 84
					// in turn) or the id 12 lower. Example: current 112 with previous 100
					// satisfies 112 - 12 == 100, so 12.
					case 100 : {
						if (previousTile.GetComponent<Tile>().locationID == 87) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 112 : {
						if (previousTile.GetComponent<Tile>().locationID == 86) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 124 : {
						if (previousTile.GetComponent<Tile>().locationID == 85) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 136 : {
						if (previousTile.GetComponent<Tile>().locationID == 84) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					// Cells 148 to 184 give 12 for the fixed ids 84, 72, 60 and 48, and -1 for the
					// id 12 lower. Previous 84 is also the fixed id of cell 136 above, so that
					// previous cell gives 12 from either current cell.
					case 148 : {
						if (previousTile.GetComponent<Tile>().locationID == 84) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 160 : {
						if (previousTile.GetComponent<Tile>().locationID == 72) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 172 : {
						if (previousTile.GetComponent<Tile>().locationID == 60) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 184 : {
						if (previousTile.GetComponent<Tile>().locationID == 48) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					// Restates the starting 0 for any current cell not listed in this branch, for
					// example 52.
					default : {
						edge = 0;
						break;
					}
				}
				break;
			}
			// tileID 51 and 61 share this body. Its neighbour tests mostly use the id one higher
			// and the id 12 lower.
			case 51 :
			case 61 : {
				// The lookup matches the 50/60 branch, but the same current/previous pair often
				// gives a different edge. Example: current 49 with previous 50 gives -1 here but 0
				// in the 50/60 branch, which tests 48 instead.
				sid = currentTile.GetComponent<Tile> ().locationID;
				switch (sid) {
					// Cell 43 has the same form as cells 19 and 31 below: fixed previous 56 gives
					// 12, and previous 31 (43 - 12) gives -12.
					case 43 : {
						if (previousTile.GetComponent<Tile>().locationID == 56) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					// Cells 48 to 51 give -1 on both tests, either a fixed previous id (4, 16, 28,
					// 40) or the id one higher. Example: current 48 with previous 49 satisfies 48
					// + 1 == 49, so -1.
					case 48 : {
						if (previousTile.GetComponent<Tile>().locationID == 4) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 49 : {
						if (previousTile.GetComponent<Tile>().locationID == 16) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 50 : {
						if (previousTile.GetComponent<Tile>().locationID == 28) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 51 : {
						if (previousTile.GetComponent<Tile>().locationID == 40) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					// Cells 56 to 58 split the result: fixed previous ids 43, 31 and 19 give -1,
					// while the id one higher gives 1. So current 57 with previous 58 gives 1, but
					// with previous 31 it gives -1.
					case 56 : {
						if (previousTile.GetComponent<Tile>().locationID == 43) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 57 : {
						if (previousTile.GetComponent<Tile>().locationID == 31) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 58 : {
						if (previousTile.GetComponent<Tile>().locationID == 19) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					// Cell 59 has no offset test. Only previous 7 or 187 sets 1, so previous 60
					// leaves 0.
					case 59 : {
						if (previousTile.GetComponent<Tile>().locationID == 7) {
							edge = 1;
						}
						if (previousTile.GetComponent<Tile>().locationID == 187) {
							edge = 1;
						}
						break;
					}
					// Cells 4 to 6 pair a fixed previous id (184, 185, 186), which gives -1, with
					// the id one higher, which gives 12. For example, current 5 with previous 6
					// yields 12.
					case 4 : {
						if (previousTile.GetComponent<Tile>().locationID == 184) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 5 : {
						if (previousTile.GetComponent<Tile>().locationID == 185) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 6 : {
						if (previousTile.GetComponent<Tile>().locationID == 186) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					// Cell 7 has a single test: previous 187 gives -12, and every other previous
					// cell, including 8, keeps 0.
					case 7 : {
						if (previousTile.GetComponent<Tile>().locationID == 187) {
							edge = -12;
						}
						break;
					}
					// Cells 19 and 31 give 12 for fixed previous 58 or 57 and -12 for the id 12
					// lower. For example, current 31 with previous 19 gives -12.
					case 19 : {
						if (previousTile.GetComponent<Tile>().locationID == 58) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 31 : {
						if (previousTile.GetComponent<Tile>().locationID == 57) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					// Cells 71, 83 and 95 give 12 for fixed previous ids 175, 163 and 151, and 1
					// for the id 12 lower. For example, current 83 with previous 71 gives 1.
					case 71 : {
						if (previousTile.GetComponent<Tile>().locationID == 175) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 83 : {
						if (previousTile.GetComponent<Tile>().locationID == 163) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 95 : {
						if (previousTile.GetComponent<Tile>().locationID == 151) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					// Cells 103 to 139 give 12 on either test, a fixed id (92 to 95 in turn) or
					// the id 12 lower. So current 115 gives 12 for previous 93 and for previous
					// 103.
					case 103 : {
						if (previousTile.GetComponent<Tile>().locationID == 92) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 115 : {
						if (previousTile.GetComponent<Tile>().locationID == 93) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 127 : {
						if (previousTile.GetComponent<Tile>().locationID == 94) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 139 : {
						if (previousTile.GetComponent<Tile>().locationID == 95) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					// Cells 151 to 187 give 12 for their fixed ids (95, 83, 71, 59) and 1 for the
					// id 12 lower. Previous 95 is also the fixed id of cell 139, so it gives 12
					// from both.
					case 151 : {
						if (previousTile.GetComponent<Tile>().locationID == 95) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 163 : {
						if (previousTile.GetComponent<Tile>().locationID == 83) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 175 : {
						if (previousTile.GetComponent<Tile>().locationID == 71) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 187 : {
						if (previousTile.GetComponent<Tile>().locationID == 59) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					// An unlisted current cell keeps edge at 0. This default also writes false to
					// the Level field edgeAdjusted, the only write outside the locals in this
					// method, so a call with tid 51 or 61 can change that shared state.
					default : {
						edgeAdjusted = false;
						break;
					}
				}
				break;
			}
			// tileID 52 and 62 share this body. Its tests use previous ids one or 12 higher than
			// currentTile's cell, where the 50/60 branch uses lower ids for both.
			case 52 :
			case 62 : {
				sid = currentTile.GetComponent<Tile> ().locationID;
				switch (sid) {
					// Cell 83 gives -12 for previous 163 and 1 for previous 95 (83 + 12).
					case 83 : {
						if (previousTile.GetComponent<Tile>().locationID == 163) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					// Cells 84 to 87 give -1 on either test: a fixed previous id (136, 124, 112,
					// 100) or the id one higher. For example, current 86 with previous 87 gives
					// -1.
					case 84 : {
						if (previousTile.GetComponent<Tile>().locationID == 136) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 85 : {
						if (previousTile.GetComponent<Tile>().locationID == 124) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 86 : {
						if (previousTile.GetComponent<Tile>().locationID == 112) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 87 : {
						if (previousTile.GetComponent<Tile>().locationID == 100) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					// Cells 92 to 94 give -1 for fixed previous 103, 115 and 127, but 1 for the id
					// one higher. For example, current 93 with previous 94 gives 1.
					case 92 : {
						if (previousTile.GetComponent<Tile>().locationID == 103) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 93 : {
						if (previousTile.GetComponent<Tile>().locationID == 115) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 94 : {
						if (previousTile.GetComponent<Tile>().locationID == 127) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					// Cell 95 checks only fixed ids: previous 151 or 139 gives 1, and previous 96
					// keeps 0.
					case 95 : {
						if (previousTile.GetComponent<Tile>().locationID == 151) {
							edge = 1;
						}
						if (previousTile.GetComponent<Tile>().locationID == 139) {
							edge = 1;
						}
						break;
					}
					// Cells 184 to 186 give -1 for fixed previous 4, 5 and 6, and -12 for the id
					// one higher. For example, current 185 with previous 186 gives -12.
					case 184 : {
						if (previousTile.GetComponent<Tile>().locationID == 4) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 185 : {
						if (previousTile.GetComponent<Tile>().locationID == 5) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 186 : {
						if (previousTile.GetComponent<Tile>().locationID == 6) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					// Cell 187 has no offset test: previous 7 gives 1 and previous 59 gives -12.
					case 187 : {
						if (previousTile.GetComponent<Tile>().locationID == 7) {
							edge = 1;
						}
						if (previousTile.GetComponent<Tile>().locationID == 59) {
							edge = -12;
						}
						break;
					}
					// Cells 7, 19, 31 and 43 give -12 on either test: a fixed previous id (59, 58,
					// 57, 56) or the id 12 higher. For example, current 19 with previous 31 gives
					// -12.
					case 7 : {
						if (previousTile.GetComponent<Tile>().locationID == 59) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 19 : {
						if (previousTile.GetComponent<Tile>().locationID == 58) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 31 : {
						if (previousTile.GetComponent<Tile>().locationID == 57) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 43 : {
						if (previousTile.GetComponent<Tile>().locationID == 56) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					// Cells 59 and 71 give -12 for fixed previous 187 or 175, and 1 for the id 12
					// higher. For example, current 59 with previous 71 gives 1.
					case 59 : {
						if (previousTile.GetComponent<Tile>().locationID == 187) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 71 : {
						if (previousTile.GetComponent<Tile>().locationID == 175) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					// Cells 103 to 139 give -12 for fixed previous 92 to 95, and 12 for the id 12
					// higher. So current 127 gives 12 for previous 139 and -12 for previous 94.
					case 103 : {
						if (previousTile.GetComponent<Tile>().locationID == 92) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 115 : {
						if (previousTile.GetComponent<Tile>().locationID == 93) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 127 : {
						if (previousTile.GetComponent<Tile>().locationID == 94) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 139 : {
						if (previousTile.GetComponent<Tile>().locationID == 95) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					// Cells 151 to 175 give -12 for fixed previous 95, 83 and 71, and 1 for the id
					// 12 higher. For example, current 163 with previous 175 gives 1.
					case 151 : {
						if (previousTile.GetComponent<Tile>().locationID == 95) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 163 : {
						if (previousTile.GetComponent<Tile>().locationID == 83) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 175 : {
						if (previousTile.GetComponent<Tile>().locationID == 71) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					// Unlisted current cells, for example 48, return 0 in this branch.
					default : {
						edge = 0;
						break;
					}
				}
				break;
			}
			// tileID 53 and 63 share this body. Its tests use the id one lower and the id 12
			// higher than currentTile's cell, alongside fixed previous ids.
			case 53 :
			case 63 : {
				sid = currentTile.GetComponent<Tile> ().locationID;
				switch (sid) {
					// Cell 84 checks only fixed previous ids: 148 or 136 gives -1.
					case 84 : {
						if (previousTile.GetComponent<Tile>().locationID == 148) {
							edge = -1;
						}
						if (previousTile.GetComponent<Tile>().locationID == 136) {
							edge = -1;
						}
						break;
					}
					// Cells 85 to 87 give 1 for fixed previous 124, 112 and 100, and -1 for the id
					// one lower. For example, current 87 with previous 86 gives -1.
					case 85 : {
						if (previousTile.GetComponent<Tile>().locationID == 124) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 86 : {
						if (previousTile.GetComponent<Tile>().locationID == 112) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 87 : {
						if (previousTile.GetComponent<Tile>().locationID == 100) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					// Cells 92 to 95 give 1 on either test, a fixed previous id (103, 115, 127,
					// 139) or the id one lower.
					case 92 : {
						if (previousTile.GetComponent<Tile>().locationID == 103) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 93 : {
						if (previousTile.GetComponent<Tile>().locationID == 115) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 94 : {
						if (previousTile.GetComponent<Tile>().locationID == 127) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					case 95 : {
						if (previousTile.GetComponent<Tile>().locationID == 139) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					// Cell 100 gives -12 for previous 87 and 12 for previous 112 (100 + 12).
					case 100 : {
						if (previousTile.GetComponent<Tile>().locationID == 87) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					// Cell 184 checks only fixed ids: previous 48 gives -12 and previous 4 gives
					// -1.
					case 184 : {
						if (previousTile.GetComponent<Tile>().locationID == 48) {
							edge = -12;
						}
						if (previousTile.GetComponent<Tile>().locationID == 4) {
							edge = -1;
						}
						break;
					}
					// Cells 185 to 187 give 1 for fixed previous 5, 6 and 7, and -12 for the id
					// one lower. For example, current 186 with previous 185 gives -12.
					case 185 : {
						if (previousTile.GetComponent<Tile>().locationID == 5) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 186 : {
						if (previousTile.GetComponent<Tile>().locationID == 6) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 187 : {
						if (previousTile.GetComponent<Tile>().locationID == 7) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					// Cells 4, 16, 28 and 40 give -12 on either test, a fixed previous id (48 to
					// 51) or the id 12 higher. For example, current 16 with previous 28 gives -12.
					case 4 : {
						if (previousTile.GetComponent<Tile>().locationID == 48) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 16 : {
						if (previousTile.GetComponent<Tile>().locationID == 49) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 28 : {
						if (previousTile.GetComponent<Tile>().locationID == 50) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					case 40 : {
						if (previousTile.GetComponent<Tile>().locationID == 51) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						}
						break;
					}
					// Cells 48, 60 and 72 give -12 for fixed previous 184, 172 and 160, and -1 for
					// the id 12 higher. For example, current 60 with previous 72 gives -1.
					case 48 : {
						if (previousTile.GetComponent<Tile>().locationID == 184) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 60 : {
						if (previousTile.GetComponent<Tile>().locationID == 172) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 72 : {
						if (previousTile.GetComponent<Tile>().locationID == 160) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					// Cells 112 to 136 give -12 for fixed previous 86, 85 and 84, and 12 for the
					// id 12 higher. For example, current 124 with previous 136 gives 12.
					case 112 : {
						if (previousTile.GetComponent<Tile>().locationID == 86) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 124 : {
						if (previousTile.GetComponent<Tile>().locationID == 85) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					case 136 : {
						if (previousTile.GetComponent<Tile>().locationID == 84) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						}
						break;
					}
					// Cells 148 to 172 give -12 for fixed previous 84, 72 and 60, and -1 for the
					// id 12 higher. Previous 84 is also the fixed id of cell 136 above.
					case 148 : {
						if (previousTile.GetComponent<Tile>().locationID == 84) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 160 : {
						if (previousTile.GetComponent<Tile>().locationID == 72) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					case 172 : {
						if (previousTile.GetComponent<Tile>().locationID == 60) {
							edge = -12;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					default : {
						edge = 0;
						break;
					}
				}
				break;
			}
			// For tileID 10, sid still holds the passed tile's own locationID, so the result
			// depends only on that tile and not on currentTile or previousTile. The switch has no
			// default, so unlisted cells keep 0.
			case 10 : {
				switch (sid) {
					// Each case assigns a constant: cells 84 to 87 give -1, 92 to 95 give 1, and
					// 184 to 187 give -12.
					case 84 : {
						edge = -1;
						break;
					}
					case 85 : {
						edge = -1;
						break;
					}
					case 86 : {
						edge = -1;
						break;
					}
					case 87 : {
						edge = -1;
						break;
					}
					case 92 : {
						edge = 1;
						break;
					}
					case 93 : {
						edge = 1;
						break;
					}
					case 94 : {
						edge = 1;
						break;
					}
					case 95 : {
						edge = 1;
						break;
					}
					case 184 : {
						edge = -12;
						break;
					}
					case 185 : {
						edge = -12;
						break;
					}
					case 186 : {
						edge = -12;
						break;
					}
					case 187 : {
						edge = -12;
						break;
					}
				}
				break;
			}
			// tileID 11 also keys on the passed tile's own cell. Cells 7, 19, 31 and 43 give -12;
			// 59, 71, 83 and 95 give 1; 103 to 139 give 12; 151 to 187 give 1. Other cells keep 0.
			case 11 : {
				switch (sid) {
					case 7 : {
						edge = -12;
						break;
					}
					case 19 : {
						edge = -12;
						break;
					}
					case 31 : {
						edge = -12;
						break;
					}
					case 43 : {
						edge = -12;
						break;
					}
					case 59 : {
						edge = 1;
						break;
					}
					case 71 : {
						edge = 1;
						break;
					}
					case 83 : {
						edge = 1;
						break;
					}
					case 95 : {
						edge = 1;
						break;
					}
		
					case 103 : {
						edge = 12;
						break;
					}
					
					case 115 : {
						edge = 12;
						break;
					}
					
					case 127 : {
						edge = 12;
						break;
					}
					
					case 139 : {
						edge = 12;
						break;
					}
		
					case 151 : {
						edge = 1;
						break;
					}
		
					case 163 : {
						edge = 1;
						break;
					}
		
					case 175 : {
						edge = 1;
						break;
					}
		
					case 187 : {
						edge = 1;
						break;
					}
		
				}
				break;
			}
			// tileID 12 groups cells with stacked case labels: 48 to 51 give -1 and 56 to 59 give
			// 1. Cells 4 to 7 each have their own case and give 12.
			case 12 : {
				switch (sid) {
					case 48 :
					case 49 :
					case 50 :
					case 51 : {
						edge = -1;
						break;
					}	        
					case 56 :
					case 57 :
					case 58 :
					case 59 : {
						edge = 1;
						break;
					}
					
					case 4 : {
						edge = 12;
						break;
					}
					
					case 5 : {
						edge = 12;
						break;
					}
					
					case 6 : {
						edge = 12;
						break;
					}
					
					case 7 : {
						edge = 12;
						break;
					}
				}
				break;
			}
			// For tileID 13, cells 4, 16, 28 and 40 give -12; 48, 60, 72 and 84 give -1; 100 to
			// 136 give 12; 148 to 184 give -1. Any other cell of the passed tile keeps 0.
			case 13 : {
				switch (sid) {
					case 4 : {
						edge = -12;
						break;
					}
					case 16 : {
						edge = -12;
						break;
					}
					case 28 : {
						edge = -12;
						break;
					}
					case 40 : {
						edge = -12;
						break;
					}
					
					case 48 : {
						edge = -1;
						break;
					}
		
					case 60 : {
						edge = -1;
						break;
					}
		
					case 72 : {
						edge = -1;
						break;
					}
					
					case 84 : {
						edge = -1;
						break;
					}
		
					case 100 : {
						edge = 12;
						break;
					}
					
					case 112 : {
						edge = 12;
						break;
					}
					
					case 124 : {
						edge = 12;
						break;
					}
					
					case 136 : {
						edge = 12;
						break;
					}
		
					case 148 : {
						edge = -1;
						break;
					}
		
					case 160 : {
						edge = -1;
						break;
					}
		
					case 172 : {
						edge = -1;
						break;
					}
		
					case 184 : {
						edge = -1;
						break;
					}	
				}
				break;
			}
			// tileID 30 and 40 share this body. It only tests previous ids one above or one below
			// currentTile's cell, plus one fixed id per cell.
			case 30 :
			case 40 : {
				// this is actually the current tile being looked at
				sid = currentTile.GetComponent<Tile> ().locationID;
				// Each case is an else-if chain ending in an explicit 0, and the neighbour test
				// comes before the fixed-id test. The two ids tested never coincide, so the order
				// of the chain does not change the result.
				switch (sid) {
					// Cells 4, 16, 28 and 40 return -12 when previous is one higher and -1 for
					// fixed previous 48, 49, 50 or 51. Example: current 28 with previous 29 gives
					// -12; previous 50 gives -1.
					case 4 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						} else if (previousTile.GetComponent<Tile>().locationID == 48) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cells 7, 19, 31 and 43 mirror that: the id one lower gives -12, and fixed
					// previous 59, 58, 57 or 56 gives 1.
					case 7 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						} else if (previousTile.GetComponent<Tile>().locationID == 59) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 16 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						} else if (previousTile.GetComponent<Tile>().locationID == 49) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 19 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						} else if (previousTile.GetComponent<Tile>().locationID == 58) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 28 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						} else if (previousTile.GetComponent<Tile>().locationID == 50) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 31 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						} else if (previousTile.GetComponent<Tile>().locationID == 57) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 40 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						} else if (previousTile.GetComponent<Tile>().locationID == 51) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 43 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						} else if (previousTile.GetComponent<Tile>().locationID == 56) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cells 100 to 136 give 12 for the id one higher and -1 for fixed previous 87,
					// 86, 85 or 84. For example, current 124 with previous 125 gives 12.
					case 100 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						} else if (previousTile.GetComponent<Tile>().locationID == 87) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cells 103 to 139 give 12 for the id one lower and 1 for fixed previous 92 to
					// 95.
					case 103 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						} else if (previousTile.GetComponent<Tile>().locationID == 92) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 112 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						} else if (previousTile.GetComponent<Tile>().locationID == 86) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 115 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						} else if (previousTile.GetComponent<Tile>().locationID == 93) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 124 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						} else if (previousTile.GetComponent<Tile>().locationID == 85) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 127 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						} else if (previousTile.GetComponent<Tile>().locationID == 94) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 136 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						} else if (previousTile.GetComponent<Tile>().locationID == 84) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 139 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						} else if (previousTile.GetComponent<Tile>().locationID == 95) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cells 148 to 184 give -1 on either test, the id one higher or fixed previous
					// 84, 72, 60 or 48, so both arms of the chain return the same value.
					case 148 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 84) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cells 151 to 187 give 1 on either test, the id one lower or fixed previous
					// 95, 83, 71 or 59.
					case 151 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 95) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 160 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 72) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 163 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 83) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 172 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 60) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 175 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 71) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 184 : {
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 48) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					 
					
					case 187 : {
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 59) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					// This nested switch on the same sid holds cells that the outer switch does
					// not list. Reaching it works the same as having these cases in the outer
					// switch, and its own default gives 0.
					default : {
						switch (sid) {
							// Cells 59, 71, 83 and 95 give 1 for the id one lower or for fixed
							// previous 187, 175, 163 or 151. Cells 48, 60, 72 and 84 below give -1
							// for the id one higher or for fixed previous 184, 172, 160 or 148.
							case 59 : {
								if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 1;
								} else if (previousTile.GetComponent<Tile>().locationID == 187) {
									edge = 1;
								} else {
									edge = 0;
								}
								break;
							}
							// Cases 60, 71, 72, 83 and 84 have no braces, but each still ends in
							// break as C# requires, so they behave like the braced cases.
							case 60 :
								if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -1;
								} else if (previousTile.GetComponent<Tile>().locationID == 172) {
									edge = -1;
								} else {
									edge = 0;
								}
								break;
							case 71 :
								if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 1;
								} else if (previousTile.GetComponent<Tile>().locationID == 175) {
									edge = 1;
								} else {
									edge = 0;
								}
								break;
							case 72 :
								if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -1;
								} else if (previousTile.GetComponent<Tile>().locationID == 160) {
									edge = -1;
								} else {
									edge = 0;
								}
								break;
							case 83 :
								if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 1;
								} else if (previousTile.GetComponent<Tile>().locationID == 163) {
									edge = 1;
								} else {
									edge = 0;
								}
								break;
							case 84 :
								if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -1;
								} else if (previousTile.GetComponent<Tile>().locationID == 148) {
									edge = -1;
								} else {
									edge = 0;
								}
								break;
							case 48 : {
								if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -1;
								} else if (previousTile.GetComponent<Tile>().locationID == 184) {
									edge = -1;
								} else {
									edge = 0;
								}
								break;
							}
							case 95 : {
								if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 1;
								} else if (previousTile.GetComponent<Tile>().locationID == 151) {
									edge = 1;
								} else {
									edge = 0;
								}
								break;
							}
							default : {
								edge = 0;
								break;
							}
						}
						break;
					}
				}
				break;
			}
			case 31 :
			case 41 : {
				// this is actually the current tile being looked at
				sid = currentTile.GetComponent<Tile> ().locationID;
				// This branch tests the ids 12 above and 12 below currentTile's cell, as else-if
				// chains with an explicit 0.
				switch (sid) {
					
					// Cells 48 to 51 give -1 when previous is 12 higher, and -12 for fixed
					// previous 4, 16, 28 or 40. Example: current 50 with previous 62 gives -1;
					// previous 28 gives -12.
					case 48 : {
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 4) {
							edge = -12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 49 : {
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 16) {
							edge = -12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 50 : {
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 28) {
							edge = -12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 51 : {
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 40) {
							edge = -12;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cells 56 to 59 give 1 for the id 12 higher, and -12 for fixed previous 43,
					// 31, 19 or 7.
					case 56 : {
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 43) {
							edge = -12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 57 : {
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 31) {
							edge = -12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 58 : {
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 19) {
							edge = -12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 59 : {
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 7) {
							edge = -12;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cells 84 to 87 give -1 for the id 12 lower and 12 for fixed previous 136,
					// 124, 112 or 100. For example, current 85 with previous 73 gives -1.
					case 84 : {
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 136) {
							edge = 12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 85 : {
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 124) {
							edge = 12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 86 : {
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 112) {
							edge = 12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 87 : {
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else if (previousTile.GetComponent<Tile>().locationID == 100) {
							edge = 12;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cells 92 to 95 give 1 for the id 12 lower and 12 for fixed previous 103,
					// 115, 127 or 139.
					case 92 : {
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 103) {
							edge = 12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 93 : {
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 115) {
							edge = 12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 94 : {
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 127) {
							edge = 12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 95 : {
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else if (previousTile.GetComponent<Tile>().locationID == 139) {
							edge = 12;
						} else {
							edge = 0;
						}
						break;
					}
					// Cells 4 to 7 and 184 to 187 are reached through this nested switch on the
					// same sid. Any cell listed in neither switch gets 0.
					default : {
						switch (sid) {
							// Cells 4 to 7 give 12 for the id 12 higher and -12 for fixed previous
							// 184 to 187. For example, current 5 with previous 17 gives 12.
							case 4 :
								if (currentTile.GetComponent<Tile> ().locationID + 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else if (previousTile.GetComponent<Tile>().locationID == 184) {
									edge = -12;
								} else {
									edge = 0;
								}
								break;
							case 5 :
								if (currentTile.GetComponent<Tile> ().locationID + 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else if (previousTile.GetComponent<Tile>().locationID == 185) {
									edge = -12;
								} else {
									edge = 0;
								}
								break;
							case 6 :
								if (currentTile.GetComponent<Tile> ().locationID + 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else if (previousTile.GetComponent<Tile>().locationID == 186) {
									edge = -12;
								} else {
									edge = 0;
								}
								break;
							case 7 :
								if (currentTile.GetComponent<Tile> ().locationID + 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else if (previousTile.GetComponent<Tile>().locationID == 187) {
									edge = -12;
								} else {
									edge = 0;
								}
								break;
							// Cells 184 to 187 reverse that: the id 12 lower gives -12 and fixed
							// previous 4 to 7 gives 12. For example, current 186 with previous 174
							// gives -12.
							case 184 :
								if (currentTile.GetComponent<Tile> ().locationID - 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								} else if (previousTile.GetComponent<Tile>().locationID == 4) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							case 185 :
								if (currentTile.GetComponent<Tile> ().locationID - 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								} else if (previousTile.GetComponent<Tile>().locationID == 5) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							case 186 :
								if (currentTile.GetComponent<Tile> ().locationID - 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								} else if (previousTile.GetComponent<Tile>().locationID == 6) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							case 187 :
								if (currentTile.GetComponent<Tile> ().locationID - 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								} else if (previousTile.GetComponent<Tile>().locationID == 7) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							
							default : {
								edge = 0;
								break;
							}
						}
						break;
					}
				}
				break;
			}
			case 70 :
			case 80 : {
				// This branch combines the tests of 30/40 and 31/41, so some cells accept up to
				// four previous ids. Cells 48, 59, 84, 95, 7, 184 and 187 use separate ifs over
				// four distinct ids, so at most one assignment fires and their order does not
				// matter.
				sid = currentTile.GetComponent<Tile> ().locationID;
				switch (sid) {
					
					// Cell 40 gives -1 for previous 51 and -12 for the id one higher (41). Cell 43
					// below gives 1 for previous 56 and -12 for 42.
					case 40 : {
						if (previousTile.GetComponent<Tile>().locationID == 51) {
							edge = -1;
						} else if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile>().locationID) {

							edge = -12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 43 : {
						if (previousTile.GetComponent<Tile>().locationID == 56) {
							edge = 1;
						} else if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile>().locationID) {
							edge = -12;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cell 48 accepts four previous ids: 4 gives -12, while 184, 49 (48 + 1) and
					// 60 (48 + 12) all give -1.
					case 48 : {
						if (previousTile.GetComponent<Tile>().locationID == 4) {
							edge = -12;
						}
						if (previousTile.GetComponent<Tile>().locationID == 184) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					
					// Cells 49 to 51 give -12 for fixed previous 16, 28 or 40, and -1 for the id
					// 12 higher. For example, current 51 with previous 63 gives -1.
					case 49 : {
						if (previousTile.GetComponent<Tile>().locationID == 16) {
							edge = -12;
						} else if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 50 : {
						if (previousTile.GetComponent<Tile>().locationID == 28) {
							edge = -12;
						} else if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 51 : {
						if (previousTile.GetComponent<Tile>().locationID == 40) {
							edge = -12;
						} else if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cells 56 to 58 give -12 for fixed previous 43, 31 or 19, and 1 for the id 12
					// higher.
					case 56 : {
						if (previousTile.GetComponent<Tile>().locationID == 43) {
							edge = -12;
						} else if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 57 : {
						if (previousTile.GetComponent<Tile>().locationID == 31) {
							edge = -12;
						} else if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 58 : {
						if (previousTile.GetComponent<Tile>().locationID == 19) {
							edge = -12;
						} else if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cell 59 accepts four previous ids: 7 gives -12, while 187, 58 (59 - 1) and
					// 71 (59 + 12) give 1.
					case 59 : {
						if (previousTile.GetComponent<Tile>().locationID == 7) {
							edge = -12;
						}
						if (previousTile.GetComponent<Tile>().locationID == 187) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					
					// Cell 60 gives -1 for previous 172 or 61. Cell 83 below gives 1 for previous
					// 163 or 82.
					case 60 : {
						if (previousTile.GetComponent<Tile>().locationID == 172) {
							edge = -1;
						} else if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 83 : {
						if (previousTile.GetComponent<Tile>().locationID == 163) {
							edge = 1;
						} else if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cell 84 accepts four previous ids: 136 gives 12, while 148, 85 (84 + 1) and
					// 72 (84 - 12) give -1.
					case 84 : {
						if (previousTile.GetComponent<Tile>().locationID == 148) {
							edge = -1;
						}
						if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						if (previousTile.GetComponent<Tile>().locationID == 136) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12
							== previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						}
						break;
					}
					
					// Cells 85 to 87 give 12 for fixed previous 124, 112 or 100, and -1 for the id
					// 12 lower. For example, current 86 with previous 74 gives -1.
					case 85 : {
						if (previousTile.GetComponent<Tile>().locationID == 124) {
							edge = 12;
						} else if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 86 : {
						if (previousTile.GetComponent<Tile>().locationID == 112) {
							edge = 12;
						} else if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 87 : {
						if (previousTile.GetComponent<Tile>().locationID == 100) {
							edge = 12;
						} else if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = -1;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cells 92 to 94 give 12 for fixed previous 103, 115 or 127, and 1 for the id
					// 12 lower.
					case 92 : {
						if (previousTile.GetComponent<Tile>().locationID == 103) {
							edge = 12;
						} else if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 93 : {
						if (previousTile.GetComponent<Tile>().locationID == 115) {
							edge = 12;
						} else if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 94 : {
						if (previousTile.GetComponent<Tile>().locationID == 127) {
							edge = 12;
						} else if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cell 95 accepts four previous ids: 139 gives 12, while 151, 94 (95 - 1) and
					// 83 (95 - 12) give 1.
					case 95 : {
						if (previousTile.GetComponent<Tile>().locationID == 151) {
							edge = 1;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 1
							== previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						if (previousTile.GetComponent<Tile>().locationID == 139) {
							edge = 12;
						}
						if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {
							edge = 1;
						}
						break;
					}
					
					// Cell 100 gives -1 for previous 87 and 12 for 101. Cell 103 below gives 1 for
					// previous 92 and 12 for 102.
					case 100 : {
						if (previousTile.GetComponent<Tile>().locationID == 87) {
							edge = -1;
						} else if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						} else {
							edge = 0;
						}
						break;
					}
					
					case 103 : {
						if (previousTile.GetComponent<Tile>().locationID == 92) {
							edge = 1;
						} else if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile>().locationID) {
							edge = 12;
						} else {
							edge = 0;
						}
						break;
					}
					
					// Cells that the outer switch does not list are tried here, and a third switch
					// on the same sid handles 71 and 72. The three levels together act as one
					// lookup on currentTile's cell.
					default : {
						switch (sid) {
							// Cell 4 accepts four previous ids in an else-if chain with no final
							// else. Previous 184 and 5 (4 + 1) give -12, 48 gives -1, and 16 (4 +
							// 12) gives 12; any other previous id keeps the starting 0.
							case 4 : {
								if (previousTile.GetComponent<Tile>().locationID == 184) {
									edge = -12;
								} else if (previousTile.GetComponent<Tile>().locationID == 48) {
									edge = -1;
								} else if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								} else if (currentTile.GetComponent<Tile> ().locationID + 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12; 
								}
								break;
							}
							// Cells 5 and 6 give -12 for fixed previous 185 or 186, and 12 for the
							// id 12 higher.
							case 5 : {
								if (previousTile.GetComponent<Tile>().locationID == 185) {
									edge = -12;
								} else if (currentTile.GetComponent<Tile> ().locationID + 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							}
							case 6 : {
								if (previousTile.GetComponent<Tile>().locationID == 186) {
									edge = -12;
								} else if (currentTile.GetComponent<Tile> ().locationID + 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							}
							// Cell 7 accepts four previous ids: 187 and 6 (7 - 1) give -12, 59
							// gives 1, and 19 (7 + 12) gives 12.
							case 7 : {
								if (previousTile.GetComponent<Tile>().locationID == 187) {
									edge = -12;
								}
								if (previousTile.GetComponent<Tile>().locationID == 59) {
									edge = 1;
								}
								if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								}
								if (currentTile.GetComponent<Tile> ().locationID + 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								}
								break;
							}
							// Cells 16 and 28 give -1 for fixed previous 49 or 50, and -12 for the
							// id one higher. Cells 19 and 31 below give 1 for fixed previous 58 or
							// 57, and -12 for the id one lower.
							case 16 : {
								if (previousTile.GetComponent<Tile>().locationID == 49) {
									edge = -1;
								} else if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								} else {
									edge = 0;
								}
								break;
							}
							case 19 : {
								if (previousTile.GetComponent<Tile>().locationID == 58) {
									edge = 1;
								} else if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								} else {
									edge = 0;
								}
								break;
							}
							case 28 : {
								if (previousTile.GetComponent<Tile>().locationID == 50) {
									edge = -1;
								} else if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								} else {
									edge = 0;
								}
								break;
							}
							case 31 : {
								if (previousTile.GetComponent<Tile>().locationID == 57) {
									edge = 1;
								} else if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								} else {
									edge = 0;
								}
								break;
							}
							// Cells 112 to 136 give -1 for fixed previous 86, 85 or 84, and 12 for
							// the id one higher. Cells 115 to 139 give 1 for fixed previous 93, 94
							// or 95, and 12 for the id one lower.
							case 112 : {
								if (previousTile.GetComponent<Tile>().locationID == 86) {
									edge = -1;
								} else if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							}
							case 115 : {
								if (previousTile.GetComponent<Tile>().locationID == 93) {
									edge = 1;
								} else if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							}
							case 124 : {
								if (previousTile.GetComponent<Tile>().locationID == 85) {
									edge = -1;
								} else if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							}
							case 127 : {
								if (previousTile.GetComponent<Tile>().locationID == 94) {
									edge = 1;
								} else if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							}
							case 136 : {
								if (previousTile.GetComponent<Tile>().locationID == 84) {
									edge = -1;
								} else if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							}
							case 139 : {
								if (previousTile.GetComponent<Tile>().locationID == 95) {
									edge = 1;
								} else if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 12;
								} else {
									edge = 0;
								}
								break;
							}
							// Cells 148 to 172 give -1 on either test, and cells 151 to 175 give 1
							// on either test. For these cells the chain only decides whether the
							// edge is nonzero.
							case 148 : {
								if (previousTile.GetComponent<Tile>().locationID == 84) {
									edge = -1;
								} else if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -1;
								} else {
									edge = 0;
								}
								break;
							}
							case 151 : {
								if (previousTile.GetComponent<Tile>().locationID == 95) {
									edge = 1;
								} else if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 1;
								} else {
									edge = 0;
								}
								break;
							}
							case 160 : {
								if (previousTile.GetComponent<Tile>().locationID == 72) {
									edge = -1;
								} else if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -1;
								} else {
									edge = 0;
								}
								break;
							}
							case 163 : {
								if (previousTile.GetComponent<Tile>().locationID == 83) {
									edge = 1;
								} else if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 1;
								} else {
									edge = 0;
								}
								break;
							}
							case 172 : {
								if (previousTile.GetComponent<Tile>().locationID == 60) {
									edge = -1;
								} else if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -1;
								} else {
									edge = 0;
								}
								break;
							}
							case 175 : {
								if (previousTile.GetComponent<Tile>().locationID == 71) {
									edge = 1;
								} else if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 1;
								} else {
									edge = 0;
								}
								break;
							}
							// Cell 184 accepts four previous ids: 48 and 185 (184 + 1) give -1, 4
							// gives 12, and 172 (184 - 12) gives -12.
							case 184 : {
								if (previousTile.GetComponent<Tile>().locationID == 48) {
									edge = -1;
								}
								if (currentTile.GetComponent<Tile> ().locationID + 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -1;
								}
								if (previousTile.GetComponent<Tile>().locationID == 4) {
									edge = 12;
								}
								if (currentTile.GetComponent<Tile> ().locationID - 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								}
								break;
							}
							// Cells 185 and 186 give 12 for fixed previous 5 or 6, and -12 for the
							// id 12 lower.
							case 185 : {
								if (previousTile.GetComponent<Tile>().locationID == 5) {
									edge = 12;
								} else if (currentTile.GetComponent<Tile> ().locationID - 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								} else {
									edge = 0;
								}
								break;
							}
							case 186 : {
								if (previousTile.GetComponent<Tile>().locationID == 6) {
									edge = 12;
								} else if (currentTile.GetComponent<Tile> ().locationID - 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								} else {
									edge = 0;
								}
								break;
							}
							// Cell 187 accepts four previous ids: 59 and 186 (187 - 1) give 1, 7
							// gives 12, and 175 (187 - 12) gives -12.
							case 187 : {
								if (previousTile.GetComponent<Tile>().locationID == 59) {
									edge = 1;
								}
								if (currentTile.GetComponent<Tile> ().locationID - 1
									== previousTile.GetComponent<Tile>().locationID) {
									edge = 1;
								}
								if (previousTile.GetComponent<Tile>().locationID == 7) {
									edge = 12;
								}
								if (currentTile.GetComponent<Tile> ().locationID - 12
									== previousTile.GetComponent<Tile>().locationID) {
									edge = -12;
								}
								break;
							}
							default : {
								// In this third-level switch, cell 71 gives 1 for previous 175 or
								// 70, and cell 72 gives -1 for previous 160 or 73. Every other
								// cell of currentTile falls to 0.
								switch (sid) {
									case 71 : {
										if (previousTile.GetComponent<Tile>().locationID == 175) {
											edge = 1;
										} else if (currentTile.GetComponent<Tile> ().locationID - 1
											== previousTile.GetComponent<Tile>().locationID) {
											edge = 1;
										} else {
											edge = 0;
										}
										break;
									}
									case 72 : {
										if (previousTile.GetComponent<Tile>().locationID == 160) {
											edge = -1;
										} else if (currentTile.GetComponent<Tile> ().locationID + 1
											== previousTile.GetComponent<Tile>().locationID) {
											edge = -1;
										} else {
											edge = 0;
										}
										break;
									}
									default : {
										edge = 0;
										break;
									}
								}
								break;
							}
						}
						break;
					}
				}
				break;
			}
			// Any tileID not listed above, such as 0 or 54, skips every lookup and returns the
			// starting 0 without reading currentTile or previousTile.
			default : {
				// nothing to do here!
				break;
			}
		}
		// The method's single exit: every branch breaks to here with one of -12, -1, 0, 1 or 12.
		return edge;
	}
}

/*
 * Rewrites the tile a piece moves onto next when its current location is one where the grid wraps,
 * so a move off one border location continues at a paired location elsewhere in worldArray.
 * AdjustForEdges reads the tile type and location from currentTile's Tile component. For most tile
 * types it compares previousTile's location with the current one to tell which neighbour the piece
 * came from, treating locations 1 apart and 12 apart as neighbours. It then overwrites nextTile's
 * locationID and tileID with the paired location and stores an offset of 0, ±1 or ±12 in
 * previousTile.adjustedLocation. It also sets the edgeAdjusted field to report whether a wrap
 * entry matched, so all three tiles must already carry Tile components with locations set, and
 * results come back through those shared objects rather than a return value.
 */
using UnityEngine;

public partial class Level : MonoBehaviour
{
	/*
	Adjust edge flags for pieces
	to allow them to cross the world edge
	*/
	void AdjustForEdges ()
	{

		//get the current tile at this location
		int testTile = currentTile.GetComponent<Tile> ().tileID;

		// Dispatches on the tile type number of the current tile. Type numbers with no case here
		// fall out of the switch untouched: nextTile, previousTile.adjustedLocation and
		// edgeAdjusted keep whatever values they held before the call. The handled types are 10 to
		// 13, 30, 31, 40, 41, 50 to 53, 60 to 63, 70 and 80.
		switch (testTile) {
		// Tile type 12 never looks at previousTile. The jump target depends only on the current
		// location, and every location in a group of four writes the same offset.
		case 12:
			// The flag is raised before the location is inspected. Only the default branch at the
			// end of this inner switch lowers it again, so a location outside the twelve listed
			// ones reports no wrap.
			edgeAdjusted = true;

			// Twelve locations are listed in three groups: 48 to 51, 56 to 59 and 4 to 7. Each
			// group maps onto its partners by a fixed arithmetic pattern, worked through at the
			// first case of each group.
			switch (currentTile.GetComponent<Tile> ().locationID) {

			// Locations 48 to 51 jump to 4 + 12 × (location − 48): 48 goes to 4 and 51 goes to 4 +
			// 36 = 40. All four write -1 into previousTile. Tile type 13 maps the same four pairs
			// back in the other direction.
			case 48:
				nextTile.GetComponent<Tile> ().locationID = 4;
				// The tile type is read from worldArray at the same new index just written as
				// locationID, so nextTile's type matches the world data for the location it now
				// holds.
				nextTile.GetComponent<Tile> ().tileID = worldArray [4];
				// The offset is written onto the tile the piece came from, not the one it moves
				// to. Under this tile type its value depends only on which group of four the
				// current location belongs to.
				previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				break;
			// 49 is one past 48, so its target is one step of twelve further on: 4 + 12 = 16.
			case 49:
				nextTile.GetComponent<Tile> ().locationID = 16;
				nextTile.GetComponent<Tile> ().tileID = worldArray [16];
				previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				break;
			// 50 is two past 48, so the target is 4 + 24 = 28.
			case 50:
				nextTile.GetComponent<Tile> ().locationID = 28;
				nextTile.GetComponent<Tile> ().tileID = worldArray [28];
				previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				break;
			// Last of the first group: 51 is three past 48, giving 4 + 36 = 40.
			case 51:
				nextTile.GetComponent<Tile> ().locationID = 40;
				nextTile.GetComponent<Tile> ().tileID = worldArray [40];
				previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				break;
    
			// Locations 56 to 59 map in reverse onto a column of step 12 ending at 7: target = 43
			// − 12 × (location − 56). So 56 goes to 43 and 59 goes to 43 − 36 = 7. This group
			// writes +1 instead of -1. Tile type 11 holds the inverse mapping, from 7 to 59 up
			// through 43 to 56.
			case 56:
				nextTile.GetComponent<Tile> ().locationID = 43;
				nextTile.GetComponent<Tile> ().tileID = worldArray [43];
				previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				break;
			// 57 is one past 56, so the target drops by twelve: 43 − 12 = 31.
			case 57:
				nextTile.GetComponent<Tile> ().locationID = 31;
				nextTile.GetComponent<Tile> ().tileID = worldArray [31];
				previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				break;
			// 58 is two past 56: 43 − 24 = 19.
			case 58:
				nextTile.GetComponent<Tile> ().locationID = 19;
				nextTile.GetComponent<Tile> ().tileID = worldArray [19];
				previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				break;    
			// 59 is three past 56: 43 − 36 = 7, the end of this column.
			case 59:
				nextTile.GetComponent<Tile> ().locationID = 7;
				nextTile.GetComponent<Tile> ().tileID = worldArray [7];
				previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				break;

			// Locations 4 to 7 jump forward by exactly 180, to 184 to 187, and all four write 12
			// into previousTile. Tile type 10 maps 184 to 187 back onto 4 to 7.
			case 4:
				nextTile.GetComponent<Tile> ().locationID = 184;
				nextTile.GetComponent<Tile> ().tileID = worldArray [184];
				previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				break;
			// 5 + 180 = 185.
			case 5:
				nextTile.GetComponent<Tile> ().locationID = 185;
				nextTile.GetComponent<Tile> ().tileID = worldArray [185];
				previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				break;
			// 6 + 180 = 186.
			case 6:
				nextTile.GetComponent<Tile> ().locationID = 186;
				nextTile.GetComponent<Tile> ().tileID = worldArray [186];
				previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				break;
			// 7 + 180 = 187, the last of the run.
			case 7:
				nextTile.GetComponent<Tile> ().locationID = 187;
				nextTile.GetComponent<Tile> ().tileID = worldArray [187];
				previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				break;
			// Any other location under tile type 12 is not a wrap point. The flag is cleared and
			// the offset reset to 0, while nextTile keeps the location and type it had on entry.
			default:
				edgeAdjusted = false;
				previousTile.GetComponent<Tile> ().adjustedLocation = 0;
				break;
			}
			break;
		// Tile type 13 also chooses by location alone, in four groups. 4, 16, 28 and 40 step onto
		// 48 to 51. The column 48, 60, 72, 84 swaps with 184, 172, 160, 148. Finally 100 to 136
		// land on 87 down to 84.
		case 13:
			// As with tile type 12, the flag is lowered only by the default branch below when the
			// location is none of the sixteen listed.
			edgeAdjusted = true;

			switch (currentTile.GetComponent<Tile> ().locationID) {

			// This is the inverse of tile type 12's first group: a source of 4 + 12k goes to 48 +
			// k, so 4 goes to 48 and 40 goes to 51. Each writes -12.
			case 4:
				nextTile.GetComponent<Tile> ().locationID = 48;
				nextTile.GetComponent<Tile> ().tileID = worldArray [48];
				previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				break;
			// 16 = 4 + 12 × 1, so the target is 48 + 1 = 49.
			case 16:
				nextTile.GetComponent<Tile> ().locationID = 49;
				nextTile.GetComponent<Tile> ().tileID = worldArray [49];
				previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				break;
			// 28 = 4 + 12 × 2, so the target is 48 + 2 = 50.
			case 28:
				nextTile.GetComponent<Tile> ().locationID = 50;
				nextTile.GetComponent<Tile> ().tileID = worldArray [50];
				previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				break;
			// 40 = 4 + 12 × 3, so the target is 48 + 3 = 51.
			case 40:
				nextTile.GetComponent<Tile> ().locationID = 51;
				nextTile.GetComponent<Tile> ().tileID = worldArray [51];
				previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				break;
      
			// This group is a mirror in which each source and target add up to 232: 48 and 184, 60
			// and 172, 72 and 160, 84 and 148. The cases for 148 to 184 further down are the
			// return trips of these four, and both directions write -1. Under tile type 12,
			// location 48 instead goes to 4.
			case 48:
				nextTile.GetComponent<Tile>().locationID = 184;
				nextTile.GetComponent<Tile>().tileID = worldArray [184];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;
			// 232 − 60 = 172.
			case 60:
				nextTile.GetComponent<Tile>().locationID = 172;            
				nextTile.GetComponent<Tile>().tileID = worldArray [172];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;
			// 232 − 72 = 160.
			case 72:
				nextTile.GetComponent<Tile>().locationID = 160;          
				nextTile.GetComponent<Tile>().tileID = worldArray [160];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;
			// 232 − 84 = 148. Case 148 below sends pieces straight back here.
			case 84:
				nextTile.GetComponent<Tile>().locationID = 148;            
				nextTile.GetComponent<Tile>().tileID = worldArray [148];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;
    
			// Locations 100, 112, 124 and 136 form a column of step 12 and map onto the
			// consecutive run 87, 86, 85, 84. The target is 87 − (location − 100) / 12, so 124
			// goes to 87 − 2 = 85. These write +12 and undo tile type 10's first group.
			case 100:
				nextTile.GetComponent<Tile>().locationID = 87;         
				nextTile.GetComponent<Tile>().tileID = worldArray [87];
				previousTile.GetComponent<Tile>().adjustedLocation = 12;
				break;
			// (112 − 100) / 12 = 1, so the target is 87 − 1 = 86.
			case 112:
				nextTile.GetComponent<Tile>().locationID = 86;          
				nextTile.GetComponent<Tile>().tileID = worldArray [86];
				previousTile.GetComponent<Tile>().adjustedLocation = 12;
				break;
			// (124 − 100) / 12 = 2, so the target is 85.
			case 124:
				nextTile.GetComponent<Tile>().locationID = 85;          
				nextTile.GetComponent<Tile>().tileID = worldArray [85];
				previousTile.GetComponent<Tile>().adjustedLocation = 12;
				break;
			// (136 − 100) / 12 = 3, so the target is 84. Case 148 below also lands on 84 but
			// writes -1 instead of 12, so the same target can be reached with two different
			// offsets.
			case 136:
				nextTile.GetComponent<Tile>().locationID = 84;          
				nextTile.GetComponent<Tile>().tileID = worldArray [84];
				previousTile.GetComponent<Tile>().adjustedLocation = 12;
				break;
      
			// Return trip of case 84 above: 232 − 148 = 84, with the same -1 offset.
			case 148:
				nextTile.GetComponent<Tile>().locationID = 84;          
				nextTile.GetComponent<Tile>().tileID = worldArray [84];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;
			// 232 − 160 = 72, the return of case 72.
			case 160:
				nextTile.GetComponent<Tile>().locationID = 72;           
				nextTile.GetComponent<Tile>().tileID = worldArray [72];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;
			// 232 − 172 = 60, the return of case 60.
			case 172:
				nextTile.GetComponent<Tile>().locationID = 60;             
				nextTile.GetComponent<Tile>().tileID = worldArray [60];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;                           
			// 232 − 184 = 48, closing the mirror pairs that started at case 48.
			case 184:
				nextTile.GetComponent<Tile>().locationID = 48;            
				nextTile.GetComponent<Tile>().tileID = worldArray [48];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;
			// Locations outside the sixteen listed clear the flag and zero the offset, leaving
			// nextTile untouched.
			default:
				edgeAdjusted = false;
				previousTile.GetComponent<Tile> ().adjustedLocation = 0;
				break;
			}
			break;
		// Tile type 10 chooses by location alone, in three groups of four: 84 to 87, 92 to 95, and
		// 184 to 187.
		case 10:
			edgeAdjusted = true;

			switch (currentTile.GetComponent<Tile> ().locationID) {
    
			// The consecutive locations 84 to 87 spread out by twelve in reverse: target = 136 −
			// 12 × (location − 84). So 84 goes to 136 and 87 goes to 100, each writing -1. Tile
			// type 13's third group sends them back.
			case 84:
				nextTile.GetComponent<Tile>().locationID = 136;
				nextTile.GetComponent<Tile>().tileID = worldArray [136];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;
			// 85 is one past 84: 136 − 12 = 124.
			case 85:
				nextTile.GetComponent<Tile>().locationID = 124;
				nextTile.GetComponent<Tile>().tileID = worldArray [124];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;
			// 86 is two past 84: 136 − 24 = 112.
			case 86:
				nextTile.GetComponent<Tile>().locationID = 112;
				nextTile.GetComponent<Tile>().tileID = worldArray [112];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;
			// 87 is three past 84: 136 − 36 = 100.
			case 87:
				nextTile.GetComponent<Tile>().locationID = 100;
				nextTile.GetComponent<Tile>().tileID = worldArray [100];
				previousTile.GetComponent<Tile>().adjustedLocation = -1;
				break;
    
			// Locations 92 to 95 map onto 103 + 12 × (location − 92): 92 goes to 103 and 95 goes
			// to 139, each writing +1. Tile type 11 holds the reverse mapping.
			case 92:
				nextTile.GetComponent<Tile>().locationID = 103;
				nextTile.GetComponent<Tile>().tileID = worldArray [103];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;
			// 93 is one past 92: 103 + 12 = 115.
			case 93:
				nextTile.GetComponent<Tile>().locationID = 115;
				nextTile.GetComponent<Tile>().tileID = worldArray [115];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;
			// 94 is two past 92: 103 + 24 = 127.
			case 94:
				nextTile.GetComponent<Tile>().locationID = 127;
				nextTile.GetComponent<Tile>().tileID = worldArray [127];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;
			// 95 is three past 92: 103 + 36 = 139.
			case 95:
				nextTile.GetComponent<Tile>().locationID = 139;
				nextTile.GetComponent<Tile>().tileID = worldArray [139];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;
    
			// The bottom run 184 to 187 returns to 4 to 7 by subtracting 180, writing -12. This is
			// the inverse of tile type 12's last group.
			case 184:
				nextTile.GetComponent<Tile>().locationID = 4;
				nextTile.GetComponent<Tile>().tileID = worldArray [4];
				previousTile.GetComponent<Tile>().adjustedLocation = -12;
				break;
			// 185 − 180 = 5.
			case 185:
				nextTile.GetComponent<Tile>().locationID = 5;
				nextTile.GetComponent<Tile>().tileID = worldArray [5];
				previousTile.GetComponent<Tile>().adjustedLocation = -12;
				break;
			// 186 − 180 = 6.
			case 186:
				nextTile.GetComponent<Tile>().locationID = 6;
				nextTile.GetComponent<Tile>().tileID = worldArray [6];
				previousTile.GetComponent<Tile>().adjustedLocation = -12;
				break;
			// 187 − 180 = 7.
			case 187:
				nextTile.GetComponent<Tile>().locationID = 7;
				nextTile.GetComponent<Tile>().tileID = worldArray [7];
				previousTile.GetComponent<Tile>().adjustedLocation = -12;
				break;

			// Locations other than these twelve are not wrap points for tile type 10, so the flag
			// and offset are both reset.
			default:
				edgeAdjusted = false;
				previousTile.GetComponent<Tile> ().adjustedLocation = 0;
				break;
			}
			break;
		// Tile type 11 chooses by location alone, in four groups: 7 to 43 by twelves, 59 to 95 by
		// twelves, 103 to 139 by twelves, and 151 to 187 by twelves.
		case 11:
			edgeAdjusted = true;

			switch (currentTile.GetComponent<Tile> ().locationID) {

			// 7, 19, 31 and 43 map onto 59 down to 56: target = 59 − (location − 7) / 12, so 31
			// goes to 59 − 2 = 57. This reverses tile type 12's second group, and each case writes
			// -12.
			case 7:
				nextTile.GetComponent<Tile> ().locationID = 59;
				nextTile.GetComponent<Tile> ().tileID = worldArray [59];
				previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				break;
			// (19 − 7) / 12 = 1, so the target is 58.
			case 19:
				nextTile.GetComponent<Tile> ().locationID = 58;
				nextTile.GetComponent<Tile> ().tileID = worldArray [58];
				previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				break;
			// (31 − 7) / 12 = 2, so the target is 57.
			case 31:
				nextTile.GetComponent<Tile> ().locationID = 57;
				nextTile.GetComponent<Tile> ().tileID = worldArray [57];
				previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				break;
			// (43 − 7) / 12 = 3, so the target is 56.
			case 43:
				nextTile.GetComponent<Tile> ().locationID = 56;
				nextTile.GetComponent<Tile> ().tileID = worldArray [56];
				previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				break;
      
			// The columns 59, 71, 83, 95 and 151, 163, 175, 187 mirror each other with a sum of
			// 246: 59 and 187, 71 and 175, 83 and 163, 95 and 151. Both directions write +1.
			case 59:
				nextTile.GetComponent<Tile>().locationID = 187;
				nextTile.GetComponent<Tile>().tileID = worldArray [187];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;
			// 246 − 71 = 175.
			case 71:
				nextTile.GetComponent<Tile>().locationID = 175;
				nextTile.GetComponent<Tile>().tileID = worldArray [175];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;
			// 246 − 83 = 163.
			case 83:
				nextTile.GetComponent<Tile>().locationID = 163;
				nextTile.GetComponent<Tile>().tileID = worldArray [163];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;
			// 246 − 95 = 151. Case 151 below returns here.
			case 95:
				nextTile.GetComponent<Tile>().locationID = 151;
				nextTile.GetComponent<Tile>().tileID = worldArray [151];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;                            
    
			// Reverse of tile type 10's 92 to 95 group: 103 + 12k returns to 92 + k, with each
			// case writing 12.
			case 103:
				nextTile.GetComponent<Tile>().locationID = 92;
				nextTile.GetComponent<Tile>().tileID = worldArray [92];
				previousTile.GetComponent<Tile>().adjustedLocation = 12;
				break;
			// 115 = 103 + 12, so the target is 93.
			case 115:
				nextTile.GetComponent<Tile>().locationID = 93;
				nextTile.GetComponent<Tile>().tileID = worldArray [93];
				previousTile.GetComponent<Tile>().adjustedLocation = 12;
				break;
			// 127 = 103 + 24, so the target is 94.
			case 127:
				nextTile.GetComponent<Tile>().locationID = 94;
				nextTile.GetComponent<Tile>().tileID = worldArray [94];
				previousTile.GetComponent<Tile>().adjustedLocation = 12;
				break;
			// 139 = 103 + 36, so the target is 95.
			case 139:
				nextTile.GetComponent<Tile>().locationID = 95;
				nextTile.GetComponent<Tile>().tileID = worldArray [95];
				previousTile.GetComponent<Tile>().adjustedLocation = 12;
				break;                            
      
			// Return trips of the pairs that sum to 246: 246 − 151 = 95. The offset stays +1, the
			// same as on the outward trip.
			case 151:
				nextTile.GetComponent<Tile>().locationID = 95;
				nextTile.GetComponent<Tile>().tileID = worldArray [95];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;
			// 246 − 163 = 83.
			case 163:
				nextTile.GetComponent<Tile>().locationID = 83;
				nextTile.GetComponent<Tile>().tileID = worldArray [83];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;
			// 246 − 175 = 71.
			case 175:
				nextTile.GetComponent<Tile>().locationID = 71;
				nextTile.GetComponent<Tile>().tileID = worldArray [71];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;
			// 246 − 187 = 59.
			case 187:
				nextTile.GetComponent<Tile>().locationID = 59;
				nextTile.GetComponent<Tile>().tileID = worldArray [59];
				previousTile.GetComponent<Tile>().adjustedLocation = 1;
				break;

			// Locations not in the four groups above clear the flag and reset the offset.
			default:
				edgeAdjusted = false;
				previousTile.GetComponent<Tile> ().adjustedLocation = 0;
				break;
			}
			break;
		// Tile types 30 and 40 share this branch. Unlike types 10 to 13, the jump depends on which
		// ±1 neighbour the piece came from. The partner pairs match those of types 11 to 13: 4 and
		// 48, 7 and 59, 16 and 49, and so on.
		case 30:
		// The stacked labels make type 40 run exactly the same code as type 30.
		case 40:
			// The flag is raised for every location. It is lowered only in the innermost default
			// further down, so a listed location whose tests all fail still reports true while
			// nextTile stays unchanged.
			edgeAdjusted = true;

			//If you're traveling backward...
			if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
				//Then you're traveling backward, so block the forward leading tile
				previousTile.GetComponent<Tile> ().adjustedLocation = -1;
			}

			//If you're traveling forward...
			if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
				//Then you're traveling forward, so block the backward leading tile
				previousTile.GetComponent<Tile> ().adjustedLocation = 1;
			}
    
			// The offset has already been chosen above from the ±1 comparison. The cases below
			// move only nextTile and leave adjustedLocation alone, except the final default, which
			// resets it to 0. When the piece came from a wrap partner rather than a ±1 neighbour,
			// the offset keeps whatever value it held from an earlier call.
			switch (currentTile.GetComponent<Tile> ().locationID) {
			// At 4, arriving from 5 sends the piece on to the wrap partner 48. Arriving from 48
			// instead sends it to the ordinary neighbour 5. The two tests look at different
			// previous locations, so at most one of them fires.
			case 4:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 48;
					nextTile.GetComponent<Tile> ().tileID = worldArray [48];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 48) {  
					// The ordinary neighbour is computed as current + 1 and its type fetched
					// through getTileIDFromArray. The wrap targets above index worldArray with a
					// constant instead.
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
			
				break;
      
			// Same shape as case 4 but on the -1 side: 7 is entered from 6 and continues at 59.
			// Coming back from 59, the piece continues to 7 − 1 = 6.
			case 7:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {  
					nextTile.GetComponent<Tile> ().locationID = 59;
					nextTile.GetComponent<Tile> ().tileID = worldArray [59];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 59) {   
					// Subtracting 1 gives 6, the neighbour on the opposite side from where the
					// wrap partner sits.
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// Same shape as case 4 with partner 49: from 17 the piece goes to 49, and from 49 it
			// goes to 16 + 1 = 17.
			case 16:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {      
					nextTile.GetComponent<Tile> ().locationID = 49;
					nextTile.GetComponent<Tile> ().tileID = worldArray [49];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 49) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
			// Same shape as case 7 with partner 58: from 18 the piece goes to 58, and from 58 it
			// goes to 19 − 1 = 18.
			case 19:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 58;
					nextTile.GetComponent<Tile> ().tileID = worldArray [58];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 58) {   
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
			// Partner 50: from 29 the piece goes to 50, and from 50 it goes to 28 + 1 = 29. The
			// offset was set above to -1 only in the first of these two situations.
			case 28:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {     
					nextTile.GetComponent<Tile> ().locationID = 50;
					nextTile.GetComponent<Tile> ().tileID = worldArray [50];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 50) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
			// Partner 57: from 30 the piece goes to 57, and from 57 it goes to 31 − 1 = 30.
			case 31:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 57;
					nextTile.GetComponent<Tile> ().tileID = worldArray [57];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 57) {   
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
			// Partner 51: from 41 the piece goes to 51, and from 51 it goes to 40 + 1 = 41.
			case 40:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {       
					nextTile.GetComponent<Tile> ().locationID = 51;
					nextTile.GetComponent<Tile> ().tileID = worldArray [51];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 51) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
			// Partner 56: from 42 the piece goes to 56, and from 56 it goes to 43 − 1 = 42.
			case 43:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 56;
					nextTile.GetComponent<Tile> ().tileID = worldArray [56];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 56) {   
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;                
      
			// Partner 87: from 101 the piece goes to 87, and from 87 it goes to 100 + 1 = 101.
			case 100:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {  
					nextTile.GetComponent<Tile> ().locationID = 87;
					nextTile.GetComponent<Tile> ().tileID = worldArray [87];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 87) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}

				break;
			// Partner 92: from 102 the piece goes to 92, and from 92 it goes to 103 − 1 = 102.
			case 103:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 92;
					nextTile.GetComponent<Tile> ().tileID = worldArray [92];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 92) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
			// Partner 86: from 113 the piece goes to 86, and from 86 it goes to 112 + 1 = 113.
			case 112:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 86;
					nextTile.GetComponent<Tile> ().tileID = worldArray [86];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 86) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}

				break;
			// Partner 93: from 114 the piece goes to 93, and from 93 it goes to 115 − 1 = 114.
			case 115:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {  
					nextTile.GetComponent<Tile> ().locationID = 93;
					nextTile.GetComponent<Tile> ().tileID = worldArray [93];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 93) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
			// Partner 85: from 125 the piece goes to 85, and from 85 it goes to 124 + 1 = 125.
			case 124:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {   
					nextTile.GetComponent<Tile> ().locationID = 85;
					nextTile.GetComponent<Tile> ().tileID = worldArray [85];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 85) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}

				break;
			// Partner 94: from 126 the piece goes to 94, and from 94 it goes to 127 − 1 = 126.
			case 127:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {   
					nextTile.GetComponent<Tile> ().locationID = 94;
					nextTile.GetComponent<Tile> ().tileID = worldArray [94];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 94) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
			// Partner 84: from 137 the piece goes to 84, and from 84 it goes to 136 + 1 = 137.
			// Location 84 is also the partner of 148 below, and case 84 in the nested switch sends
			// pieces only toward 148.
			case 136:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {   
					nextTile.GetComponent<Tile> ().locationID = 84;
					nextTile.GetComponent<Tile> ().tileID = worldArray [84];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 84) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}

				break;
			// Partner 95: from 138 the piece goes to 95, and from 95 it goes to 139 − 1 = 138.
			// Location 95 is also the partner of 151, and case 95 in the nested switch sends
			// pieces only toward 151.
			case 139:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 95;
					nextTile.GetComponent<Tile> ().tileID = worldArray [95];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 95) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
			// Partner 84 again: from 149 the piece goes to 84, and from 84 it goes to 148 + 1 =
			// 149.
			case 148: 
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {   
					nextTile.GetComponent<Tile> ().locationID = 84;
					nextTile.GetComponent<Tile> ().tileID = worldArray [84];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 84) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
			// Partner 95 again: from 150 the piece goes to 95, and from 95 it goes to 151 − 1 =
			// 150.
			case 151:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {  
					nextTile.GetComponent<Tile> ().locationID = 95;
					nextTile.GetComponent<Tile> ().tileID = worldArray [95];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 95) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break; 
			// Partner 72: from 161 the piece goes to 72, and from 72 it goes to 160 + 1 = 161.
			case 160:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {   
					nextTile.GetComponent<Tile> ().locationID = 72;
					nextTile.GetComponent<Tile> ().tileID = worldArray [72];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 72) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}

				break;
			// Partner 83: from 162 the piece goes to 83, and from 83 it goes to 163 − 1 = 162.
			case 163: 
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {  
					nextTile.GetComponent<Tile> ().locationID = 83;
					nextTile.GetComponent<Tile> ().tileID = worldArray [83];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 83) {   
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
			// Partner 60: from 173 the piece goes to 60, and from 60 it goes to 172 + 1 = 173.
			case 172: 
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 60;
					nextTile.GetComponent<Tile> ().tileID = worldArray [60];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 60) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}

				break;       
			// Partner 71: from 174 the piece goes to 71, and from 71 it goes to 175 − 1 = 174.
			case 175: 
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {  
					nextTile.GetComponent<Tile> ().locationID = 71;
					nextTile.GetComponent<Tile> ().tileID = worldArray [71];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 71) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}

				break;  
			// Partner 48: from 185 the piece goes to 48, and from 48 it goes to 184 + 1 = 185.
			case 184: 
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {    
					nextTile.GetComponent<Tile> ().locationID = 48;
					nextTile.GetComponent<Tile> ().tileID = worldArray [48];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 48) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}

				break;    
			// Partner 59: from 186 the piece goes to 59, and from 59 it goes to 187 − 1 = 186.
			case 187: 
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 59;
					nextTile.GetComponent<Tile> ().tileID = worldArray [59];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 59) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
   
			// Locations not matched above fall into a second switch on the same value. It extends
			// the case list with 48, 59, 60, 71, 72, 83, 84 and 95, and its own default is the one
			// place in this branch that clears the flag.
			default:
				switch (currentTile.GetComponent<Tile> ().locationID) {
				// From 58 the piece continues to 187, and returning from 187 it continues to 58.
				// Case 7 above also pairs with 59, but arriving at 59 from 7 matches neither test
				// here, so nextTile is not rewritten in that case.
				case 59: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) { 
						nextTile.GetComponent<Tile> ().locationID = 187;
						nextTile.GetComponent<Tile> ().tileID = worldArray [187];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 187) {  
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}

					break;    
				// From 61 the piece continues to 172, and from 172 it continues to 60 + 1 = 61.
				case 60: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {   
						nextTile.GetComponent<Tile> ().locationID = 172;
						nextTile.GetComponent<Tile> ().tileID = worldArray [172];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 172) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}
    
					break;
				// From 70 the piece continues to 175, and from 175 it continues to 71 − 1 = 70.
				case 71:
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {  
						nextTile.GetComponent<Tile> ().locationID = 175;
						nextTile.GetComponent<Tile> ().tileID = worldArray [175];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 175) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}
    
					break;    
				// From 73 the piece continues to 160, and from 160 it continues to 72 + 1 = 73.
				case 72: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {  
						nextTile.GetComponent<Tile> ().locationID = 160;
						nextTile.GetComponent<Tile> ().tileID = worldArray [160];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 160) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}
    
					break;
				// From 82 the piece continues to 163, and from 163 it continues to 83 − 1 = 82.
				case 83: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {  
						nextTile.GetComponent<Tile> ().locationID = 163;
						nextTile.GetComponent<Tile> ().tileID = worldArray [163];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 163) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}
    
					break;
				// From 85 the piece continues to 148, and from 148 it continues to 84 + 1 = 85.
				// Arriving from 136 matches neither test, even though case 136 above sends pieces
				// here.
				case 84: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) { 
						nextTile.GetComponent<Tile> ().locationID = 148;
						nextTile.GetComponent<Tile> ().tileID = worldArray [148];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 148) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}

					break;      
				// From 49 the piece continues to 184, and from 184 it continues to 48 + 1 = 49.
				// Arriving from 4 matches neither test, since 4 is neither 49 nor 184, so nextTile
				// and the offset keep their earlier values.
				case 48: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) { 
						nextTile.GetComponent<Tile> ().locationID = 184;
						nextTile.GetComponent<Tile> ().tileID = worldArray [184];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 184) {  
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}

					break;
       
				// From 94 the piece continues to 151, and from 151 it continues to 95 − 1 = 94.
				// Arriving from 139 matches neither test.
				case 95: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) { 
						nextTile.GetComponent<Tile> ().locationID = 151;
						nextTile.GetComponent<Tile> ().tileID = worldArray [151];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 151) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}

					break;
				// None of the thirty-two locations handled in this branch matched, so the flag is
				// cleared and the offset zeroed.
				default:
					edgeAdjusted = false;
					previousTile.GetComponent<Tile> ().adjustedLocation = 0;
					break;
				}
				break;
			}
			break;
		// Tile types 31 and 41 are the ±12 counterpart of 30 and 40. Direction is judged by
		// whether previousTile is twelve locations above or below the current one.
		case 31:
		case 41:
			// As in the 30/40 branch, only the innermost default lowers this flag again.
			edgeAdjusted = true;
    
			// The sign convention differs from the 30/40 branch. Arriving from twelve higher
			// stores +12 here, whereas arriving from one higher stored -1 there. Example: current
			// 48 with previous 60 gives 12.
			if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
				//Then you're traveling backward, so block the forward leading tile
				previousTile.GetComponent<Tile> ().adjustedLocation = 12;
			}

			//If you're traveling forward...
			if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
				//Then you're traveling forward, so block the backward leading tile
				previousTile.GetComponent<Tile> ().adjustedLocation = -12;
			}

			// The cases below change only nextTile. When the piece came from a wrap partner rather
			// than a ±12 neighbour, the offset keeps its earlier value.
			switch (currentTile.GetComponent<Tile> ().locationID) {
			// From 60 (48 + 12) the piece continues at 4, and from 4 it goes to 60. Example:
			// current 48 with previous 4 matches neither ±12 test above, so adjustedLocation stays
			// as it was and only nextTile changes, to 60.
			case 48:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 4;
					nextTile.GetComponent<Tile> ().tileID = worldArray [4];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 4) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
			
				break;
      
			// From 61 the piece goes to 16, and from 16 it goes to 49 + 12 = 61.
			case 49:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {  
					nextTile.GetComponent<Tile> ().locationID = 16;
					nextTile.GetComponent<Tile> ().tileID = worldArray [16];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 16) {   
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// From 62 the piece goes to 28, and from 28 it goes to 50 + 12 = 62.
			case 50:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 28;
					nextTile.GetComponent<Tile> ().tileID = worldArray [28];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 28) {   
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// From 63 the piece goes to 40, and from 40 it goes to 51 + 12 = 63.
			case 51:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {  
					nextTile.GetComponent<Tile> ().locationID = 40;
					nextTile.GetComponent<Tile> ().tileID = worldArray [40];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 40) {   
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// From 68 the piece goes to 43, and from 43 it goes to 56 + 12 = 68.
			case 56:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 43;
					nextTile.GetComponent<Tile> ().tileID = worldArray [43];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 43) {   
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// From 69 the piece goes to 31, and from 31 it goes to 57 + 12 = 69.
			case 57:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 31;
					nextTile.GetComponent<Tile> ().tileID = worldArray [31];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 31) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// From 70 the piece goes to 19, and from 19 it goes to 58 + 12 = 70.
			case 58:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 19;
					nextTile.GetComponent<Tile> ().tileID = worldArray [19];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 19) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// From 71 the piece goes to 7, and from 7 it goes to 59 + 12 = 71.
			case 59:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 7;
					nextTile.GetComponent<Tile> ().tileID = worldArray [7];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 7) {   
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// From here the forward test flips to location − 12. At 84, arriving from 72 continues
			// at 136 with the offset set to -12 above, and arriving from 136 continues at 72.
			case 84:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 136;
					nextTile.GetComponent<Tile> ().tileID = worldArray [136];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 136) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// From 73 the piece goes to 124, and from 124 it goes to 85 − 12 = 73.
			case 85:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 124;
					nextTile.GetComponent<Tile> ().tileID = worldArray [124];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 124) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
      
			// From 74 the piece goes to 112, and from 112 it goes to 86 − 12 = 74.
			case 86:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 112;
					nextTile.GetComponent<Tile> ().tileID = worldArray [112];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 112) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// From 75 the piece goes to 100, and from 100 it goes to 87 − 12 = 75.
			case 87:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 100;
					nextTile.GetComponent<Tile> ().tileID = worldArray [100];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 100) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
      
			// From 80 the piece goes to 103, and from 103 it goes to 92 − 12 = 80.
			case 92:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 103;
					nextTile.GetComponent<Tile> ().tileID = worldArray [103];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 103) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// From 81 the piece goes to 115, and from 115 it goes to 93 − 12 = 81.
			case 93:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 115;
					nextTile.GetComponent<Tile> ().tileID = worldArray [115];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 115) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
   
				break;
      
			// From 82 the piece goes to 127, and from 127 it goes to 94 − 12 = 82.
			case 94:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 127;
					nextTile.GetComponent<Tile> ().tileID = worldArray [127];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 127) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
      
			// From 83 the piece goes to 139, and from 139 it goes to 95 − 12 = 83.
			case 95:
				//forward or even sideways
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) { 
					nextTile.GetComponent<Tile> ().locationID = 139;
					nextTile.GetComponent<Tile> ().tileID = worldArray [139];
				} 
        
				//backward
				if (previousTile.GetComponent<Tile> ().locationID == 139) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
				}
    
				break;
			// The nested switch adds the runs 4 to 7 and 184 to 187, which pair with each other
			// across a gap of 180.
			default:
				switch (currentTile.GetComponent<Tile> ().locationID) {
				// From 16 (4 + 12) the piece goes to 184, and from 184 it goes to 16.
				case 4: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
						nextTile.GetComponent<Tile> ().locationID = 184;
						nextTile.GetComponent<Tile> ().tileID = worldArray [184];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 184) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}
    
					break;
				// From 17 the piece goes to 185, and from 185 it goes to 5 + 12 = 17.
				case 5: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {  
						nextTile.GetComponent<Tile> ().locationID = 185;
						nextTile.GetComponent<Tile> ().tileID = worldArray [185];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 185) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}
    
					break;
				// From 18 the piece goes to 186, and from 186 it goes to 6 + 12 = 18.
				case 6: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {  
						nextTile.GetComponent<Tile> ().locationID = 186;
						nextTile.GetComponent<Tile> ().tileID = worldArray [186];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 186) {  
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}
    
					break;
				// From 19 the piece goes to 187, and from 187 it goes to 7 + 12 = 19.
				case 7: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {  
						nextTile.GetComponent<Tile> ().locationID = 187;
						nextTile.GetComponent<Tile> ().tileID = worldArray [187];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 187) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}

					break;
				// The bottom run uses the − 12 side. From 172 the piece goes to 4, and from 4 it
				// goes to 184 − 12 = 172.
				case 184: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
						nextTile.GetComponent<Tile> ().locationID = 4;
						nextTile.GetComponent<Tile> ().tileID = worldArray [4];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 4) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}
    
					break;        
				// From 173 the piece goes to 5, and from 5 it goes to 185 − 12 = 173.
				case 185: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
						nextTile.GetComponent<Tile> ().locationID = 5;
						nextTile.GetComponent<Tile> ().tileID = worldArray [5];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 5) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}
    
					break;
				// From 174 the piece goes to 6, and from 6 it goes to 186 − 12 = 174.
				case 186:
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
						nextTile.GetComponent<Tile> ().locationID = 6;
						nextTile.GetComponent<Tile> ().tileID = worldArray [6];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 6) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}
    
					break;
        
				// From 175 the piece goes to 7, and from 7 it goes to 187 − 12 = 175.
				case 187: 
					//forward or even sideways
					if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
						nextTile.GetComponent<Tile> ().locationID = 7;
						nextTile.GetComponent<Tile> ().tileID = worldArray [7];
					} 
        
					//backward
					if (previousTile.GetComponent<Tile> ().locationID == 7) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					}
    
					break;
        
				// Locations outside the twenty-four handled by this branch clear the flag and the
				// offset.
				default:
					edgeAdjusted = false;
					previousTile.GetComponent<Tile> ().adjustedLocation = 0;
					break;
				}
				break;
			}
			break;
		// Tile types 70 and 80 accept arrivals along both axes. Every branch writes its own
		// offset, and no shared direction test runs up front.
		case 70:
		case 80:
			// Raised for all locations. If a listed location is reached from a tile none of its
			// tests names, the flag stays true and both tiles are left unchanged.
			edgeAdjusted = true;
			// In each case, every test names a different previous location, so at most one branch
			// fires. Branches that only reset the offset to 0 leave nextTile with the location it
			// had on entry.
			switch (currentTile.GetComponent<Tile> ().locationID) {

			// At 40 the ±1 axis wraps to 51. From 51 the piece goes to 41 with offset -1, and from
			// 41 it goes to 51 with offset +1. Arriving along the ±12 axis, from 28 or 52, wraps
			// nothing and only clears the offset.
			case 40:
				//backward approach from 1
				if (previousTile.GetComponent<Tile> ().locationID == 51) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -1;
				} 
        
				//forward approach from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {  
					nextTile.GetComponent<Tile>().locationID = 51;
					nextTile.GetComponent<Tile>().tileID = worldArray [51];
					previousTile.GetComponent<Tile>().adjustedLocation = 1;
				}
        
				//forward approach from 12 or backward from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
				    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {   
					// This is a crossing along the axis that does not wrap at this location, so
					// only the offset changes.
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}    
				break;
      
			// At 43 the ±1 partner is 56. From 56 the piece goes to 42 with +1, and from 42 it
			// goes to 56 with -1. The signs are flipped relative to case 40 because here the
			// ordinary neighbour lies one lower. Arrivals from 31 or 55 only clear the offset.
			case 43:
				//backward approach from 1
				if (previousTile.GetComponent<Tile> ().locationID == 56) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 1;
				} 
        
				//forward approach from 1
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {    
					nextTile.GetComponent<Tile>().locationID = 56;
					nextTile.GetComponent<Tile>().tileID = worldArray [56];
					previousTile.GetComponent<Tile>().adjustedLocation = -1;
				}
        
				//forward approach from 12 or backward from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
				    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}   
				break;
      
			// 48 wraps on both axes: 4 pairs with 60 along ±12, and 184 pairs with 49 along ±1.
			// Example: arriving from 49 sends nextTile to 184 and stores +1, while arriving from 4
			// sends it to 60 and stores -12.
			case 48:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 4) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				} 
        
				//backward approach from 1
				if (previousTile.GetComponent<Tile> ().locationID == 184) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -1;
				}
        
				//forward approach from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {      
					nextTile.GetComponent<Tile>().locationID = 184;
					nextTile.GetComponent<Tile>().tileID = worldArray [184];
					previousTile.GetComponent<Tile>().adjustedLocation = 1;
				}
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {      
					nextTile.GetComponent<Tile>().locationID = 4;
					nextTile.GetComponent<Tile>().tileID = worldArray [4];
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				}
				break;
      
			// Only the ±12 axis wraps here. From 16 the piece goes to 61 with -12, and from 61 it
			// goes to 16 with 12. Arrivals from 48 or 50 clear the offset.
			case 49:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 16) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile>().locationID = 16;
					nextTile.GetComponent<Tile>().tileID = worldArray [16];
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				}
        
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// From 28 the piece goes to 62 with -12, and from 62 it goes to 28 with 12. Arrivals
			// from 49 or 51 only clear the offset.
			case 50:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 28) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {     
					nextTile.GetComponent<Tile>().locationID = 28;
					nextTile.GetComponent<Tile>().tileID = worldArray [28];
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				}
        
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// From 40 the piece goes to 63 with -12, and from 63 it goes to 40 with 12. Arrivals
			// from 50 or 52 only clear the offset.
			case 51:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 40) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {      
					nextTile.GetComponent<Tile>().locationID = 40;
					nextTile.GetComponent<Tile>().tileID = worldArray [40];
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				}
        
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// From 43 the piece goes to 68 with -12, and from 68 it goes to 43 with 12. Arrivals
			// from 55 or 57 only clear the offset.
			case 56:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 43) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {      
					nextTile.GetComponent<Tile>().locationID = 43;
					nextTile.GetComponent<Tile>().tileID = worldArray [43];
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				}
        
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// From 31 the piece goes to 69 with -12, and from 69 it goes to 31 with 12.
			case 57:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 31) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {      
					nextTile.GetComponent<Tile>().locationID = 31;
					nextTile.GetComponent<Tile>().tileID = worldArray [31];
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				}
        
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// From 19 the piece goes to 70 with -12, and from 70 it goes to 19 with 12.
			case 58:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 19) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {      
					nextTile.GetComponent<Tile>().locationID = 19;
					nextTile.GetComponent<Tile>().tileID = worldArray [19];
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				}
       
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// 59 wraps on both axes: 7 pairs with 71 along ±12, and 187 pairs with 58 along ±1.
			// From 187 the next tile is 58 with +1, and from 58 it is 187 with -1.
			case 59:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 7) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				} 
        
				//backward approach from 1
				if (previousTile.GetComponent<Tile> ().locationID == 187) {  
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 1;
				}
        
				//forward approach from 1
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {     
					nextTile.GetComponent<Tile>().locationID = 187;
					nextTile.GetComponent<Tile>().tileID = worldArray [187];
					previousTile.GetComponent<Tile>().adjustedLocation = -1;
				}
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {     
					nextTile.GetComponent<Tile>().locationID = 7;
					nextTile.GetComponent<Tile>().tileID = worldArray [7];
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				}
				break;
      
			// Only the ±1 axis wraps here. From 172 the piece goes to 61 with -1, and from 61 it
			// goes to 172 with +1. Arrivals from 48 or 72 clear the offset.
			case 60:
				//backward approach from 1
				if (previousTile.GetComponent<Tile> ().locationID == 172) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -1;
				} 
        
				//forward approach from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile>().locationID = 172;
					nextTile.GetComponent<Tile>().tileID = worldArray [172];
					previousTile.GetComponent<Tile>().adjustedLocation = 1;
				}
        
				//forward approach from 12 or backward from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
				    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// From 163 the piece goes to 82 with +1, and from 82 it goes to 163 with -1. Arrivals
			// from 71 or 95 clear the offset.
			case 83:
				//backward approach from 1
				if (previousTile.GetComponent<Tile> ().locationID == 163) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 1;
				} 
        
				//forward approach from 1
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile>().locationID = 163;
					nextTile.GetComponent<Tile>().tileID = worldArray [163];
					previousTile.GetComponent<Tile>().adjustedLocation = -1;
				}
        
				//forward approach from 12 or backward from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
				    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// 84 wraps on both axes: 148 pairs with 85 along ±1, and 136 pairs with 72 along ±12.
			// Example: from 72 (84 − 12) the piece is sent to 136 with offset -12.
			case 84:
				//backward approach from 1
				if (previousTile.GetComponent<Tile> ().locationID == 148) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -1;
				} 
        
				//forward approach from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {   
					nextTile.GetComponent<Tile>().locationID = 148;
					nextTile.GetComponent<Tile>().tileID = worldArray [148];
					previousTile.GetComponent<Tile>().adjustedLocation = 1; 
				}
        
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 136) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				}
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile>().locationID = 136;
					nextTile.GetComponent<Tile>().tileID = worldArray [136];
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				}
				break;
      
			// Only the ±12 axis wraps here, on the − 12 side. From 124 the piece goes to 73 with
			// 12, and from 73 it goes to 124 with -12. Arrivals from 84 or 86 clear the offset.
			case 85:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 124) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile>().locationID = 124;
					nextTile.GetComponent<Tile>().tileID = worldArray [124];
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				}
        
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// From 112 the piece goes to 74 with 12, and from 74 it goes to 112 with -12.
			case 86:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 112) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {    
					nextTile.GetComponent<Tile>().locationID = 112;
					nextTile.GetComponent<Tile>().tileID = worldArray [112];
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				}
        
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// From 100 the piece goes to 75 with 12, and from 75 it goes to 100 with -12.
			case 87:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 100) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {    
					nextTile.GetComponent<Tile>().locationID = 100;
					nextTile.GetComponent<Tile>().tileID = worldArray [100];
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				}
        
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// From 103 the piece goes to 80 with 12, and from 80 it goes to 103 with -12.
			case 92:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 103) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {    
					nextTile.GetComponent<Tile>().locationID = 103;
					nextTile.GetComponent<Tile>().tileID = worldArray [103];
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				}
        
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// From 115 the piece goes to 81 with 12, and from 81 it goes to 115 with -12.
			case 93:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 115) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {    
					nextTile.GetComponent<Tile>().locationID = 115;
					nextTile.GetComponent<Tile>().tileID = worldArray [115];
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				}
        
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}   
				break;
      
			// From 127 the piece goes to 82 with 12, and from 82 it goes to 127 with -12.
			case 94:
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 127) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				} 
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {    
					nextTile.GetComponent<Tile>().locationID = 127;
					nextTile.GetComponent<Tile>().tileID = worldArray [127];
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				}
        
				//forward approach from 1 or backward from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
				    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {   
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}   
				break;
      
			// 95 wraps on both axes: 151 pairs with 94 along ±1, and 139 pairs with 83 along ±12.
			// From 151 the piece goes to 94 with +1, and from 83 it goes to 139 with -12.
			case 95:
				//backward approach from 1
				if (previousTile.GetComponent<Tile> ().locationID == 151) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 1;
				} 
        
				//forward approach from 1
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {    
					nextTile.GetComponent<Tile>().locationID = 151;
					nextTile.GetComponent<Tile>().tileID = worldArray [151];
					previousTile.GetComponent<Tile>().adjustedLocation = -1;
				}
        
				//backward approach from 12
				if (previousTile.GetComponent<Tile> ().locationID == 139) {
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 12;
				}
        
				//forward approach from 12
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile>().locationID = 139;
					nextTile.GetComponent<Tile>().tileID = worldArray [139];
					previousTile.GetComponent<Tile>().adjustedLocation = -12;
				}
				break;
      
			// Only the ±1 axis wraps here. From 87 the piece goes to 101 with -1, and from 101 it
			// goes to 87 with +1. Arrivals from 88 or 112 clear the offset.
			case 100:
				//backward approach from 1
				if (previousTile.GetComponent<Tile> ().locationID == 87) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = -1;
				} 
        
				//forward approach from 1
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {      
					nextTile.GetComponent<Tile>().locationID = 87;
					nextTile.GetComponent<Tile>().tileID = worldArray [87];
					previousTile.GetComponent<Tile>().adjustedLocation = 1;
				}
        
				//forward approach from 12 or backward from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
				    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
      
			// From 92 the piece goes to 102 with +1, and from 102 it goes to 92 with -1. Arrivals
			// from 91 or 115 clear the offset.
			case 103:
				//backward approach from 1
				if (previousTile.GetComponent<Tile> ().locationID == 92) { 
					nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
					nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile>().adjustedLocation = 1;
				} 
        
				//forward approach from 1
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {    
					nextTile.GetComponent<Tile>().locationID= 92;
					nextTile.GetComponent<Tile>().tileID = worldArray [92];
					previousTile.GetComponent<Tile>().adjustedLocation = -1;
				}
        
				//forward approach from 12 or backward from 12
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
				    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
					previousTile.GetComponent<Tile>().adjustedLocation = 0;
				}
				break;
			// Locations not matched above are tried again in this nested switch, whose own default
			// is the only place this branch lowers the flag.
			default:
				switch (currentTile.GetComponent<Tile> ().locationID) {

				// 4 wraps on both axes: 184 pairs with 16 along ±12, and 48 pairs with 5 along ±1.
				// From 16 the piece goes to 184 with 12, and from 5 it goes to 48 with +1.
				case 4:
					//backward approach from 12
					if (previousTile.GetComponent<Tile> ().locationID == 184) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -12;
					} 
          
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 48) {  
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
          
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 48;
						nextTile.GetComponent<Tile>().tileID = worldArray [48];
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
          
					//forward approach from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 184;
						nextTile.GetComponent<Tile>().tileID = worldArray [184];
						previousTile.GetComponent<Tile>().adjustedLocation = 12;
					}
					break;
				// Only the ±12 axis wraps here. From 185 the piece goes to 17 with -12, and from
				// 17 it goes to 185 with 12. Arrivals from 4 or 6 clear the offset.
				case 5:
					//backward approach from 12
					if (previousTile.GetComponent<Tile> ().locationID == 185) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -12;
					} 
              
					//forward approach from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {       
						nextTile.GetComponent<Tile>().locationID = 185;
						nextTile.GetComponent<Tile>().tileID = worldArray [185];
						previousTile.GetComponent<Tile>().adjustedLocation = 12;
					}
          
					//forward approach from 1 or backward from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
					    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 186 the piece goes to 18 with -12, and from 18 it goes to 186 with 12.
				// Arrivals from 5 or 7 clear the offset.
				case 6:
					//backward approach from 12
					if (previousTile.GetComponent<Tile> ().locationID == 186) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -12;
					} 
              
					//forward approach from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {       
						nextTile.GetComponent<Tile>().locationID = 186;
						nextTile.GetComponent<Tile>().tileID = worldArray [186];
						previousTile.GetComponent<Tile>().adjustedLocation = 12;
					}
                           
					//forward approach from 1 or backward from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID  || 
					    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID ) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// 7 wraps on both axes: 187 pairs with 19 along ±12, and 59 pairs with 6 along ±1.
				// From 59 the piece goes to 6 with +1, and from 6 it goes to 59 with -1.
				case 7:
					//backward approach from 12
					if (previousTile.GetComponent<Tile> ().locationID == 187) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -12;
					} 
              
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 59) {  
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
              
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 59;
						nextTile.GetComponent<Tile>().tileID = worldArray [59];
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
              
					//forward approach from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {       
						nextTile.GetComponent<Tile>().locationID = 187;
						nextTile.GetComponent<Tile>().tileID = worldArray [187];
						previousTile.GetComponent<Tile>().adjustedLocation = 12;
					}
					break;
				// Only the ±1 axis wraps here. From 49 the piece goes to 17 with -1, and from 17
				// it goes to 49 with +1. Arrivals from 4 or 28 clear the offset.
				case 16:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 49) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 49;
						nextTile.GetComponent<Tile>().tileID = worldArray [49];
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 58 the piece goes to 18 with +1, and from 18 it goes to 58 with -1.
				// Arrivals from 7 or 31 clear the offset.
				case 19:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 58) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID= 58;
						nextTile.GetComponent<Tile>().tileID = worldArray [58];
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 50 the piece goes to 29 with -1, and from 29 it goes to 50 with +1.
				case 28:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 50) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 50;
						nextTile.GetComponent<Tile>().tileID = worldArray [50];
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 57 the piece goes to 30 with +1, and from 30 it goes to 57 with -1.
				case 31:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 57) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 57;
						nextTile.GetComponent<Tile>().tileID = worldArray [57];
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 86 the piece goes to 113 with -1, and from 113 it goes to 86 with +1.
				case 112:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 86) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 86;
						nextTile.GetComponent<Tile>().tileID = worldArray [86];
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {   
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 93 the piece goes to 114 with +1, and from 114 it goes to 93 with -1.
				case 115:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 93) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {    
						nextTile.GetComponent<Tile>().locationID = 93;
						nextTile.GetComponent<Tile>().tileID = worldArray [93];
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 85 the piece goes to 125 with -1, and from 125 it goes to 85 with +1.
				case 124:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 85) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {    
						nextTile.GetComponent<Tile>().locationID = 85;
						nextTile.GetComponent<Tile>().tileID = worldArray [85];
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 94 the piece goes to 126 with +1, and from 126 it goes to 94 with -1.
				case 127:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 94) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 94;
						nextTile.GetComponent<Tile>().tileID = worldArray [94];
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 84 the piece goes to 137 with -1, and from 137 it goes to 84 with +1. Case
				// 148 below also pairs with 84, while case 84 above joins 84 to 148 and 72.
				case 136:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 84) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 84;
						nextTile.GetComponent<Tile>().tileID = worldArray [84];
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID|| 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 95 the piece goes to 138 with +1, and from 138 it goes to 95 with -1.
				case 139:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 95) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 95;
						nextTile.GetComponent<Tile>().tileID = worldArray [95];
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {  
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 84 the piece goes to 149 with -1, and from 149 it goes to 84 with +1.
				case 148:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 84) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 84;
						nextTile.GetComponent<Tile>().tileID = worldArray [84];
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID|| 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 95 the piece goes to 150 with +1, and from 150 it goes to 95 with -1.
				case 151:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 95) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 95;
						nextTile.GetComponent<Tile>().tileID = worldArray [95];
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 72 the piece goes to 161 with -1, and from 161 it goes to 72 with +1.
				case 160:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 72) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {    
						nextTile.GetComponent<Tile>().locationID = 72;
						nextTile.GetComponent<Tile>().tileID = worldArray [72];
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 83 the piece goes to 162 with +1, and from 162 it goes to 83 with -1.
				case 163:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 83) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {     
						nextTile.GetComponent<Tile>().locationID = 83;
						nextTile.GetComponent<Tile>().tileID = worldArray [83];
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 60 the piece goes to 173 with -1, and from 173 it goes to 60 with +1.
				case 172:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 60) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {   
						nextTile.GetComponent<Tile>().locationID = 60;
						nextTile.GetComponent<Tile>().tileID = worldArray [60];
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {   
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}

					break;       
				// From 71 the piece goes to 174 with +1, and from 174 it goes to 71 with -1.
				case 175:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 71) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {    
						nextTile.GetComponent<Tile>().locationID = 71;
						nextTile.GetComponent<Tile>().tileID = worldArray [71];
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;  
				// 184 wraps on both axes: 48 pairs with 185 along ±1, and 4 pairs with 172 along
				// ±12. From 4 the piece goes to 172 with 12, and from 172 it goes to 4 with -12.
				case 184:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 48) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {   
						nextTile.GetComponent<Tile>().locationID = 48;
						nextTile.GetComponent<Tile>().tileID = worldArray [48];
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
            
					//backward approach from 12
					if (previousTile.GetComponent<Tile> ().locationID == 4) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 12;
					}
            
					//forward approach from 12
					if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) { 
						nextTile.GetComponent<Tile>().locationID = 4;
						nextTile.GetComponent<Tile>().tileID = worldArray [4];
						previousTile.GetComponent<Tile>().adjustedLocation = -12;
					}
					break;
				// Only the ±12 axis wraps here. From 5 the piece goes to 173 with 12, and from 173
				// it goes to 5 with -12. Arrivals from 184 or 186 clear the offset.
				case 185: 
					//backward approach from 12
					if (previousTile.GetComponent<Tile> ().locationID ==5) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 12;
					}
            
					//forward approach from 12
					if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {    
						nextTile.GetComponent<Tile>().locationID = 5;
						nextTile.GetComponent<Tile>().tileID = worldArray [5];
						previousTile.GetComponent<Tile>().adjustedLocation = -12;
					}
            
					//forward approach from 1 or backward from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// From 6 the piece goes to 174 with 12, and from 174 it goes to 6 with -12.
				case 186:
					//backward approach from 12
					if (previousTile.GetComponent<Tile> ().locationID ==6) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 12;
					}
            
					//forward approach from 12
					if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
						nextTile.GetComponent<Tile>().locationID = 6;
						nextTile.GetComponent<Tile>().tileID = worldArray [6];
						previousTile.GetComponent<Tile>().adjustedLocation = -12;
					}
            
					//forward approach from 1 or backward from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 1 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;
				// 187 wraps on both axes: 59 pairs with 186 along ±1, and 7 pairs with 175 along
				// ±12. From 186 the piece goes to 59 with -1, and from 7 it goes to 175 with 12.
				case 187: 				
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 59) {
						nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 1; 
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
						nextTile.GetComponent<Tile>().locationID = 59;
						nextTile.GetComponent<Tile>().tileID = worldArray [59];
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
            
					//backward approach from 12
					if (previousTile.GetComponent<Tile> ().locationID == 7) {       
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 12; 
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 12;
					}

					//forward approach from 12
					if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) { 
						nextTile.GetComponent<Tile>().locationID = 7;
						nextTile.GetComponent<Tile>().tileID = worldArray [7];
						previousTile.GetComponent<Tile>().adjustedLocation = -12;
					}
					break;   
				// From 175 the piece goes to 70 with +1, and from 70 it goes to 175 with -1.
				// Arrivals from 59 or 83 clear the offset.
				case 71:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 175) {
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID - 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {      
						nextTile.GetComponent<Tile>().locationID = 175;
						nextTile.GetComponent<Tile>().tileID = worldArray [175];
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					} 
					break;   
				// From 160 the piece goes to 73 with -1, and from 73 it goes to 160 with +1.
				// Arrivals from 60 or 84 clear the offset.
				case 72:
					//backward approach from 1
					if (previousTile.GetComponent<Tile> ().locationID == 160) { 
						nextTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID + 1;
						nextTile.GetComponent<Tile>().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
						previousTile.GetComponent<Tile>().adjustedLocation = -1;
					} 
            
					//forward approach from 1
					if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {     
						nextTile.GetComponent<Tile>().locationID = 160;
						nextTile.GetComponent<Tile>().tileID = worldArray [160];
						previousTile.GetComponent<Tile>().adjustedLocation = 1;
					}
            
					//forward approach from 12 or backward from 12
					if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID || 
					    currentTile.GetComponent<Tile>().locationID - 12 == previousTile.GetComponent<Tile>().locationID) {    
						previousTile.GetComponent<Tile>().adjustedLocation = 0;
					}
					break;   
				// None of this branch's fifty locations matched, so the flag is cleared and the
				// offset zeroed.
				default:
					edgeAdjusted = false;
					previousTile.GetComponent<Tile> ().adjustedLocation = 0;
					break;
				}
				break;
			}
			break;
		// Tile types 50 and 60 turn the piece. Every case below is a two-way swap between two
		// entry locations: arriving from A leads to B, and arriving from B leads to A. All targets
		// are fixed indices into worldArray.
		case 50:
		case 60:
			// If the piece arrives from a location neither test names, the flag stays true while
			// nextTile and the offset are left unchanged.
			edgeAdjusted = true;

			switch (currentTile.GetComponent<Tile> ().locationID) {
			// At 48 the two entries are both wrap partners. From 4 the piece goes to 184 with -12,
			// and from 184 it goes to 4 with -1.
			case 48:
				if (previousTile.GetComponent<Tile> ().locationID == 4) {
					nextTile.GetComponent<Tile> ().locationID = 184;
					nextTile.GetComponent<Tile> ().tileID = worldArray [184];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (previousTile.GetComponent<Tile> ().locationID == 184) {
					nextTile.GetComponent<Tile> ().locationID = 4;
					nextTile.GetComponent<Tile> ().tileID = worldArray [4];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// This swap joins the ±12 partner 16 with the neighbour 48. From 16 the piece goes to
			// 48 with -12, and from 48 (49 − 1) it goes to 16 with -1.
			case 49:
				if (previousTile.GetComponent<Tile> ().locationID == 16) {
					nextTile.GetComponent<Tile> ().locationID = 48;
					nextTile.GetComponent<Tile> ().tileID = worldArray [48];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				// The test is written relative to the current location; 49 − 1 = 48, so it matches
				// the same tile the first test's target names.
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 16;
					nextTile.GetComponent<Tile> ().tileID = worldArray [16];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 28 the piece goes to 49 with -12, and from 49 it goes to 28 with -1.
			case 50:
				if (previousTile.GetComponent<Tile> ().locationID == 28) {
					nextTile.GetComponent<Tile> ().locationID = 49;
					nextTile.GetComponent<Tile> ().tileID = worldArray [49];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 28;
					nextTile.GetComponent<Tile> ().tileID = worldArray [28];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 40 the piece goes to 50 with -12, and from 50 it goes to 40 with -1.
			case 51:
				if (previousTile.GetComponent<Tile> ().locationID == 40) {
					nextTile.GetComponent<Tile> ().locationID = 50;
					nextTile.GetComponent<Tile> ().tileID = worldArray [50];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 40;
					nextTile.GetComponent<Tile> ().tileID = worldArray [40];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 43 the piece goes to 55 with -12, and from 55 it goes to 43 with +1.
			case 56:
				if (previousTile.GetComponent<Tile> ().locationID == 43) {
					nextTile.GetComponent<Tile> ().locationID = 55;
					nextTile.GetComponent<Tile> ().tileID = worldArray [55];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 43;
					nextTile.GetComponent<Tile> ().tileID = worldArray [43];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 31 the piece goes to 56 with -12, and from 56 it goes to 31 with +1.
			case 57:
				if (previousTile.GetComponent<Tile> ().locationID == 31) {
					nextTile.GetComponent<Tile> ().locationID = 56;
					nextTile.GetComponent<Tile> ().tileID = worldArray [56];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 31;
					nextTile.GetComponent<Tile> ().tileID = worldArray [31];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 19 the piece goes to 57 with -12, and from 57 it goes to 19 with +1.
			case 58:
				if (previousTile.GetComponent<Tile> ().locationID == 19) {
					nextTile.GetComponent<Tile> ().locationID = 57;
					nextTile.GetComponent<Tile> ().tileID = worldArray [57];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 19;
					nextTile.GetComponent<Tile> ().tileID = worldArray [19];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 7 the piece goes to 58 with -12, and from 58 it goes to 7 with +1.
			case 59:
				if (previousTile.GetComponent<Tile> ().locationID == 7) {
					nextTile.GetComponent<Tile> ().locationID = 58;
					nextTile.GetComponent<Tile> ().tileID = worldArray [58];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 7;
					nextTile.GetComponent<Tile> ().tileID = worldArray [7];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// This swap joins the ±1 partner 172 with the neighbour 48 (60 − 12). Both directions
			// write -1.
			case 60:
				if (previousTile.GetComponent<Tile> ().locationID == 172) {
					nextTile.GetComponent<Tile> ().locationID = 48;
					nextTile.GetComponent<Tile> ().tileID = worldArray [48];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 172;
					nextTile.GetComponent<Tile> ().tileID = worldArray [172];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 184 the piece goes to 48 with -12, and from 48 it goes to 184 with +1. Case 48
			// above joins the same three locations in a different pairing.
			case 4:
				if (previousTile.GetComponent<Tile> ().locationID == 184) {
					nextTile.GetComponent<Tile> ().locationID = 48;
					nextTile.GetComponent<Tile> ().tileID = worldArray [48];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (previousTile.GetComponent<Tile> ().locationID == 48) {
					nextTile.GetComponent<Tile> ().locationID = 184;
					nextTile.GetComponent<Tile> ().tileID = worldArray [184];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 185 the piece goes to 4 with -12, and from 4 (5 − 1) it goes to 185 with +1.
			case 5:
				if (previousTile.GetComponent<Tile> ().locationID == 185) {
					nextTile.GetComponent<Tile> ().locationID = 4;
					nextTile.GetComponent<Tile> ().tileID = worldArray [4];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 185;
					nextTile.GetComponent<Tile> ().tileID = worldArray [185];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 186 the piece goes to 5 with -12, and from 5 it goes to 186 with +1.
			case 6:
				if (previousTile.GetComponent<Tile> ().locationID == 186) {
					nextTile.GetComponent<Tile> ().locationID = 5;
					nextTile.GetComponent<Tile> ().tileID = worldArray [5];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 186;
					nextTile.GetComponent<Tile> ().tileID = worldArray [186];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 187 the piece goes to 6 with -12, and from 6 it goes to 187 with +1.
			case 7:
				if (previousTile.GetComponent<Tile> ().locationID == 187) {
					nextTile.GetComponent<Tile> ().locationID = 6;
					nextTile.GetComponent<Tile> ().tileID = worldArray [6];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 187;
					nextTile.GetComponent<Tile> ().tileID = worldArray [187];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 4 (16 − 12) the piece goes to 49 with -12, and from 49 it goes to 4 with -1.
			case 16:
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 49;
					nextTile.GetComponent<Tile> ().tileID = worldArray [49];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (previousTile.GetComponent<Tile> ().locationID == 49) {
					nextTile.GetComponent<Tile> ().locationID = 4;
					nextTile.GetComponent<Tile> ().tileID = worldArray [4];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 50 the piece goes to 16 with -1, and from 16 (28 − 12) it goes to 50 with -12.
			case 28:
				if (previousTile.GetComponent<Tile> ().locationID == 50) {
					nextTile.GetComponent<Tile> ().locationID = 16;
					nextTile.GetComponent<Tile> ().tileID = worldArray [16];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 50;
					nextTile.GetComponent<Tile> ().tileID = worldArray [50];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 51 the piece goes to 28 with -1, and from 28 it goes to 51 with -12.
			case 40:
				if (previousTile.GetComponent<Tile> ().locationID == 51) {
					nextTile.GetComponent<Tile> ().locationID = 28;
					nextTile.GetComponent<Tile> ().tileID = worldArray [28];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 51;
					nextTile.GetComponent<Tile> ().tileID = worldArray [51];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 160 the piece goes to 60 with -1, and from 60 it goes to 160 with -1.
			case 72:
				if (previousTile.GetComponent<Tile> ().locationID == 160) {
					nextTile.GetComponent<Tile> ().locationID = 60;
					nextTile.GetComponent<Tile> ().tileID = worldArray [60];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 160;
					nextTile.GetComponent<Tile> ().tileID = worldArray [160];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 148 the piece goes to 72 with -1, and from 72 it goes to 148 with -1.
			case 84:
				if (previousTile.GetComponent<Tile> ().locationID == 148) {
					nextTile.GetComponent<Tile> ().locationID = 72;
					nextTile.GetComponent<Tile> ().tileID = worldArray [72];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 148;
					nextTile.GetComponent<Tile> ().tileID = worldArray [148];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 87 the piece goes to 88 with -1, and from 88 (100 − 12) it goes to 87 with 12.
			case 100:
				if (previousTile.GetComponent<Tile> ().locationID == 87) {
					nextTile.GetComponent<Tile> ().locationID = 88;
					nextTile.GetComponent<Tile> ().tileID = worldArray [88];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 87;
					nextTile.GetComponent<Tile> ().tileID = worldArray [87];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 86 the piece goes to 100 with -1, and from 100 it goes to 86 with 12.
			case 112:
				if (previousTile.GetComponent<Tile> ().locationID == 86) {
					nextTile.GetComponent<Tile> ().locationID = 100;
					nextTile.GetComponent<Tile> ().tileID = worldArray [100];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 86;
					nextTile.GetComponent<Tile> ().tileID = worldArray [86];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 85 the piece goes to 112 with -1, and from 112 it goes to 85 with 12.
			case 124:
				if (previousTile.GetComponent<Tile> ().locationID == 85) {
					nextTile.GetComponent<Tile> ().locationID = 112;
					nextTile.GetComponent<Tile> ().tileID = worldArray [112];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 85;
					nextTile.GetComponent<Tile> ().tileID = worldArray [85];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 84 the piece goes to 124 with -1, and from 124 it goes to 84 with 12.
			case 136:
				if (previousTile.GetComponent<Tile> ().locationID == 84) {
					nextTile.GetComponent<Tile> ().locationID = 124;
					nextTile.GetComponent<Tile> ().tileID = worldArray [124];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 84;
					nextTile.GetComponent<Tile> ().tileID = worldArray [84];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 84 the piece goes to 136 with -1, and from 136 it goes to 84 with -1. The same
			// first test value, 84, also appears in case 136 above, but each case runs only for
			// its own current location.
			case 148:
				if (previousTile.GetComponent<Tile> ().locationID == 84) {
					nextTile.GetComponent<Tile> ().locationID = 136;
					nextTile.GetComponent<Tile> ().tileID = worldArray [136];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 84;
					nextTile.GetComponent<Tile> ().tileID = worldArray [84];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 72 the piece goes to 148 with -1, and from 148 it goes to 72 with -1.
			case 160:
				if (previousTile.GetComponent<Tile> ().locationID == 72) {
					nextTile.GetComponent<Tile> ().locationID = 148;
					nextTile.GetComponent<Tile> ().tileID = worldArray [148];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 72;
					nextTile.GetComponent<Tile> ().tileID = worldArray [72];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 60 the piece goes to 160 with -1, and from 160 it goes to 60 with -1.
			case 172:
				if (previousTile.GetComponent<Tile> ().locationID == 60) {
					nextTile.GetComponent<Tile> ().locationID = 160;
					nextTile.GetComponent<Tile> ().tileID = worldArray [160];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 60;
					nextTile.GetComponent<Tile> ().tileID = worldArray [60];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 48 the piece goes to 172 with -1, and from 172 it goes to 48 with -1.
			case 184:
				if (previousTile.GetComponent<Tile> ().locationID == 48) {
					nextTile.GetComponent<Tile> ().locationID = 172;
					nextTile.GetComponent<Tile> ().tileID = worldArray [172];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 48;
					nextTile.GetComponent<Tile> ().tileID = worldArray [48];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// Locations outside this branch's twenty-six cases clear the flag and the offset.
			default:
				edgeAdjusted = false;
				previousTile.GetComponent<Tile> ().adjustedLocation = 0;
				break;
			}
			break;
		// Tile types 51 and 61 are another set of two-way swaps, each case joining two entry
		// locations in both directions. Some targets here are computed neighbours fetched through
		// getTileIDFromArray rather than constant worldArray indices.
		case 51:
		case 61:
			edgeAdjusted = true;

			switch (currentTile.GetComponent<Tile> ().locationID) {
			// From 56 the piece goes to 31 (43 − 12) with +1, and from 31 it goes to 56 with -12.
			case 43:
				if (previousTile.GetComponent<Tile> ().locationID == 56) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 56;
					nextTile.GetComponent<Tile> ().tileID = worldArray [56];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 4 the piece goes to 49 with -12, and from 49 (48 + 1) it goes to 4 with -1.
			case 48:
				if (previousTile.GetComponent<Tile> ().locationID == 4) {
					nextTile.GetComponent<Tile> ().locationID = 49;
					nextTile.GetComponent<Tile> ().tileID = worldArray [49];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 4;
					nextTile.GetComponent<Tile> ().tileID = worldArray [4];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 16 the piece goes to 50 with -12, and from 50 it goes to 16 with -1.
			case 49:
				if (previousTile.GetComponent<Tile> ().locationID == 16) {
					nextTile.GetComponent<Tile> ().locationID = 50;
					nextTile.GetComponent<Tile> ().tileID = worldArray [50];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 16;
					nextTile.GetComponent<Tile> ().tileID = worldArray [16];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 28 the piece goes to 51 with -12, and from 51 it goes to 28 with -1.
			case 50:
				if (previousTile.GetComponent<Tile> ().locationID == 28) {
					nextTile.GetComponent<Tile> ().locationID = 51;
					nextTile.GetComponent<Tile> ().tileID = worldArray [51];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 28;
					nextTile.GetComponent<Tile> ().tileID = worldArray [28];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 40 the piece goes to 52 with -12, and from 52 it goes to 40 with -1.
			case 51:
				if (previousTile.GetComponent<Tile> ().locationID == 40) {
					nextTile.GetComponent<Tile> ().locationID = 52;
					nextTile.GetComponent<Tile> ().tileID = worldArray [52];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 40;
					nextTile.GetComponent<Tile> ().tileID = worldArray [40];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 43 the piece goes to 57 with -12, and from 57 it goes to 43 with +1.
			case 56:
				if (previousTile.GetComponent<Tile> ().locationID == 43) {
					nextTile.GetComponent<Tile> ().locationID = 57;
					nextTile.GetComponent<Tile> ().tileID = worldArray [57];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 43;
					nextTile.GetComponent<Tile> ().tileID = worldArray [43];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 31 the piece goes to 58 with -12, and from 58 it goes to 31 with +1.
			case 57:
				if (previousTile.GetComponent<Tile> ().locationID == 31) {
					nextTile.GetComponent<Tile> ().locationID = 58;
					nextTile.GetComponent<Tile> ().tileID = worldArray [58];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 31;
					nextTile.GetComponent<Tile> ().tileID = worldArray [31];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 19 the piece goes to 59 with -12, and from 59 it goes to 19 with +1.
			case 58:
				if (previousTile.GetComponent<Tile> ().locationID == 19) {
					nextTile.GetComponent<Tile> ().locationID = 59;
					nextTile.GetComponent<Tile> ().tileID = worldArray [59];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 19;
					nextTile.GetComponent<Tile> ().tileID = worldArray [19];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// Both entries are wrap partners. From 7 the piece goes to 187 with -12, and from 187
			// it goes to 7 with +1.
			case 59:
				if (previousTile.GetComponent<Tile> ().locationID == 7) {
					nextTile.GetComponent<Tile> ().locationID = 187;
					nextTile.GetComponent<Tile> ().tileID = worldArray [187];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (previousTile.GetComponent<Tile> ().locationID == 187) {
					nextTile.GetComponent<Tile> ().locationID = 7;
					nextTile.GetComponent<Tile> ().tileID = worldArray [7];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 184 the piece goes to 5 with -12, and from 5 it goes to 184 with 12.
			case 4:
				if (previousTile.GetComponent<Tile> ().locationID == 184) {
					nextTile.GetComponent<Tile> ().locationID = 5;
					nextTile.GetComponent<Tile> ().tileID = worldArray [5];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 184;
					nextTile.GetComponent<Tile> ().tileID = worldArray [184];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 185 the piece goes to 6 with -12, and from 6 it goes to 185 with 12.
			case 5:
				if (previousTile.GetComponent<Tile> ().locationID == 185) {
					nextTile.GetComponent<Tile> ().locationID = 6;
					nextTile.GetComponent<Tile> ().tileID = worldArray [6];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 185;
					nextTile.GetComponent<Tile> ().tileID = worldArray [185];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 186 the piece goes to 7 with -12, and from 7 it goes to 186 with 12.
			case 6:
				if (previousTile.GetComponent<Tile> ().locationID == 186) {
					nextTile.GetComponent<Tile> ().locationID = 7;
					nextTile.GetComponent<Tile> ().tileID = worldArray [7];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 186;
					nextTile.GetComponent<Tile> ().tileID = worldArray [186];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// Both entries are wrap partners. From 187 the piece goes to 59 with -12, and from 59
			// it goes to 187 with +1.
			case 7:
				if (previousTile.GetComponent<Tile> ().locationID == 187) {
					nextTile.GetComponent<Tile> ().locationID = 59;
					nextTile.GetComponent<Tile> ().tileID = worldArray [59];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				if (previousTile.GetComponent<Tile> ().locationID == 59) {
					nextTile.GetComponent<Tile> ().locationID = 187;
					nextTile.GetComponent<Tile> ().tileID = worldArray [187];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 58 the piece goes to 7 (19 − 12) with +1, and from 7 it goes to 58 with -12.
			case 19:
				if (previousTile.GetComponent<Tile> ().locationID == 58) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 58;
					nextTile.GetComponent<Tile> ().tileID = worldArray [58];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 57 the piece goes to 19 with +1, and from 19 it goes to 57 with -12.
			case 31:
				if (previousTile.GetComponent<Tile> ().locationID == 57) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 57;
					nextTile.GetComponent<Tile> ().tileID = worldArray [57];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 175 the piece goes to 59 (71 − 12) with +1, and from 59 it goes to 175, also
			// with +1.
			case 71:
				if (previousTile.GetComponent<Tile> ().locationID == 175) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 175;
					nextTile.GetComponent<Tile> ().tileID = worldArray [175];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 163 the piece goes to 71 with +1, and from 71 it goes to 163 with +1.
			case 83:
				if (previousTile.GetComponent<Tile> ().locationID == 163) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 163;
					nextTile.GetComponent<Tile> ().tileID = worldArray [163];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 151 the piece goes to 83 with +1, and from 83 it goes to 151 with +1.
			case 95:
				if (previousTile.GetComponent<Tile> ().locationID == 151) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 151;
					nextTile.GetComponent<Tile> ().tileID = worldArray [151];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 92 the piece goes to 91 (103 − 12) with +1, and from 91 it goes to 92 with 12.
			case 103:
				if (previousTile.GetComponent<Tile> ().locationID == 92) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 92;
					nextTile.GetComponent<Tile> ().tileID = worldArray [92];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 93 the piece goes to 103 with +1, and from 103 it goes to 93 with 12.
			case 115:
				if (previousTile.GetComponent<Tile> ().locationID == 93) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 93;
					nextTile.GetComponent<Tile> ().tileID = worldArray [93];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 94 the piece goes to 115 with +1, and from 115 it goes to 94 with 12.
			case 127:
				if (previousTile.GetComponent<Tile> ().locationID == 94) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 94;
					nextTile.GetComponent<Tile> ().tileID = worldArray [94];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 95 the piece goes to 127 with +1, and from 127 it goes to 95 with 12.
			case 139:
				if (previousTile.GetComponent<Tile> ().locationID == 95) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 95;
					nextTile.GetComponent<Tile> ().tileID = worldArray [95];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 95 the piece goes to 139 with +1, and from 139 it goes to 95 with 12.
			case 151:
				if (previousTile.GetComponent<Tile> ().locationID == 95) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 95;
					nextTile.GetComponent<Tile> ().tileID = worldArray [95];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 83 the piece goes to 151 with +1, and from 151 it goes to 83 with 12.
			case 163:
				if (previousTile.GetComponent<Tile> ().locationID == 83) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 83;
					nextTile.GetComponent<Tile> ().tileID = worldArray [83];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 71 the piece goes to 163 with +1, and from 163 it goes to 71 with 12.
			case 175:
				if (previousTile.GetComponent<Tile> ().locationID == 71) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 71;
					nextTile.GetComponent<Tile> ().tileID = worldArray [71];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 59 the piece goes to 175 with +1, and from 175 it goes to 59 with +1.
			case 187:
				if (previousTile.GetComponent<Tile> ().locationID == 59) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 59;
					nextTile.GetComponent<Tile> ().tileID = worldArray [59];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// Locations outside this branch's twenty-six cases clear the flag and the offset.
			default:
				edgeAdjusted = false;
				previousTile.GetComponent<Tile> ().adjustedLocation = 0;
				break;
			}
			break;
		// Tile types 52 and 62 are two-way swaps as well. Computed targets here use + 1 or + 12
		// from the current location, where the 51/61 branch used − 12.
		case 52:
		case 62:
			edgeAdjusted = true;

			switch (currentTile.GetComponent<Tile> ().locationID) {
			// From 163 the piece goes to 95 (83 + 12) with +1, and from 95 it goes to 163 with +1.
			case 83:
				if (previousTile.GetComponent<Tile> ().locationID == 163) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 163;
					nextTile.GetComponent<Tile> ().tileID = worldArray [163];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 136 the piece goes to 85 (84 + 1) with 12, and from 85 it goes to 136 with -1.
			case 84:
				if (previousTile.GetComponent<Tile> ().locationID == 136) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 136;
					nextTile.GetComponent<Tile> ().tileID = worldArray [136];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 124 the piece goes to 86 with 12, and from 86 it goes to 124 with -1.
			case 85:
				if (previousTile.GetComponent<Tile> ().locationID == 124) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 124;
					nextTile.GetComponent<Tile> ().tileID = worldArray [124];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 112 the piece goes to 87 with 12, and from 87 it goes to 112 with -1.
			case 86:
				if (previousTile.GetComponent<Tile> ().locationID == 112) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 112;
					nextTile.GetComponent<Tile> ().tileID = worldArray [112];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 100 the piece goes to 88 with 12, and from 88 it goes to 100 with -1.
			case 87:
				if (previousTile.GetComponent<Tile> ().locationID == 100) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 100;
					nextTile.GetComponent<Tile> ().tileID = worldArray [100];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 103 the piece goes to 93 with 12, and from 93 it goes to 103 with +1.
			case 92:
				if (previousTile.GetComponent<Tile> ().locationID == 103) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 103;
					nextTile.GetComponent<Tile> ().tileID = worldArray [103];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 115 the piece goes to 94 with 12, and from 94 it goes to 115 with +1.
			case 93:
				if (previousTile.GetComponent<Tile> ().locationID == 115) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 115;
					nextTile.GetComponent<Tile> ().tileID = worldArray [115];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 127 the piece goes to 95 with 12, and from 95 it goes to 127 with +1.
			case 94:
				if (previousTile.GetComponent<Tile> ().locationID == 127) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 127;
					nextTile.GetComponent<Tile> ().tileID = worldArray [127];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// Both entries are wrap partners. From 151 the piece goes to 139 with +1, and from 139
			// it goes to 151 with 12.
			case 95:
				if (previousTile.GetComponent<Tile> ().locationID == 151) {
					nextTile.GetComponent<Tile> ().locationID = 139;
					nextTile.GetComponent<Tile> ().tileID = worldArray [139];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (previousTile.GetComponent<Tile> ().locationID == 139) {
					nextTile.GetComponent<Tile> ().locationID = 151;
					nextTile.GetComponent<Tile> ().tileID = worldArray [151];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 4 the piece goes to 185 with 12, and from 185 it goes to 4 with -12.
			case 184:
				if (previousTile.GetComponent<Tile> ().locationID == 4) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 4;
					nextTile.GetComponent<Tile> ().tileID = worldArray [4];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 5 the piece goes to 186 with 12, and from 186 it goes to 5 with -12.
			case 185:
				if (previousTile.GetComponent<Tile> ().locationID == 5) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 5;
					nextTile.GetComponent<Tile> ().tileID = worldArray [5];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 6 the piece goes to 187 with 12, and from 187 it goes to 6 with -12.
			case 186:
				if (previousTile.GetComponent<Tile> ().locationID == 6) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 6;
					nextTile.GetComponent<Tile> ().tileID = worldArray [6];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// Both entries are wrap partners. From 7 the piece goes to 59 with 12, and from 59 it
			// goes to 7 with +1.
			case 187:
				if (previousTile.GetComponent<Tile> ().locationID == 7) {
					nextTile.GetComponent<Tile> ().locationID = 59;
					nextTile.GetComponent<Tile> ().tileID = worldArray [59];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (previousTile.GetComponent<Tile> ().locationID == 59) {
					nextTile.GetComponent<Tile> ().locationID = 7;
					nextTile.GetComponent<Tile> ().tileID = worldArray [7];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 59 the piece goes to 19 (7 + 12) with +1, and from 19 it goes to 59 with -12.
			case 7:
				if (previousTile.GetComponent<Tile> ().locationID == 59) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 59;
					nextTile.GetComponent<Tile> ().tileID = worldArray [59];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 58 the piece goes to 31 with +1, and from 31 it goes to 58 with -12.
			case 19:
				if (previousTile.GetComponent<Tile> ().locationID == 58) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 58;
					nextTile.GetComponent<Tile> ().tileID = worldArray [58];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 57 the piece goes to 43 with +1, and from 43 it goes to 57 with -12.
			case 31:
				if (previousTile.GetComponent<Tile> ().locationID == 57) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 57;
					nextTile.GetComponent<Tile> ().tileID = worldArray [57];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 56 the piece goes to 55 (43 + 12) with +1, and from 55 it goes to 56 with -12.
			case 43:
				if (previousTile.GetComponent<Tile> ().locationID == 56) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 56;
					nextTile.GetComponent<Tile> ().tileID = worldArray [56];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 187 the piece goes to 71 with +1, and from 71 it goes to 187 with +1.
			case 59:
				if (previousTile.GetComponent<Tile> ().locationID == 187) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 187;
					nextTile.GetComponent<Tile> ().tileID = worldArray [187];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 175 the piece goes to 83 with +1, and from 83 it goes to 175 with +1.
			case 71:
				if (previousTile.GetComponent<Tile> ().locationID == 175) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 175;
					nextTile.GetComponent<Tile> ().tileID = worldArray [175];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 92 the piece goes to 115 with +1, and from 115 it goes to 92 with 12.
			case 103:
				if (previousTile.GetComponent<Tile> ().locationID == 92) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 92;
					nextTile.GetComponent<Tile> ().tileID = worldArray [92];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 93 the piece goes to 127 with +1, and from 127 it goes to 93 with 12.
			case 115:
				if (previousTile.GetComponent<Tile> ().locationID == 93) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 93;
					nextTile.GetComponent<Tile> ().tileID = worldArray [93];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 94 the piece goes to 139 with +1, and from 139 it goes to 94 with 12.
			case 127:
				if (previousTile.GetComponent<Tile> ().locationID == 94) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 94;
					nextTile.GetComponent<Tile> ().tileID = worldArray [94];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 95 the piece goes to 151 with +1, and from 151 it goes to 95 with 12.
			case 139:
				if (previousTile.GetComponent<Tile> ().locationID == 95) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 95;
					nextTile.GetComponent<Tile> ().tileID = worldArray [95];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 95 the piece goes to 163 with +1, and from 163 it goes to 95 with +1.
			case 151:
				if (previousTile.GetComponent<Tile> ().locationID == 95) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 95;
					nextTile.GetComponent<Tile> ().tileID = worldArray [95];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 83 the piece goes to 175 with +1, and from 175 it goes to 83 with +1.
			case 163:
				if (previousTile.GetComponent<Tile> ().locationID == 83) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 83;
					nextTile.GetComponent<Tile> ().tileID = worldArray [83];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 71 the piece goes to 187 with +1, and from 187 it goes to 71 with +1.
			case 175:
				if (previousTile.GetComponent<Tile> ().locationID == 71) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 71;
					nextTile.GetComponent<Tile> ().tileID = worldArray [71];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// Locations outside this branch's twenty-six cases clear the flag and the offset.
			default:
				edgeAdjusted = false;
				previousTile.GetComponent<Tile> ().adjustedLocation = 0;
				break;
			}
			break;
		// Tile types 53 and 63 are the last set of two-way swaps. Computed targets here use − 1 or
		// + 12 from the current location.
		case 53:
		case 63:
			edgeAdjusted = true;

			switch (currentTile.GetComponent<Tile> ().locationID) {
			// Both entries are wrap partners. From 148 the piece goes to 136 with -1, and from 136
			// it goes to 148 with 12.
			case 84:
				if (previousTile.GetComponent<Tile> ().locationID == 148) {
					nextTile.GetComponent<Tile> ().locationID = 136;
					nextTile.GetComponent<Tile> ().tileID = worldArray [136];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (previousTile.GetComponent<Tile> ().locationID == 136) {
					nextTile.GetComponent<Tile> ().locationID = 148;
					nextTile.GetComponent<Tile> ().tileID = worldArray [148];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 124 the piece goes to 84 (85 − 1) with 12, and from 84 it goes to 124 with -1.
			case 85:
				if (previousTile.GetComponent<Tile> ().locationID == 124) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 124;
					nextTile.GetComponent<Tile> ().tileID = worldArray [124];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 112 the piece goes to 85 with 12, and from 85 it goes to 112 with -1.
			case 86:
				if (previousTile.GetComponent<Tile> ().locationID == 112) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 112;
					nextTile.GetComponent<Tile> ().tileID = worldArray [112];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 100 the piece goes to 86 with 12, and from 86 it goes to 100 with -1.
			case 87:
				if (previousTile.GetComponent<Tile> ().locationID == 100) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 100;
					nextTile.GetComponent<Tile> ().tileID = worldArray [100];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 103 the piece goes to 91 with 12, and from 91 it goes to 103 with +1.
			case 92:
				if (previousTile.GetComponent<Tile> ().locationID == 103) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 103;
					nextTile.GetComponent<Tile> ().tileID = worldArray [103];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 115 the piece goes to 92 with 12, and from 92 it goes to 115 with +1.
			case 93:
				if (previousTile.GetComponent<Tile> ().locationID == 115) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 115;
					nextTile.GetComponent<Tile> ().tileID = worldArray [115];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 127 the piece goes to 93 with 12, and from 93 it goes to 127 with +1.
			case 94:
				if (previousTile.GetComponent<Tile> ().locationID == 127) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 127;
					nextTile.GetComponent<Tile> ().tileID = worldArray [127];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 139 the piece goes to 94 with 12, and from 94 it goes to 139 with +1.
			case 95:
				if (previousTile.GetComponent<Tile> ().locationID == 139) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 139;
					nextTile.GetComponent<Tile> ().tileID = worldArray [139];
					previousTile.GetComponent<Tile> ().adjustedLocation = 1;
				}
				break;
			// From 87 the piece goes to 112 (100 + 12) with -1, and from 112 it goes to 87 with
			// 12.
			case 100:
				if (previousTile.GetComponent<Tile> ().locationID == 87) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 87;
					nextTile.GetComponent<Tile> ().tileID = worldArray [87];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// Both entries are wrap partners. From 48 the piece goes to 4 with -1, and from 4 it
			// goes to 48 with 12.
			case 184:
				if (previousTile.GetComponent<Tile> ().locationID == 48) {
					nextTile.GetComponent<Tile> ().locationID = 4;
					nextTile.GetComponent<Tile> ().tileID = worldArray [4];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (previousTile.GetComponent<Tile> ().locationID == 4) {
					nextTile.GetComponent<Tile> ().locationID = 48;
					nextTile.GetComponent<Tile> ().tileID = worldArray [48];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 5 the piece goes to 184 (185 − 1) with 12, and from 184 it goes to 5 with -12.
			case 185:
				if (previousTile.GetComponent<Tile> ().locationID == 5) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 5;
					nextTile.GetComponent<Tile> ().tileID = worldArray [5];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 6 the piece goes to 185 with 12, and from 185 it goes to 6 with -12.
			case 186:
				if (previousTile.GetComponent<Tile> ().locationID == 6) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 6;
					nextTile.GetComponent<Tile> ().tileID = worldArray [6];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 7 the piece goes to 186 with 12, and from 186 it goes to 7 with -12.
			case 187:
				if (previousTile.GetComponent<Tile> ().locationID == 7) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID - 1;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				if (currentTile.GetComponent<Tile> ().locationID - 1 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 7;
					nextTile.GetComponent<Tile> ().tileID = worldArray [7];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 48 the piece goes to 16 (4 + 12) with -1, and from 16 it goes to 48 with -12.
			case 4:
				if (previousTile.GetComponent<Tile> ().locationID == 48) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 48;
					nextTile.GetComponent<Tile> ().tileID = worldArray [48];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 49 the piece goes to 28 with -1, and from 28 it goes to 49 with -12.
			case 16:
				if (previousTile.GetComponent<Tile> ().locationID == 49) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 49;
					nextTile.GetComponent<Tile> ().tileID = worldArray [49];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 50 the piece goes to 40 with -1, and from 40 it goes to 50 with -12.
			case 28:
				if (previousTile.GetComponent<Tile> ().locationID == 50) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 50;
					nextTile.GetComponent<Tile> ().tileID = worldArray [50];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 51 the piece goes to 52 with -1, and from 52 it goes to 51 with -12.
			case 40:
				if (previousTile.GetComponent<Tile> ().locationID == 51) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 51;
					nextTile.GetComponent<Tile> ().tileID = worldArray [51];
					previousTile.GetComponent<Tile> ().adjustedLocation = -12;
				}
				break;
			// From 184 the piece goes to 60 with -1, and from 60 it goes to 184 with -1.
			case 48:
				if (previousTile.GetComponent<Tile> ().locationID == 184) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 184;
					nextTile.GetComponent<Tile> ().tileID = worldArray [184];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 172 the piece goes to 72 with -1, and from 72 it goes to 172 with -1.
			case 60:
				if (previousTile.GetComponent<Tile> ().locationID == 172) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 172;
					nextTile.GetComponent<Tile> ().tileID = worldArray [172];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 160 the piece goes to 84 with -1, and from 84 it goes to 160 with -1.
			case 72:
				if (previousTile.GetComponent<Tile> ().locationID == 160) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 160;
					nextTile.GetComponent<Tile> ().tileID = worldArray [160];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 86 the piece goes to 124 with -1, and from 124 it goes to 86 with 12.
			case 112:
				if (previousTile.GetComponent<Tile> ().locationID == 86) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 86;
					nextTile.GetComponent<Tile> ().tileID = worldArray [86];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 85 the piece goes to 136 with -1, and from 136 it goes to 85 with 12.
			case 124:
				if (previousTile.GetComponent<Tile> ().locationID == 85) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 85;
					nextTile.GetComponent<Tile> ().tileID = worldArray [85];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 84 the piece goes to 148 with -1, and from 148 it goes to 84 with 12.
			case 136:
				if (previousTile.GetComponent<Tile> ().locationID == 84) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 84;
					nextTile.GetComponent<Tile> ().tileID = worldArray [84];
					previousTile.GetComponent<Tile> ().adjustedLocation = 12;
				}
				break;
			// From 84 the piece goes to 160 with -1, and from 160 it goes to 84 with -1.
			case 148:
				if (previousTile.GetComponent<Tile> ().locationID == 84) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 84;
					nextTile.GetComponent<Tile> ().tileID = worldArray [84];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 72 the piece goes to 172 with -1, and from 172 it goes to 72 with -1.
			case 160:
				if (previousTile.GetComponent<Tile> ().locationID == 72) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 72;
					nextTile.GetComponent<Tile> ().tileID = worldArray [72];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// From 60 the piece goes to 184 with -1, and from 184 it goes to 60 with -1.
			case 172:
				if (previousTile.GetComponent<Tile> ().locationID == 60) {
					nextTile.GetComponent<Tile> ().locationID = currentTile.GetComponent<Tile> ().locationID + 12;
					nextTile.GetComponent<Tile> ().tileID = getTileIDFromArray (nextTile.GetComponent<Tile> ().locationID);
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				if (currentTile.GetComponent<Tile> ().locationID + 12 == previousTile.GetComponent<Tile> ().locationID) {
					nextTile.GetComponent<Tile> ().locationID = 60;
					nextTile.GetComponent<Tile> ().tileID = worldArray [60];
					previousTile.GetComponent<Tile> ().adjustedLocation = -1;
				}
				break;
			// Locations outside this branch's twenty-six cases clear the flag and the offset,
			// leaving nextTile as it was.
			default:
				edgeAdjusted = false;
				previousTile.GetComponent<Tile> ().adjustedLocation = 0;
				break;
			}
			break;
		}
	}
}

/*
 * Rewrites the tile ID of the level's current tile from a colour-coded value to its base ID and
 * records the matching colour in the shared gateColor field. The rewrite happens in place on the
 * Tile component, so the original ID is gone afterwards, and callers read both currentTile and
 * gateColor after the call. Unknown IDs keep their value and reset gateColor to basic.
 */
using System.Xml.Serialization;
using UnityEngine;

public partial class Level : MonoBehaviour{
    
    /// <summary>
    /// Works on the currentTile field rather than a parameter and returns that same object. Calling
    /// it twice on one tile is not neutral: after the first call the base ID falls into the default
    /// case, so gateColor becomes basic.
    /// </summary>
    private GameObject AdjustIDForColor(){
            // The switch reads tileID once; each case then overwrites it on the component.
            switch (currentTile.GetComponent<Tile>().tileID){
                    // 150 to 153 map to 10 to 13 by subtracting 140, and they do not touch
                    // gateColor, so it keeps whatever value an earlier call left.
                    case(150):{
                        currentTile.GetComponent<Tile>().tileID = 10;
                        break;
                    }
                    case(151):{
                        currentTile.GetComponent<Tile>().tileID = 11;
                        break;
                    }
                    case(152):{
                        currentTile.GetComponent<Tile>().tileID = 12;
                        break;
                    }
                    case(153):{
                        currentTile.GetComponent<Tile>().tileID = 13;
                        break;
                    }
                    // Paired with 200 and 201 further down: both pairs land on 40 and 41, and only
                    // the colour set here, purple rather than blue, tells them apart.
                    case(160):{
                        currentTile.GetComponent<Tile>().tileID = 40;
                        gateColor = tileColor.purple;
                        break;
                    }
                    case(161):{
                        currentTile.GetComponent<Tile>().tileID = 41;
                        gateColor = tileColor.purple;
                        break;
                    }
                    // 190 to 193 land on the same 10 to 13 as 150 to 153, again leaving gateColor
                    // unchanged, so the two ranges give identical results.
                    case(190):{
                        currentTile.GetComponent<Tile>().tileID = 10;
                        break;
                    }
                    case(191):{
                        currentTile.GetComponent<Tile>().tileID = 11;
                        break;
                    }
                    case(192):{
                        currentTile.GetComponent<Tile>().tileID = 12;
                        break;
                    }
                    case(193):{
                        currentTile.GetComponent<Tile>().tileID = 13;
                        break;
                    }
                    // For example, 201 becomes 41 with gateColor blue, while 161 gives 41 with
                    // purple.
                    case(200):{
                        currentTile.GetComponent<Tile>().tileID = 40;
                        gateColor = tileColor.blue;
                        break;
                    }
                    case(201):{
                        currentTile.GetComponent<Tile>().tileID = 41;
                        gateColor = tileColor.blue;
                        break;
                    }
                    // 110 to 113 and 130 to 133 both map onto 90 to 93 without setting gateColor.
                    case(110):{
                        currentTile.GetComponent<Tile>().tileID = 90;
                        break;
                    }
                    case(111):{
                        currentTile.GetComponent<Tile>().tileID = 91;
                        break;
                    }
                    case(112):{
                        currentTile.GetComponent<Tile>().tileID = 92;
                        break;
                    }
                    case(113):{
                        currentTile.GetComponent<Tile>().tileID = 93;
                        break;
                    }
                    case(130):{
                        currentTile.GetComponent<Tile>().tileID = 90;
                        break;
                    }
                    case(131):{
                        currentTile.GetComponent<Tile>().tileID = 91;
                        break;
                    }
                    case(132):{
                        currentTile.GetComponent<Tile>().tileID = 92;
                        break;
                    }
                    case(133):{
                        currentTile.GetComponent<Tile>().tileID = 93;
                        break;
                    }
                    // 170 to 173 become 60 to 63 in purple, and 210 to 213 become the same IDs in
                    // blue; for instance, 212 yields 62 and blue.
                    case(170):{
                        currentTile.GetComponent<Tile>().tileID = 60;
                        gateColor = tileColor.purple;
                        break;
                    }
                    case(171):{
                        currentTile.GetComponent<Tile>().tileID = 61;
                        gateColor = tileColor.purple;
                        break;
                    }
                    case(172):{
                        currentTile.GetComponent<Tile>().tileID = 62;
                        gateColor = tileColor.purple;
                        break;
                    }
                    case(173):{
                        currentTile.GetComponent<Tile>().tileID = 63;
                        gateColor = tileColor.purple;
                        break;
                    }
                    case(210):{
                        currentTile.GetComponent<Tile>().tileID = 60;
                        gateColor = tileColor.blue;
                        break;

                    }
                    case(211):{
                        currentTile.GetComponent<Tile>().tileID = 61;
                        gateColor = tileColor.blue;
                        break;
                    }
                    case(212):{
                        currentTile.GetComponent<Tile>().tileID = 62;
                        gateColor = tileColor.blue;
                        break;
                    }
                    case(213):{
                        currentTile.GetComponent<Tile>().tileID = 63;
                        gateColor = tileColor.blue;
                        break;
                    }
                    // 220 and 180 are single IDs that both become 80, blue and purple
                    // respectively.
                    case (220):{
                        currentTile.GetComponent<Tile>().tileID = 80;
                        gateColor = tileColor.blue;
                        break;
                    }
                    case (180):{
                        currentTile.GetComponent<Tile>().tileID = 80;
                        gateColor = tileColor.purple;
                        break;
                    }
                    // Any ID not listed, including IDs that are already base values, keeps its
                    // tileID, and gateColor is forced to basic.
                    default:{
                        gateColor = tileColor.basic;
                        break;
                    }
            }
            // Returns the same object that was passed in through the field, now carrying the
            // rewritten ID.
            return currentTile;
    }
}

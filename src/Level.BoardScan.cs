/*
 * Reads the level's flat worldArray of cell codes and derives puzzle bookkeeping from it.
 * findStart walks every cell and, at each path-start marker, loads the shared currentTile,
 * nextTile and previousTile objects with that marker and the cell it faces, then counts an open
 * path and runs checkSolution for that marker. countGates and CountTiles add to the numberOfGates
 * and numberOfUsedTiles fields, the latter by reading cell indices out of solvePath. findWarpPaths
 * links warp cells of the same colour by writing each one's partner index into the Tile component
 * of the GameObject named after its cell index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class Level : MonoBehaviour
{
    /// <summary>
    /// Visits cells in index order and handles each start marker as soon as it meets it, so a board
    /// with several markers runs checkSolution several times, each time on the tile objects as set
    /// for that marker. The result always comes back false; the work is done through the shared
    /// tile objects and uncompletedPaths.
    /// </summary>
    bool findStart(int faceToSearch)
    {

        // Board cells are indexed so that ±12 moves one column and ±1 moves one row, which
        // suggests 12 cells per column. A marker on an edge whose facing points off the board
        // reads its neighbour through getTileIDFromArray, which wraps the index.
        for (int circuit = 0; circuit < worldArray.Length; circuit++)
        {


            // Handled codes come in three groups of four: 10–13 with basic colour, 150–153 purple
            // and 190–193 blue. Within each group the last digit picks the facing: 0 gives +12, 1
            // gives +1, 2 gives −12 and 3 gives −1. Any other code leaves the shared tiles
            // untouched.
            switch (worldArray[circuit])
            {
                case 10: //right facing bouy

                    // currentTile takes the marker cell itself, both its index and its code.
                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    currentTile.GetComponent<Tile>().color = tileColor.basic;
                    // Worked example: a right-facing marker at cell 5 points nextTile at cell 17
                    // and stores the code read for 17 through getTileIDFromArray.
                    nextTile.GetComponent<Tile>().locationID = circuit + 12;
                    nextTile.GetComponent<Tile>().tileID = getTileIDFromArray(circuit + 12);
                    currentTile.GetComponent<Tile>().color = tileColor.basic;
                    // previousTile is copied from currentTile only after currentTile is filled, so
                    // a walk starts with previous and current on the same cell.
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.basic;

                    // uncompletedPaths is raised before checkSolution, so the check already counts
                    // this marker's path. The field is not reset here, so counts build up across
                    // markers and across calls.
                    uncompletedPaths++;
                    checkSolution();

                    break;
                case 11: //up facing bouy
                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    currentTile.GetComponent<Tile>().color = tileColor.basic;

                    nextTile.GetComponent<Tile>().locationID = circuit + 1;
                    // Up and down neighbours are read from worldArray directly rather than through
                    // getTileIDFromArray, so an up-facing marker must not sit on the last cell, or
                    // the index falls past the end of the array.
                    nextTile.GetComponent<Tile>().tileID = worldArray[circuit + 1];
                    currentTile.GetComponent<Tile>().color = tileColor.basic;
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.basic;
                    uncompletedPaths++;
                    checkSolution();

                    break;
                case 12: //left facing bouy

                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    currentTile.GetComponent<Tile>().color = tileColor.basic;
                    nextTile.GetComponent<Tile>().locationID = circuit - 12;
                    nextTile.GetComponent<Tile>().tileID = getTileIDFromArray(circuit - 12);
                    currentTile.GetComponent<Tile>().color = tileColor.basic;
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.basic;
                    uncompletedPaths++;
                    checkSolution();

                    break;
                case 13: //down facing bouy
                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    currentTile.GetComponent<Tile>().color = tileColor.basic;
                    nextTile.GetComponent<Tile>().locationID = circuit - 1;
                    // Example: a down-facing marker at cell 30 points nextTile at cell 29. The
                    // read is not wrapped, so a down-facing marker at cell 0 would index −1.
                    nextTile.GetComponent<Tile>().tileID = worldArray[circuit - 1];
                    currentTile.GetComponent<Tile>().color = tileColor.basic;
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.basic;
                    uncompletedPaths++;
                    checkSolution();

                    break;


                case 150:
                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    // Purple markers use the same offsets per facing as the basic ones; only the
                    // colour stored on currentTile differs.
                    currentTile.GetComponent<Tile>().color = tileColor.purple;

                    nextTile.GetComponent<Tile>().locationID = circuit + 12;
                    nextTile.GetComponent<Tile>().tileID = getTileIDFromArray(circuit + 12);
                    currentTile.GetComponent<Tile>().color = tileColor.purple;
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.purple;
                    uncompletedPaths++;
                    checkSolution();

                    break;
                case 151:
                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    currentTile.GetComponent<Tile>().color = tileColor.purple;
                    nextTile.GetComponent<Tile>().locationID = circuit + 1;
                    nextTile.GetComponent<Tile>().tileID = worldArray[circuit + 1];
                    currentTile.GetComponent<Tile>().color = tileColor.purple;
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.purple;
                    uncompletedPaths++;
                    checkSolution();

                    break;
                case 152:
                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    currentTile.GetComponent<Tile>().color = tileColor.purple;

                    nextTile.GetComponent<Tile>().locationID = circuit - 12;
                    nextTile.GetComponent<Tile>().tileID = getTileIDFromArray(circuit - 12);
                    currentTile.GetComponent<Tile>().color = tileColor.purple;
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.purple;
                    uncompletedPaths++;
                    checkSolution();

                    break;
                case 153:
                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    currentTile.GetComponent<Tile>().color = tileColor.purple;

                    nextTile.GetComponent<Tile>().locationID = circuit - 1;
                    nextTile.GetComponent<Tile>().tileID = worldArray[circuit - 1];
                    currentTile.GetComponent<Tile>().color = tileColor.purple;
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.purple;

                    uncompletedPaths++;
                    checkSolution();

                    break;



                case 190:
                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    // Blue markers again repeat the offsets of the basic group, with blue stored
                    // as the colour.
                    currentTile.GetComponent<Tile>().color = tileColor.blue;

                    nextTile.GetComponent<Tile>().locationID = circuit + 12;
                    nextTile.GetComponent<Tile>().tileID = getTileIDFromArray(circuit + 12);
                    currentTile.GetComponent<Tile>().color = tileColor.blue;
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.blue;
                    uncompletedPaths++;
                    checkSolution();

                    break;
                case 191:
                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    currentTile.GetComponent<Tile>().color = tileColor.blue;
                    nextTile.GetComponent<Tile>().locationID = circuit + 1;
                    nextTile.GetComponent<Tile>().tileID = worldArray[circuit + 1];
                    currentTile.GetComponent<Tile>().color = tileColor.blue;
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.blue;
                    uncompletedPaths++;
                    checkSolution();

                    break;
                case 192:
                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    currentTile.GetComponent<Tile>().color = tileColor.blue;

                    nextTile.GetComponent<Tile>().locationID = circuit - 12;
                    nextTile.GetComponent<Tile>().tileID = getTileIDFromArray(circuit - 12);
                    currentTile.GetComponent<Tile>().color = tileColor.blue;
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.blue;
                    uncompletedPaths++;
                    checkSolution();

                    break;
                case 193:
                    currentTile.GetComponent<Tile>().locationID = circuit;
                    currentTile.GetComponent<Tile>().tileID = worldArray[circuit];
                    currentTile.GetComponent<Tile>().color = tileColor.blue;

                    nextTile.GetComponent<Tile>().locationID = circuit - 1;
                    nextTile.GetComponent<Tile>().tileID = worldArray[circuit - 1];
                    currentTile.GetComponent<Tile>().color = tileColor.blue;
                    previousTile.GetComponent<Tile>().locationID = currentTile.GetComponent<Tile>().locationID;
                    previousTile.GetComponent<Tile>().tileID = currentTile.GetComponent<Tile>().tileID;
                    currentTile.GetComponent<Tile>().color = tileColor.blue;
                    uncompletedPaths++;
                    checkSolution();

                    break;
            }
        }
        // Reached once every cell has been visited, whatever markers were found.
        return false;
    }

    /// <summary>
    /// Counts the cells whose code is in a fixed set of gate codes and adds that number to
    /// numberOfGates.
    /// </summary>
    void countGates()
    {
        for (int counter = 0; counter < worldArray.Length; counter++)
        {
            // The set is 40, 41, 60–63, 80, 160, 161, 170–173, 180, 200, 201, 210–213 and 220. A
            // code outside it, including a neighbouring number such as 64 or 181, is not counted.
            if (worldArray[counter] == 40 || worldArray[counter] == 41 || worldArray[counter] == 60 || worldArray[counter] == 61 || worldArray[counter] == 62 || worldArray[counter] == 63 || worldArray[counter] == 80 || worldArray[counter] == 160 || worldArray[counter] == 161 || worldArray[counter] == 170 || worldArray[counter] == 171 || worldArray[counter] == 172 || worldArray[counter] == 173 || worldArray[counter] == 180 || worldArray[counter] == 200 || worldArray[counter] == 201 || worldArray[counter] == 210 || worldArray[counter] == 211 || worldArray[counter] == 212 || worldArray[counter] == 213 || worldArray[counter] == 220)
            {
                // Adds to the existing total rather than starting from zero, so a second call
                // without resetting numberOfGates counts every gate cell again.
                numberOfGates = numberOfGates + 1;
            }
        }
    }

    /// <summary>
    /// Counts the distinct board cells listed in solvePath, leaving out cells whose code is 20–23,
    /// and adds that number to numberOfUsedTiles, which is not reset first.
    /// </summary>
    void CountTiles()
    {
        // Holds the cell indices already counted; List.Contains is a linear search, so the cost
        // grows with the square of the path length.
        List<int> usedTiles = new List<int>();
        for (int ii = 0; ii < solvePath.Length; ii++)
        {
            // A zero entry is treated as an empty slot, so cell 0 is never counted even if the
            // path passes through it. Each index is counted only once, however often it repeats.
            if (solvePath[ii] != 0 && !usedTiles.Contains(solvePath[ii]))
            {
                // Cells coded 20–23 are skipped and never added to usedTiles, so they are
                // re-examined at each repeat but never counted. Example: solvePath {0, 14, 15, 14,
                // 26}, with worldArray[26] equal to 21, counts 14 and 15 and adds 2.
                if (worldArray[solvePath[ii]] != 20 && worldArray[solvePath[ii]] != 21 && worldArray[solvePath[ii]] != 22 && worldArray[solvePath[ii]] != 23)
                {
                    numberOfUsedTiles++;
                    usedTiles.Add(solvePath[ii]);
                }

            }
        }
    }

    /// <summary>
    /// Pairs warp cells by colour: blue uses codes 90–93, orange 110–113 and yellow 130–133. It
    /// relies on the fields blueWarpEntrance, orangeWarpEntrance and yellowWarpEntrance being false
    /// on entry. If one is already true, that colour's stored cell stays 0 and every warp of that
    /// colour links to cell 0.
    /// </summary>
    void findWarpPaths()
    {
        // Each colour has its own storage slot, holding the cell of that colour's first warp, so
        // warps of other colours between the two do not break the pairing.
        int warpLocationStorageBin = 0;
        int orangeWarpLocationStorageBin = 0;
        int yellowWarpLocationStorageBin = 0;
        // The scan runs in index order, so the lowest-indexed cell of each colour becomes that
        // colour's anchor.
        for (int counter = 0; counter < worldArray.Length; counter++)
        {
            if (worldArray[counter] == 90 || worldArray[counter] == 91 || worldArray[counter] == 92 || worldArray[counter] == 93)
            {
                // The first blue warp found raises the flag and stores its own index. Because the
                // flag is then true, the next block runs on this same cell and links it to itself,
                // which holds until a partner is found.
                if (!blueWarpEntrance) { blueWarpEntrance = true; warpLocationStorageBin = counter; }
                // For a second blue warp the two writes set second to point at first and first to
                // point at second. A third one would again link to the first and overwrite the
                // first's link to the second.
                if (blueWarpEntrance)
                {
                    // Tiles are found by GameObject name, so each board tile's object must be
                    // named with its decimal cell index, and Find must return an object that has a
                    // Tile component.
                    GameObject.Find(counter.ToString()).GetComponent<Tile>().warpLocation = warpLocationStorageBin;
                    GameObject.Find(warpLocationStorageBin.ToString()).GetComponent<Tile>().warpLocation = counter;
                }
            }
            // Orange warps follow the same pattern with their own flag and stored cell,
            // independent of blue.
            if (worldArray[counter] == 110 || worldArray[counter] == 111 || worldArray[counter] == 112 || worldArray[counter] == 113)
            {
                if (!orangeWarpEntrance) { orangeWarpEntrance = true; orangeWarpLocationStorageBin = counter; }
                if (orangeWarpEntrance)
                {
                    GameObject.Find(counter.ToString()).GetComponent<Tile>().warpLocation = orangeWarpLocationStorageBin;
                    GameObject.Find(orangeWarpLocationStorageBin.ToString()).GetComponent<Tile>().warpLocation = counter;
                }
            }
            // Yellow warps follow the same pattern as well. The three checks are separate ifs, but
            // a cell holds one code, so at most one of them matches it.
            if (worldArray[counter] == 130 || worldArray[counter] == 131 || worldArray[counter] == 132 || worldArray[counter] == 133)
            {
                if (!yellowWarpEntrance) { yellowWarpEntrance = true; yellowWarpLocationStorageBin = counter; }
                if (yellowWarpEntrance)
                {
                    GameObject.Find(counter.ToString()).GetComponent<Tile>().warpLocation = yellowWarpLocationStorageBin;
                    GameObject.Find(yellowWarpLocationStorageBin.ToString()).GetComponent<Tile>().warpLocation = counter;
                }
            }

        }

    }

}

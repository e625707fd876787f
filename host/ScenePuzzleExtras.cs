// What the puzzle scenes hold besides the cube: tool tips and the help screens of 3-1, 4-1 and 5-1.
using UnityEngine;

public static partial class Scenes
{
    static void PuzzleExtras(int index)
    {
    }
}

// Scenes 4–15: the puzzle levels.
using UnityEngine;

public static partial class Scenes
{
    static void Puzzle(int index)
    {
        MainCamera();
        PuzzleExtras(index);
    }
}

// Scenes 2 (Narrative) and 3 (Outro).
using UnityEngine;

public static partial class Scenes
{
    static void Narrative()
    {
        MainCamera();
    }

    static void Outro()
    {
        MainCamera();
    }
}

// Scenes 1 (MainMenu) and 16 (LevelSelect-Stage1).
using UnityEngine;

public static partial class Scenes
{
    static void MainMenu()
    {
        MainCamera();
    }

    static void LevelSelectStage1()
    {
        MainCamera();
    }
}

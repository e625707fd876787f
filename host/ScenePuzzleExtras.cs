// What the puzzle scenes hold besides the cube: tool tips and the help screens of 3-1, 4-1 and 5-1.
using UnityEngine;

public static partial class Scenes
{
    static void PuzzleExtras(int index, GameObject cam)
    {
        if (index == 13) Help<Level3Help, Level3HelpNextButton, Level3HelpPlayButton>("Level3Help", "Level3Screen1");
        if (index == 14) Help<Level4Help, Level4HelpNextButton, Level4HelpPlayButton>("Level4Help", "Level4Screen1");
        if (index == 15) Help<Level5Help, Level5HelpNextButton, Level5HelpPlayButton>("Level5Help", "Level5Screen1", "Level5Screen2");

        // The tip panel rides on the camera, right of the cube: four tips (hidden until ToolTip shows
        // the first), Next below them and Exit at their corner.
        var tip = Obj("ToolTip", cam, new Vector3(0.5f, 0.1f, 1));
        Add<ToolTip>(tip).active = true;
        Add<ToolTipNext>(Clickable("ToolTipNext", tip, new Vector3(0, -0.1f, 0), new Vector3(0.08f, 0.04f, 0.01f), null, false));
        var exit = Clickable("ToolTipExit", tip, new Vector3(0.12f, 0.08f, 0), new Vector3(0.04f, 0.04f, 0.01f));
        exit.tag = "ToolTipExit";
        Add<ToolTipExit>(exit);
        for (int i = 1; i <= 4; i++)
        {
            var t = Obj("ToolTipText" + i, tip, null, new Vector3(0.25f, 0.12f, 0.01f));
            t.tag = "ToolTipText";
            Rend(t, "ToolTipText" + i, false);
        }

        // A hidden hint spot: hovering it shows it and its text.
        var awaken = Clickable("ToolTipAwaken", cam, new Vector3(0.5f, -0.15f, 1), new Vector3(0.06f, 0.06f, 0.01f), null, false);
        var text = Prefab(Obj("ToolTipAwakenText", null, null, new Vector3(0.2f, 0.08f, 0.01f)));
        Rend(text, "ToolTipAwakenText");
        Add<ToolTipAwaken>(awaken).Text = text;
    }
}

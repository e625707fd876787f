// Scenes 4–15: the puzzle levels. Level (on the Main Camera) builds the cube's faces from its
// face prefab; the prefabs below are what Face and Level instantiate.
using UnityEngine;

public static partial class Scenes
{
    static void Puzzle(int index)
    {
        var cam = MainCamera(new Vector3(0, 0, -1));
        var level = Add<Level>(cam);
        Add<NewRotation>(cam);

        var cube = Obj("Cube");
        Add<CubeRotate>(cube);
        Box(cube).size = Vector3.one * 16f; // about 0.55 wide once Level scales the cube
        cam.GetComponent<NewRotation>().obj = cube.transform;

        Add<Light>(Obj("Directional light"));
        // UI pieces ride on the camera, so they stay on screen as the view turns.
        Obj("Level", cam, new Vector3(0, 0.3f, 1));
        Button<ButtonSolve>("Solve", cam, new Vector3(0.4f, -0.3f, 1));
        Button<ButtonEsc>("Esc", cam, new Vector3(-0.4f, 0.3f, 1));
        Button<ButtonRetry>("Retry", cam, new Vector3(-0.4f, -0.3f, 1));
        var back = Obj("BackgroundUI", cam, new Vector3(0, 0, 3), new Vector3(10, 10, 0.1f));
        Add<RotatePlane>(back);
        Box(back);

        level.facePrefab = FacePrefab();
        // The three trackers Level walks with: tiles kept out of sight, untagged and without a collider.
        level.tile = TilePrefab("Tracker");
        level.tile.tag = "Untagged";
        level.tile.renderer.enabled = false;
        level.tile.transform.Find("Glow").renderer.enabled = false;
        level.tile.collider.enabled = false;
        level.winSound = Clip("win");
        PuzzleExtras(index, cam);
    }

    static void Button<T>(string name, GameObject parent, Vector3 localPos) where T : Component
        => Add<T>(Clickable(name, parent, localPos, new Vector3(0.1f, 0.05f, 0.01f)));

    // A face: the slots "1" … "16" (Point) at x = 0.225 − 0.15·c, z = −0.225 + 0.15·r, Border
    // triggers round the grid, and the tile and fill prefabs Face instantiates.
    static GameObject FacePrefab()
    {
        var face = Prefab(Obj("Face"));
        var f = Add<Face>(face);
        for (int k = 1; k <= 16; k++)
            Add<Point>(Obj(k.ToString(), face, new Vector3(0.225f - 0.15f * ((k - 1) % 4), 0, -0.225f + 0.15f * ((k - 1) / 4))));
        foreach (var side in new[] { new Vector3(0.4f, 0, 0), new Vector3(-0.4f, 0, 0), new Vector3(0, 0, 0.4f), new Vector3(0, 0, -0.4f) })
        {
            var border = Obj("Border", face, side, new Vector3(side.x == 0 ? 0.6f : 0.05f, 0.05f, side.z == 0 ? 0.6f : 0.05f));
            Add<Border>(border);
            Box(border, true);
        }
        f.Tile = f.tileStraight = TilePrefab("tileStraight");
        f.tileAngle = TilePrefab("tileAngle");
        f.tileCross = TilePrefab("tileCross");
        f.tileEnd = TilePrefab("tileEnd");
        f.tileWarp = TilePrefab("tileWarp");
        var warpGlow = Obj("WarpGlow", f.tileWarp);
        Rend(warpGlow, "WarpGlowBlue");
        var wg = Add<WarpGlow>(warpGlow);
        wg.orangeGlow = Mat("WarpGlowOrange");
        wg.yellowGlow = Mat("WarpGlowYellow");
        f.Tile10Fill = Fill("Tile10Fill", "horizontal");
        f.Tile11Fill = Fill("Tile11Fill", "vertical");
        f.Tile12Fill = Fill("Tile12Fill", "horizontal");
        f.Tile13Fill = Fill("Tile13Fill", "vertical");
        f.Tile30Fill = Fill("Tile30Fill", "vertical");
        f.Tile31Fill = Fill("Tile31Fill", "horizontal");
        f.Tile50Fill = Fill("Tile50Fill", "vertical", "horizontal");
        f.Tile51Fill = Fill("Tile51Fill", "vertical", "horizontal");
        f.Tile52Fill = Fill("Tile52Fill", "vertical", "horizontal");
        f.Tile53Fill = Fill("Tile53Fill", "vertical", "horizontal");
        f.Tile70Fill = Fill("Tile70Fill", "vertical", "horizontal");
        return face;
    }

    static GameObject TilePrefab(string name)
    {
        var t = Prefab(Obj(name, null, null, new Vector3(0.14f, 0.01f, 0.14f)));
        t.tag = "Tile";
        var tile = Add<Tile>(t);
        tile.gate = Mat("GateTile");
        tile.placed = Clip("placed");
        Add<Rigidbody>(t);
        Add<AudioSource>(t).clip = Clip("slide");
        // Colliders are world-aligned boxes here, so a tile's is a small cube that fits every face.
        Box(t).size = new Vector3(0.2f, 2.4f, 0.2f);
        Rend(t, name);
        var glow = Obj("Glow", t);
        Rend(glow, "Glow");
        var cg = Add<CustomGlow>(glow);
        cg.purpGlow = Mat("GlowPurple");
        cg.greenGlow = Mat("GlowGreen");
        return t;
    }

    static GameObject Fill(string name, params string[] parts)
    {
        var fill = Prefab(Obj(name));
        foreach (var p in parts) Add<ParticleEmitter>(Obj(p, fill)).emit = false;
        return fill;
    }
}

// Scene registry and builder helpers for the host (no game logic here).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
    /// <summary>
    /// A scene's number is its index here, and Register pairs each number with its builder.
    /// </summary>
    public static readonly string[] Names = { "SplashScreen", "MainMenu", "Narrative", "Outro", "1-1", "1-2", "1-3", "1-4",
        "2-1", "2-2", "2-3", "2-4", "2-5", "3-1", "4-1", "5-1", "LevelSelect-Stage1" };

    // `layout FIELD v1,v2,…` overrides, applied to Level in every puzzle scene built after them.
    public static readonly Dictionary<string, int[]> Layouts = new Dictionary<string, int[]>();

    public static void Register()
    {
        // Clearing here means each Run starts with no layout overrides.
        Layouts.Clear();
        Engine.RegisterScene(0, Names[0], Boot);
        Engine.RegisterScene(1, Names[1], MainMenu);
        Engine.RegisterScene(2, Names[2], Narrative);
        Engine.RegisterScene(3, Names[3], Outro);
        // n copies i so that each lambda keeps its own scene number. ApplyLayouts runs after
        // Puzzle because the Level component exists only once Puzzle has added it.
        for (int i = 4; i <= 15; i++) { int n = i; Engine.RegisterScene(n, Names[n], () => { Puzzle(n); ApplyLayouts(); }); }
        Engine.RegisterScene(16, Names[16], LevelSelectStage1);
    }

    static void ApplyLayouts()
    {
        foreach (var g in Engine.Live())
            foreach (var lv in g.GetComponents())
                if (lv is Level)
                    foreach (var kv in Layouts) typeof(Level).GetField(kv.Key).SetValue(lv, kv.Value.Clone());
    }

    // ---- builder helpers ----
    public static GameObject Obj(string name, GameObject parent = null, Vector3? localPos = null, Vector3? scale = null)
    {
        var g = new GameObject(name);
        // The parent is set before the local values, so position and scale are relative to it.
        // They default to zero and one.
        if (parent != null) g.transform.parent = parent.transform;
        g.transform.localPosition = localPos ?? Vector3.zero;
        g.transform.localScale = scale ?? Vector3.one;
        return g;
    }
    public static T Add<T>(GameObject g) where T : Component => g.AddComponent<T>();
    public static Material Mat(string name) => new Material(name);
    public static Renderer Rend(GameObject g, string material, bool enabled = true)
    {
        var r = g.AddComponent<Renderer>();
        // Mat creates a new Material on every call, so each renderer owns its own. Changing one
        // colour, such as a fade's alpha, affects only that renderer.
        r.sharedMaterial = material == null ? null : Mat(material);
        r.enabled = enabled;
        return r;
    }
    public static Collider Box(GameObject g, bool trigger = false)
    {
        var c = g.AddComponent<Collider>();
        c.isTrigger = trigger;
        return c;
    }
    // A clickable quad: a collider and a renderer with a material of its own name unless given.
    public static GameObject Clickable(string name, GameObject parent, Vector3 localPos, Vector3 scale, string material = null, bool shown = true)
    {
        var g = Obj(name, parent, localPos, scale);
        Rend(g, material ?? name, shown);
        Box(g);
        return g;
    }
    /// <summary>
    /// The object is returned so that a prefab can be built and registered in one expression.
    /// </summary>
    public static GameObject Prefab(GameObject g) { Engine.MakePrefab(g); return g; }
    public static AudioClip Clip(string name) => new AudioClip(name);
    public static GameObject MainCamera(Vector3? pos = null, Vector3? euler = null)
    {
        // The default camera sits at (0, 0, -10) with no rotation. The MainCamera tag is what lets
        // Camera.main find it.
        var g = Obj("Main Camera", null, pos ?? new Vector3(0, 0, -10));
        g.tag = "MainCamera";
        g.transform.localRotation = Quaternion.Euler(euler ?? Vector3.zero);
        g.AddComponent<Camera>();
        return g;
    }
}

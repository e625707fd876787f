// Scenes 2 (Narrative) and 3 (Outro): a slide with its screens (shown one at a time by the scripts) and buttons.
using UnityEngine;

public static partial class Scenes
{
    static void Narrative()
    {
        MainCamera();
        Box(Add<Narrative>(Slide()).gameObject);
        Add<NarrativeNextButton>(StoryButton("NextButton", 6, -4.5f));
        Add<NarrativeSkipButton>(StoryButton("SkipButton", 6, 4.5f));
        Screens("NarrScreen", 39);
    }

    static void Outro()
    {
        MainCamera();
        Box(Add<Outro>(Slide()).gameObject);
        Add<OutroNextButton>(StoryButton("NextButton", 6, -4.5f));
        Add<OutroSkipButton>(StoryButton("SkipButton", 6, 4.5f));
        Add<DemoOutroSkipButton>(StoryButton("DemoOutroSkipButton", -6, 4.5f));
        Screens("OutroScreen", 33);
    }

    // The object named Narrative covers the slide (the buttons find it by that name).
    static GameObject Slide() => Obj("Narrative", null, Vector3.zero, new Vector3(15, 11, 0.1f));

    static GameObject StoryButton(string name, float x, float y) => Clickable(name, null, new Vector3(x, y, -1), new Vector3(1.5f, 0.6f, 0.1f));

    // Each screen: a quad over the slide, renderer off until the script shows it.
    static void Screens(string prefix, int count)
    {
        for (int i = 1; i <= count; i++) Rend(Obj(prefix + i, null, new Vector3(0, 0, 0.1f), new Vector3(15, 11, 0.01f)), prefix + i, false);
    }
}

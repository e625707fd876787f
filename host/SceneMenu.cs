// Scenes 1 (MainMenu) and 16 (LevelSelect-Stage1).
using UnityEngine;

public static partial class Scenes
{
    // MainMenu's on-screen Y per container (MENU_Y_IN …) and OFFSCREEN; the camera sits at (0, 0, -10).
    const float MenuY = 3.62789f, OffY = 100;
    /// <summary>
    /// The array order sets each entry's list position, and every entry's name is also the name of
    /// its unlocked material.
    /// </summary>
    static readonly string[] AchievementNames = { "Compulsive", "Nit-Picker", "Perfectionist", "OCD", "RightHandTurn",
        "SmarterThanDevelopers", "WaySmarterThanDevelopers", "MasterMind", "NeverGiveUp", "Frenzy", "Manic", "Dedication",
        "TryTryAgain", "StuckWithIt" };

    /// <summary>
    /// By default this makes a 1.5 × 1 quad, 0.1 thick. Clickable uses the button's own name as its
    /// material unless one is given.
    /// </summary>
    static GameObject MenuButton(string name, GameObject parent, float x, float y, float z = 0, string mat = null, bool shown = true, float sx = 1.5f, float sy = 1)
        => Clickable(name, parent, new Vector3(x, y, z), new Vector3(sx, sy, 0.1f), mat, shown);

    static void MainMenu()
    {
        MainCamera();
        Add<MainMenu>(Obj("MainMenu"));

        // Only MainMenuContainer starts on screen at MenuY. The other containers wait at OffY
        // until the scripts move them.
        var main = Obj("MainMenuContainer", null, new Vector3(0, MenuY, 0));
        // PlayButton is the large 3 × 1.5 button, while the others use the default 1.5 × 1.
        Add<MenuPlayButton>(MenuButton("PlayButton", main, 0, -2.5f, 0, null, true, 3, 1.5f));
        Add<MenuAchievementButton>(MenuButton("AchievementButton", main, -3, -4.5f));
        Add<MenuOptionsButton>(MenuButton("OptionsButton", main, 3, -4.5f));
        Add<MenuPlayLevelOne>(MenuButton("PlayLevelOne", main, 0, -6));
        Add<OpenWebPageButton>(MenuButton("WebButton", main, -5, -7.5f)).url = "http://www.example.com/cube";
        // Text children sit at the edge of their buttons, so their positions show the buttons' scale.
        var story = MenuButton("StoryButton", main, 5, -7.5f);
        Add<StoryButton>(story);
        Obj("Text", story, new Vector3(0.5f, 0, 0));
        Add<UnlockAllLevelsButton>(MenuButton("UnlockAllLevels", main, -6, -8.5f, 0, null, true, 1, 0.5f));
        Add<MaxSaveData>(MenuButton("MaxSaveData", main, 6, -8.5f, 0, null, true, 1, 0.5f));
        // The local y of -MenuY cancels the container's offset, so the fade sits at world y 0, the
        // centre of the camera's view. Its z of -9 puts it in front of the menu, and its alpha of
        // 1 makes it opaque black.
        var fade = Obj("MainMenuFade", main, new Vector3(0, -MenuY, -9), new Vector3(2, 2, 1));
        Rend(fade, "MainMenuFade").sharedMaterial.color = new Color(0, 0, 0, 1);
        Add<MainMenuFade>(fade);

        // Sections: Section k sits on screen when the slider's x is 28 - (k - 1) * 8.5, its thumbnail's xPos.
        var sections = Obj("SectionMenuContainer", null, new Vector3(0, OffY, 0));
        // Section k's world x is 28 + (-28 + (k - 1) · 8.5) = (k - 1) · 8.5. Setting the slider to
        // xPos brings section k to 0. For k = 3, xPos is 11 and the local x is -11, so the world x
        // is 0.
        var slider = Obj("SectionSlider", sections, new Vector3(28, 0, 0));
        Add<SectionSlide>(slider);
        for (int k = 1; k <= 9; k++)
        {
            var s = Add<SectionSelect>(MenuButton("Section" + k, slider, -28 + (k - 1) * 8.5f, 0.5f, 0, null, true, 6, 4));
            s.section = k; s.lockedMaterial = Mat("SectionLocked");
            // The thumbnails form one row at x = -4 … 4, one unit apart, at y -3.5.
            var m = Add<SectionMiniSelect>(MenuButton("MiniSection" + k, sections, -4 + (k - 1), -3.5f, 0, null, true, 0.8f, 0.6f));
            Obj("Text", m.gameObject, new Vector3(0.5f, 0, 0));
            m.section = k; m.xPos = 28 - (k - 1) * 8.5f; m.lockedMaterial = Mat("MiniSectionLocked");
        }
        Add<SectionLeftArrowButton>(MenuButton("SectionLeftArrow", sections, -5.5f, 0.5f, -1, null, true, 0.8f, 1));
        Add<SectionRightArrowButton>(MenuButton("SectionRightArrow", sections, 5.5f, 0.5f, -1, null, true, 0.8f, 1));
        Add<BackButton>(MenuButton("BackButton", sections, -6, 4.5f));

        var levels = Obj("LevelMenuContainer", null, new Vector3(0, OffY, 0));
        var icon = Add<LevelSectionIcon>(MenuButton("LevelSectionIcon", levels, 0, 4.5f, 0, "SectionIcon", true, 3, 1));
        var f = typeof(LevelSectionIcon);
        // The fields level1Mat … level10Mat are set by name. A missing field makes GetField return
        // null, and SetValue then throws.
        for (int k = 1; k <= 10; k++) f.GetField("level" + k + "Mat").SetValue(icon, Mat("SectionIcon" + k));
        for (int i = 0; i < 12; i++)
        {
            // The twelve buttons form 4 columns by 3 rows. For i = 5, the column is 1 and the row
            // is 1, giving x = -1.5 and y = -0.5.
            float x = -4.5f + (i % 4) * 3, y = 2 - (i / 4) * 2.5f;
            Add<LevelButton>(MenuButton("Level" + (i + 1), levels, x, y, 0, "LevelButton", true, 2, 1.5f)).lockedMaterial = Mat("LevelLocked");
            // Each hidden star sits at its button's upper-right corner, slightly in front at z
            // -0.2.
            var star = Obj("Level" + (i + 1) + "Star", levels, new Vector3(x + 0.8f, y + 0.6f, -0.2f), new Vector3(0.4f, 0.4f, 0.1f));
            Rend(star, "LevelStar", false);
            Add<LevelStar>(star).goldStarMaterial = Mat("GoldStar");
        }
        Add<BackButton>(MenuButton("BackButton", levels, -6, 4.5f));

        // Achievements: List's entries fade by their world y; ScrollArrow* move List between y -0.275 and 18.
        var achs = Obj("AchievementMenuContainer", null, new Vector3(0, OffY, 0));
        // Entry i sits at local y 2.2 - 1.3 · i within List, so the last entry (i = 13) is at
        // -14.7.
        var list = Obj("List", achs, new Vector3(0, 1.475f, 0));
        for (int i = 0; i < AchievementNames.Length; i++)
        {
            var a = Obj(AchievementNames[i], list, new Vector3(0, 2.2f - 1.3f * i, 0), new Vector3(6, 1, 0.1f));
            Rend(a, "AchievementLocked");
            Add<Achievement>(a).unlocked = Mat(AchievementNames[i]);
        }
        Add<ScrollArrowUp>(MenuButton("ScrollArrowUp", achs, 5, 4.5f, -1, null, true, 0.8f, 0.8f)).speed = 2;
        Add<ScrollArrowDown>(MenuButton("ScrollArrowDown", achs, 5, -2.5f, -1, null, true, 0.8f, 0.8f)).speed = 2;
        Add<BackButton>(MenuButton("BackButton", achs, -6, 6.25f));

        var opts = Obj("OptionsMenuContainer", null, new Vector3(0, OffY, 0));
        // Each pair shows its selected one: On starts selected, altMat is the other look.
        Add<MenuMusicButtonOn>(MenuButton("MusicOn", opts, -1.5f, 3, 0, "MusicOnSelected")).altMat = Mat("MusicOnUnselected");
        Add<MenuMusicButtonOff>(MenuButton("MusicOff", opts, 1.5f, 3, 0, "MusicOffUnselected")).altMat = Mat("MusicOffSelected");
        Add<MenuSoundButtonOn>(MenuButton("SoundOn", opts, -1.5f, 1, 0, "SoundOnSelected")).altMat = Mat("SoundOnUnselected");
        Add<MenuSoundButtonOff>(MenuButton("SoundOff", opts, 1.5f, 1, 0, "SoundOffUnselected")).altMat = Mat("SoundOffSelected");
        Add<BackButton>(MenuButton("BackButton", opts, -6, 6.25f));

        // The purchase panels sit at z -5, in front of every menu, with their renderers off.
        Rend(Obj("LevelPurchaseFullGame", null, new Vector3(0, 0, -5), new Vector3(6, 4, 0.1f)), "LevelPurchaseFullGame", false);
        Rend(Obj("SectionPurchaseFullGame", null, new Vector3(0, 0, -5), new Vector3(6, 4, 0.1f)), "SectionPurchaseFullGame", false);
    }

    /// <summary>
    /// The glow is hidden and its material is named after the parent plus "Glow", so under "Title"
    /// it is TitleGlow. It sits at z -1, sized 1.5 × 0.8, with a ButtonSound source. The returned
    /// value is the added script.
    /// </summary>
    static T MenuGlow<T>(string name, GameObject parent, float x, float y) where T : Component
    {
        var g = MenuButton(name, parent, x, y, -1, parent.name + "Glow", false, 1.5f, 0.8f);
        Add<AudioSource>(g).clip = Clip("ButtonSound");
        return Add<T>(g);
    }

    static void LevelSelectStage1()
    {
        MainCamera();
        Rend(Obj("LevelSelectBG", null, new Vector3(0, 0, 2), new Vector3(20, 15, 0.1f)), "LevelSelectBG");
        var cube = Obj("LevelCube", null, new Vector3(0, 1.5f, 1));
        Rend(cube, "LevelCube");
        Add<LevelCube>(cube);
        Obj("Corner", cube, new Vector3(0.5f, 0.5f, 0.5f));

        // The buttons' renderers are their glows, shown on hover; the name is the scene each loads.
        var title = Obj("Title");
        MenuGlow<ButtonPlay>("4", title, -6, 4);
        MenuGlow<RollOver>("2", title, -3, 4);
        MenuGlow<ButtonContinue>("ButtonContinue", title, 3, 4);
        MenuGlow<ButtonBack>("ButtonBack", title, 6, 4);
        // Unlike the glows, button "1" is shown from the start and has its own roll-over material.
        var menu = MenuButton("1", title, 0, 4, -1, "ButtonMenu");
        Add<AudioSource>(menu).clip = Clip("ButtonSound");
        Add<ButtonMenuGeneric>(menu).rollOver = Mat("ButtonMenuRollOver");
        Add<ButtonOptions>(MenuButton("ButtonOptions", title, -6, -4, -1, "ButtonOptions", false)).rollOver = Mat("ButtonOptionsRollOver");

        // Stage n opens once levelsBeaten reaches the levels before it; levels of stage 1 likewise.
        var stages = Obj("Stages");
        // Each stage button is named after its first level's scene index: 4 is 1-1, 8 is 2-1, 13
        // is 3-1. unlockedAt counts the levels before that stage: 4 + 5 = 9 for stage 3.
        int[] stage = { 4, 8, 13, 14, 15 }, at = { 0, 4, 9, 10, 11 };
        for (int i = 0; i < 5; i++) MenuGlow<StageSelect>(stage[i].ToString(), stages, -6 + 3 * i, -1).unlockedAt = at[i];
        var lvls = Obj("Levels");
        // Buttons 4 … 7 are levels 1-1 … 1-4, and each one's unlocked value is the number of
        // levels before it, 0 … 3.
        for (int i = 0; i < 4; i++) MenuGlow<LevelSelect>((4 + i).ToString(), lvls, -4.5f + 3 * i, -2.5f).unlocked = i;
        var opts = Obj("Options");
        // The option buttons 2, 3 and 4 land at x 0, 3 and 6.
        for (int i = 2; i <= 4; i++) MenuGlow<ButtonOptionGeneric>(i.ToString(), opts, -6 + 3 * i, -4);
    }
}

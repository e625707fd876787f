// Scene 0 (SplashScreen) and the prefabs GameManager keeps across loads.
using UnityEngine;

public static partial class Scenes
{
    static void Boot()
    {
        MainCamera();
        var fade = Obj("BlackFade", null, new Vector3(0, 0, -9), new Vector3(20, 15, 1));
        Rend(fade, "BlackFade").sharedMaterial.color = new Color(0, 0, 0, 0);

        var profile = Obj("PlayerProfile");
        profile.tag = "PProfile";
        var pp = Add<PlayerProfile>(profile);
        var achiev = Prefab(Obj("AchievementPopUp", null, null, new Vector3(0.5f, 0.1f, 0.5f)));
        Rend(achiev, "AchievementPopUp");
        pp.achievPFB = achiev;
        // The pop-up materials, one per achievement, named as the achievement (TryTryAgain, …).
        foreach (var f in typeof(PlayerProfile).GetFields())
            if (f.FieldType == typeof(Material)) f.SetValue(pp, Mat(f.Name.Replace("Material", "")));

        var gm = Obj("GameManager");
        gm.tag = "GameManager";
        var man = Add<GameManager>(gm);
        man.winTimeDelay = 2;
        man.song2 = Clip("song2");
        man.song3 = Clip("song3");
        man.menu2 = Mat("MainMenu2");
        man.menu3 = Mat("MainMenu3");
        man.timerFont = new Font("TimerFont");
        var esc = man.escMenuPFB = Menu("EscMenu");
        MenuButton<ButtonGUIReturn>(esc, "Return", 0);
        MenuButton<ButtonHelp>(esc, "Help", 1);
        MenuButton<ButtonMainMenu>(esc, "MainMenuButton", 2); // not "MainMenu": the main menu scene's scripts find that name
        MenuButton<ButtonRestart>(esc, "Restart", 3);
        var win = man.winMenuPFB = Menu("WinMenu");
        MenuButton<ButtonNext>(win, "Next", 0);
        MenuButton<ButtonGUIGeneric>(win, "Menu", 1);
        MenuButton<ButtonRestart>(win, "Restart", 2);
        var fail = man.failMenuPFB = Menu("FailMenu");
        MenuButton<ButtonFailRestart>(fail, "Restart", 0);
        MenuButton<ButtonGUIGeneric>(fail, "Menu", 1);
        var retry = man.retryMenuPFB = Menu("RetryMenu");
        MenuButton<ButtonRetryYes>(retry, "Yes", 0);
        MenuButton<ButtonRetryNo>(retry, "No", 1);
        man.helpMenuPFB = Prefab(Help<Level1Help, LevelHelpNextButton, LevelHelpPlayButton>("Level1Help", "Screen1", "Screen2", "Screen3"));
        man.narr02PFB = Prefab(Help<Level2Help, Level2HelpNextButton, Level2HelpPlayButton>("Level2Help", "Level2Screen1"));
        Add<ButtonClick>(gm).click = Clip("click");
        var save = Add<_GameSaveLoad>(gm);
        save._Player = profile;
        save.levelText = new GUIStyle { fontSize = 24, font = new Font("LevelFont") };
        var music = Add<AudioSource>(gm);
        music.clip = Clip("song1");
        music.playOnAwake = true;
    }

    // An in-game menu prefab: a quad with InGameMenu; its buttons are added by the scenes' owners.
    static GameObject Menu(string name)
    {
        var m = Prefab(Obj(name, null, null, new Vector3(0.5f, 0.4f, 0.01f)));
        Rend(m, name);
        Box(m);
        Add<InGameMenu>(m);
        return m;
    }

    // A menu button: rows from the top of the menu, a little in front of it (the menu is scaled 0.5 × 0.4 × 0.01).
    static void MenuButton<T>(GameObject menu, string name, int row) where T : Component
        => Add<T>(Clickable(name, menu, new Vector3(0, 0.3f - 0.2f * row, -1), new Vector3(0.6f, 0.15f, 1)));

    // A help: hidden screens and its Next and Play buttons (named as their scripts) below them. Its local
    // x-z plane faces the camera once GameManager turns it; the level 3–5 helps are scene objects.
    static GameObject Help<T, TNext, TPlay>(string name, params string[] screens) where T : Component where TNext : Component where TPlay : Component
    {
        var h = Obj(name);
        Add<T>(h);
        foreach (var s in screens) Rend(Obj(s, h, null, new Vector3(0.5f, 0.01f, 0.4f)), s, false);
        foreach (var (bt, x) in new[] { (typeof(TNext), -0.1f), (typeof(TPlay), 0.1f) })
        {
            Clickable(bt.Name, h, new Vector3(x, -0.01f, 0.12f), new Vector3(0.08f, 0.01f, 0.04f)).AddComponent(bt);
        }
        return h;
    }
}

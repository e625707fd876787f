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

        var gm = Obj("GameManager");
        gm.tag = "GameManager";
        var man = Add<GameManager>(gm);
        man.winTimeDelay = 2;
        man.song2 = Clip("song2");
        man.song3 = Clip("song3");
        man.menu2 = Mat("MainMenu2");
        man.menu3 = Mat("MainMenu3");
        man.timerFont = new Font("TimerFont");
        man.escMenuPFB = Menu("EscMenu");
        man.winMenuPFB = Menu("WinMenu");
        man.failMenuPFB = Menu("FailMenu");
        man.retryMenuPFB = Menu("RetryMenu");
        man.helpMenuPFB = Help<Level1Help>("Level1Help", "Screen1", "Screen2", "Screen3");
        man.narr02PFB = Help<Level2Help>("Level2Help", "Level2Screen1");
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

    static GameObject Help<T>(string name, params string[] screens) where T : Component
    {
        var h = Prefab(Obj(name));
        Add<T>(h);
        foreach (var s in screens) Rend(Obj(s, h, null, new Vector3(0.5f, 0.01f, 0.4f)), s, false);
        return h;
    }
}

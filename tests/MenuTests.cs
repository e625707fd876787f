/*
 * Drives the menu scenes through command scripts passed to Harness.Run and checks the text the
 * host prints. Menu loads scene 1 after one frame and runs two more; Play adds a click on
 * PlayButton; Click hovers a path, holds button 0 for some frames, releases and runs one frame
 * more. Many tests cut the output with Split on a line printed once or twice, so a check can tell
 * what came before and after a given click or dump.
 */
using Xunit;

public class MenuTests
{
    /// <summary>
    /// Play's click is the same text Click("PlayButton") gives with its default hold of two frames,
    /// which is why UnlockAllLevelsShowsEveryStar can strip Menu from it with Replace and keep only
    /// the click.
    /// </summary>
    const string Menu = "frames 1\nload 1\nframes 2\n", Play = Menu + "hover PlayButton\npress 0\nframes 2\nrelease 0\nframes 1\n";
    static string Click(string p, int held = 2) => $"hover {p}\npress 0\nframes {held}\nrelease 0\nframes 1\n";

    [Fact] // job 5
    public void PlayShowsSectionsAndBackReturns()
    {
        var o = Harness.Run(Play + "look\n" + Click("SectionMenuContainer/BackButton") + "look\n");
        // parts[0] ends at the back button's line in the first look, so Section1 must be listed
        // before it and PlayButton not at all; parts[1] holds the look after Back. The space after
        // Section1 stops names such as Section10 from matching.
        var parts = o.Split("visible: SectionMenuContainer/BackButton");
        Assert.Contains("visible: SectionMenuContainer/SectionSlider/Section1 ", parts[0]);
        Assert.DoesNotContain("MainMenuContainer/PlayButton", parts[0]);
        Assert.Contains("visible: MainMenuContainer/PlayButton", parts[1]);
    }

    [Fact] // job 6, with a locked section whose notice hides when the pointer leaves
    public void OpenSectionsShowTheirLevelsLockedOneShowsPurchase()
    {
        var o = Harness.Run(Play + Click("Section1") + "show LevelSectionIcon\n" + Click("LevelMenuContainer/BackButton")
            + Click("MiniSection3") + "wait 2\n" + Click("SectionRightArrow") + "wait 2\n" + "show SectionPurchaseFullGame\n"
            + Click("Section4") + "show SectionPurchaseFullGame\nshow LevelMenuContainer\nhover\nframes 1\nshow SectionPurchaseFullGame\n");
        // The first enabled dump of the notice follows the Section4 click, so parts[0] must hold a
        // disabled dump from earlier; in parts[1] the dump taken after the empty hover and one
        // frame must read disabled again.
        var parts = o.Split("renderer: enabled SectionPurchaseFullGame");
        Assert.Contains("renderer: enabled SectionIcon1", o);
        Assert.Contains("renderer: disabled SectionPurchaseFullGame", parts[0]);
        Assert.Contains("position: (0, 100, 0)", parts[1]);
        Assert.Contains("renderer: disabled SectionPurchaseFullGame", parts[1]);
    }

    [Fact] // job 7
    public void ArrowsStepOncePerPressAndThumbnailsEaseAndGrow()
    {
        var o = Harness.Run(Play + "look\n" + Click("SectionRightArrow", 30) + "wait 2\nshow SectionSlider\nlook\n"
            + Click("MiniSection1") + "wait 3\nshow SectionSlider\nshow MiniSection1/Text\nshow MiniSection2/Text\n");
        // Each click sound opens a piece: parts[1] follows the PlayButton click, parts[2] the
        // right-arrow click held 30 frames, which must still leave the slider at x 19.5 with the
        // left arrow shown, and parts[3] the MiniSection1 click.
        var parts = o.Split("sound: click");
        Assert.DoesNotContain("SectionLeftArrow", parts[1]);
        Assert.Contains("position: (19.5, 0.07, 0)", parts[2]);
        Assert.Contains("visible: SectionMenuContainer/SectionLeftArrow", parts[2]);
        Assert.Contains("position: (28, 0.07, 0)", parts[3]);
        Assert.Contains("position: (-3.54,", parts[3]);
        Assert.Contains("position: (-2.6,", parts[3]);
    }

    [Fact] // job 8, with a locked level
    public void OpenSlotLoadsItsLevelLockedSlotShowsPurchase()
    {
        var o = Harness.Run(Play + Click("Section1") + "look\n" + Click("Level4") + "show LevelPurchaseFullGame\n" + Click("Level2"));
        Assert.DoesNotContain("Star", o);
        Assert.Contains("visible: LevelMenuContainer/Level4 (4.5, 1.95, 0) LevelLocked", o);
        Assert.Contains("renderer: enabled LevelPurchaseFullGame", o);
        Assert.Contains("scene 5 1-2", o);
    }

    [Fact] // job 9
    public void PlayLevelOneLoadsScene4() => Assert.Contains("scene 4 1-1", Harness.Run(Menu + Click("PlayLevelOne")));

    [Fact] // job 10
    public void AchievementListScrollsFasterWithButtonHeld()
    {
        var o = Harness.Run(Menu + Click("AchievementButton") + "look\nhover ScrollArrowUp\nframes 30\nshow List\npress 0\nframes 30\nshow List\n");
        Assert.Contains("visible: AchievementMenuContainer/List/Compulsive (0, 1.93, 0) AchievementLocked", o);
        Assert.Contains("position: (0, 0.72, 0)", o);
        Assert.Contains("position: (0, 4.72, 0)", o);
    }

    [Fact] // job 11
    public void OptionPairsPauseMusicAndMuteClicks()
    {
        var o = Harness.Run(Menu + Click("OptionsButton") + Click("MusicOff") + Click("SoundOff") + "look\nshow GameManager\n"
            + Click("OptionsMenuContainer/BackButton") + Click("OptionsButton") + Click("MusicOn") + Click("SoundOn") + "look\n");
        var parts = o.Split("object: GameManager");
        Assert.Contains("MusicOff (1.5, 1.25, 0) MusicOffSelected", parts[0]);
        Assert.Contains("SoundOn (-1.5, -0.75, 0) SoundOnUnselected", parts[0]);
        Assert.Contains("muteMusic = True", parts[1]);
        Assert.Contains("muteSounds = True", parts[1]);
        // The 26 characters are two 13-character lines, so the first sounds after the dump must be
        // song1 then click; a click sound from Back or Options while sounds were muted would come
        // first and fail this.
        Assert.Equal("sound: song1\nsound: click\n", parts[1].Substring(parts[1].IndexOf("sound:"), 26));
        Assert.Contains("MusicOn (-1.5, 1.25, 0) MusicOnSelected", parts[1]);
        Assert.Contains("SoundOn (-1.5, -0.75, 0) SoundOnSelected", parts[1]);
    }

    [Fact] // job 12
    public void WebButtonOpensUrlOnceStoryButtonGrows()
    {
        var o = Harness.Run(Menu + "show StoryButton/Text\n" + Click("WebButton", 5) + "hover StoryButton\nframes 1\nshow StoryButton/Text\n");
        // A single url line splits the output into two pieces, so 2 means one URL across five held
        // frames.
        Assert.Equal(2, o.Split("url: ").Length);
        Assert.Contains("position: (5.75,", o);
        Assert.Contains("position: (5.83,", o);
    }

    [Fact] // job 13
    public void UnlockAllLevelsShowsEveryStar()
    {
        var o = Harness.Run(Menu + Click("MaxSaveData") + Play.Replace(Menu, "") + Click("Section1") + "look\n");
        foreach (var n in new[] { 1, 2, 3, 6 }) Assert.Contains($"visible: LevelMenuContainer/Level{n}Star", o);
    }

    [Fact] // job 14
    public void MainMenuFadeHidesItsOverlay()
    {
        var o = Harness.Run(Menu + "show MainMenuFade\nwait 2\nshow MainMenuFade\n");
        Assert.Contains("renderer: enabled MainMenuFade", o);
        Assert.Contains("renderer: disabled MainMenuFade", o);
    }

    [Fact] // job 29, with a stage below its threshold
    public void StageSelectButtonsLoadOrRefuse()
    {
        var o = Harness.Run("frames 1\nload 16\nframes 1\n" + Click("Stages/8") + Click("Levels/5") + Click("Options/3") + "show GameManager\n"
            + Click("Options/4") + "hover\nframes 100\n" + "load 16\nframes 1\n" + Click("Stages/4"));
        Assert.Contains("log: Can't Load Stage\nlog: Can't Load Level", o);
        Assert.Contains("clickToRotate = True", o);
        // The three scene lines must be adjacent, so MainMenu has to be the last scene change
        // before the second load 16, and Stages/4 then opens 1-1 as scene 4.
        Assert.Contains("scene 1 MainMenu\nscene 16 LevelSelect-Stage1\nscene 4 1-1", o);
    }
}

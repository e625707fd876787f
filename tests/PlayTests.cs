/*
 * Loads level scenes with a fixed cube layout, drives menus, help pages, tooltips and the clock
 * through scripted input, and checks the printed output. Every script starts with Fail or Win,
 * whose layout commands run before load 5, printed as scene 5 1-2. Solve holds Space through a
 * wait of 5; Click hovers for a frame, presses and releases a frame apart, then hovers nothing for
 * a frame. Most tests split the output on click sounds and check each piece.
 */
using System.Linq;
using Xunit;

public class PlayTests
{
    // Level 1-2 with only face 1 filled: tile 31 fails, 30 (31 turned once) wins.
    static string Layout(string middle) => "frames 2\n" + string.Concat(Enumerable.Range(2, 5).Select(i =>
        $"layout face{i}Array {string.Join(",", Enumerable.Repeat(0, 16))}\n")) + $"layout face1Array 11,{middle},53,0,0,0,22,0,0,0,0,0,0,0,0,0\n";
    static readonly string Fail = Layout("31"), Win = Layout("30");
    const string Solve = "key Space\nwait 5\nkeyup Space\n";
    /// <summary>
    /// button is 1 only for the tile click in the restart test; every other click uses 0.
    /// </summary>
    static string Click(string p, int button = 0) => $"hover {p}\nframes 1\npress {button}\nframes 1\nrelease {button}\nhover\nframes 1\n";

    [Fact] // job 20
    public void FailRestartUndoesTheTraceCountsAndAllowsAWinningSolve()
    {
        var o = Harness.Run(Fail + "load 5\nwait 3\n" + Solve + "look\n" + Click("FailMenu/Restart") + "look\nshow GameManager\n"
            + Click("Cube/face1/2/Tile", 1) + Solve + "look\n");
        // The layout is still Fail after Restart, so the right click on face1 tile 2 must be what
        // lets the next Solve reach the win sound and WinMenu in p[1].
        var p = o.Split("sound: click");
        Assert.Contains("visible: Main Camera/FailMenu/Restart", p[0]);
        Assert.DoesNotContain("FailMenu", p[1].Split("object: GameManager")[0]);
        Assert.DoesNotContain("emitting:", p[1].Split("object: GameManager")[0]);
        Assert.Contains("GameManager.solutionAttempts = 1", p[1]);
        Assert.Contains("sound: win", p[1]);
        Assert.Contains("visible: Main Camera/WinMenu(Clone)/Next", p[1]);
    }

    [Fact] // job 21: Next moves on, after 3-1 to the outro; Menu goes to the main menu
    public void WinMenuNextAndMenu()
    {
        var o = Harness.Run(Win + "load 5\nwait 1\n" + Solve + Click("WinMenu(Clone)/Next") + "frames 2\n" + "load 13\nwait 1\n" + Solve
            + Click("WinMenu(Clone)/Next") + "load 5\nwait 1\n" + Solve + Click("WinMenu(Clone)/Menu"));
        Assert.Contains("scene 6 1-3", o);
        Assert.Contains("scene 3 Outro", o);
        Assert.EndsWith("scene 1 MainMenu", o.Split('\n').Last(l => l.StartsWith("scene")));
    }

    [Fact] // job 22 (and 25: the clock stands while the menu is open)
    public void EscMenuStopsTheClockReturnsRestartsAndLeaves()
    {
        var o = Harness.Run(Fail + "load 5\nwait 2\nkey Escape\nframes 1\nkeyup Escape\nwait 2\nlook\n" + Click("EscMenu(Clone)/Return")
            + "wait 1.5\nlook\n" + Click("Esc") + Click("EscMenu(Clone)/Restart") + "frames 2\n" + Click("Esc") + Click("EscMenu(Clone)/MainMenuButton"));
        // p[0] must show the Help button, so Escape adds no click sound and p[0] ends at the
        // Return click; its look, taken with the menu open, still reads 0:01 after two waits of 2,
        // and p[1] reads 0:03 after 1.5 more.
        var p = o.Split("sound: click");
        Assert.Contains("visible: Main Camera/EscMenu(Clone)/Help", p[0]);
        Assert.Contains("label: 0:01", p[0]);
        Assert.Contains("label: 0:03", p[1]);
        Assert.Contains("scene 5 1-2", p[2]);
        Assert.Contains("scene 1 MainMenu", p[4]);
    }

    [Fact] // job 23
    public void RetryNoClosesYesReloads()
    {
        var o = Harness.Run(Fail + "load 5\nwait 1\n" + Click("Retry") + "look\n" + Click("RetryMenu(Clone)/No") + "look\n"
            + Click("Retry") + Click("RetryMenu(Clone)/Yes") + "frames 1\n");
        var p = o.Split("sound: click");
        Assert.Contains("visible: Main Camera/RetryMenu(Clone)/Yes", p[1]);
        Assert.DoesNotContain("RetryMenu", p[2]);
        Assert.Contains("scene 5 1-2", p[4]);
    }

    [Fact] // job 24: 1-1's three pages and Play, the esc menu's Help elsewhere, 5-1's two pages
    public void HelpPagesAndPlayStartsTheClock()
    {
        var o = Harness.Run(Fail + "load 4\nwait 1\nlook\n" + Click("LevelHelpNextButton") + "look\n" + Click("LevelHelpNextButton")
            + "look\n" + Click("LevelHelpPlayButton") + "wait 2\nlook\n" + "load 5\nwait 1\nkey Escape\nframes 1\nkeyup Escape\n"
            + Click("EscMenu(Clone)/Help") + "look\nload 15\nwait 1\n" + Click("Level5HelpNextButton") + "look\n");
        // A wait of 1 with the 1-1 help open leaves the clock at 0:00, and a wait of 2 after the
        // Play button gives 0:02, so the clock stands while the help is open.
        var p = o.Split("sound: click");
        Assert.Contains("visible: Main Camera/Level1Help/Screen1", p[0]);
        Assert.Contains("label: 0:00", p[0]);
        Assert.Contains("visible: Main Camera/Level1Help/Screen2", p[1]);
        Assert.Contains("visible: Main Camera/Level1Help/Screen3", p[2]);
        Assert.DoesNotContain("Level1Help", p[3].Split("scene 5")[0]);
        Assert.Contains("label: 0:02", p[3]);
        Assert.Contains("visible: Main Camera/Level1Help/Screen1", p[4]);
        Assert.Contains("visible: Level5Help/Level5Screen2", p[5]);
    }

    [Fact] // job 25
    public void ClockRisesAndTheLevelNameShows()
    {
        var o = Harness.Run(Fail + "load 5\nwait 1.5\nlook\nwait 1\nlook\n");
        Assert.Contains("label: 1-2", o);
        Assert.True(o.IndexOf("label: 0:01") < o.IndexOf("label: 0:02"));
    }

    [Fact] // job 26
    public void ToolTipsPageExitAndAwaken()
    {
        var next = Click("ToolTipNext") + "look\n";
        var o = Harness.Run(Fail + "load 5\nwait 1\nlook\n" + string.Concat(Enumerable.Repeat(next, 4)) + Click("ToolTipExit") + "look\n"
            + "hover ToolTipAwaken\nframes 1\nhover\nframes 1\nlook\n");
        // Each matching line gives the last character of the text after its second slash; across
        // the seven looks exactly five such lines must appear, reading 1, 2, 3, 4, 1 in order.
        var tips = o.Split('\n').Where(l => l.Contains("/ToolTipText")).Select(l => l.Split('/')[2][^1]);
        Assert.Equal("12341", string.Concat(tips));
        Assert.Contains("visible: ToolTipAwakenText(Clone)", o);
        Assert.DoesNotContain("ToolTipExit", o.Split("visible: Main Camera/ToolTipAwaken")[1]);
    }

    [Fact] // job 27: five fail-menu restarts earn TryTryAgain; it fades after 3 s
    public void TryTryAgainPopsUpAndFades()
    {
        var round = Solve.Replace("wait 5", "wait 3") + Click("FailMenu/Restart");
        var o = Harness.Run(Fail + "load 5\nwait 2\n" + string.Concat(Enumerable.Repeat(round, 5)) + "look\nwait 4.5\nlook\n");
        // Both looks print the level name, so the popup line must come before the name in the
        // first look and be gone from the second, taken after a wait of 4.5.
        var p = o.Split("label: 1-2");
        Assert.Contains("visible: Main Camera/AchievementPopUp(Clone) (-1, -10.82, -5.82) TryTryAgain", p[0]);
        Assert.DoesNotContain("AchievementPopUp", p[1]);
    }
}

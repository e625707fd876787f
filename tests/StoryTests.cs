using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class StoryTests
{
    const string Click = "press 0\nframes 1\nrelease 0\nwait 0.4\n";
    static string Clicks(string on, int n) => $"hover {on}\n" + string.Concat(Enumerable.Repeat(Click, n));
    // The screens `look` shows once the fades have run.
    const string Settle = "wait 1.6\nlook\n";
    static string[] Shown(string output) => Regex.Matches(output, @"visible: (\w*Screen\d+)").Select(m => m.Groups[1].Value).ToArray();

    [Fact]
    public void StoryPagesOnClicksAndSkipReachesMenu()
    {
        var o = Harness.Run("wait 4.5\nlook\n" + Clicks("Narrative", 2) + Settle + Clicks("SkipButton", 1) + "frames 2\n");
        Assert.Single(Regex.Matches(o, "visible: NextButton")); // hidden until the first screen is in
        Assert.Equal(new[] { "NarrScreen1", "NarrScreen3" }, Shown(o));
        Assert.Contains("sound: click", o);
        Assert.EndsWith("scene 1 MainMenu\n", o.Replace("\r", ""));
    }

    [Fact]
    public void OutroSkipAndDemoSkipReachMenu()
    {
        var o = Harness.Run("wait 4.2\nload 3\nwait 0.5\n" + Clicks("Narrative", 2) + Settle + Clicks("SkipButton", 1)
            + "load 3\nwait 0.5\n" + Clicks("DemoOutroSkipButton", 1));
        Assert.Equal(new[] { "OutroScreen3" }, Shown(o));
        Assert.Equal(2, Regex.Matches(o, "scene 1 MainMenu").Count);
    }

    // A click on the slide does nothing on the stops; Next moves on from them; past the last the menu loads.
    [Theory]
    [InlineData(2, "Narr", new[] { 6, 14, 28, 39 })]
    [InlineData(3, "Outro", new[] { 10, 25, 33 })]
    public void SlideClickStopsOnStopScreensNextMovesOn(int scene, string prefix, int[] stops)
    {
        var c = $"wait 4.2\nload {scene}\nwait 0.5\n";
        int at = 1;
        foreach (int s in stops) { c += Clicks("NextButton", s - at) + Settle + Clicks("Narrative", 1) + Settle; at = s; }
        var o = Harness.Run(c + Clicks("NextButton", 1));
        Assert.DoesNotContain("exception", o);
        Assert.Equal(stops.SelectMany(s => new[] { prefix + "Screen" + s, prefix + "Screen" + s }), Shown(o));
        Assert.EndsWith("scene 1 MainMenu\n", o.Replace("\r", ""));
    }
}

/*
 * Boots from a fresh data folder, waits 5, and expects the SplashScreen then Narrative scene lines
 * and a new, empty save file.
 */
using System.IO;
using Xunit;

public class BootTests
{
    [Fact]
    public void SplashLoadsNarrativeAndCreatesEmptySave()
    {
        var output = Harness.Run("wait 5\n", out var data);
        Assert.Contains("scene 0 SplashScreen", output);
        Assert.Contains("scene 2 Narrative", output);
        Assert.True(File.Exists(Harness.SaveFile(data)));
        Assert.Equal("", File.ReadAllText(Harness.SaveFile(data)));
    }
}

using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Harness
{
    // Runs a command script through the host with a fresh temp data dir; returns the printed output.
    public static string Run(string commands, out string dataDir)
    {
        dataDir = Path.Combine(Path.GetTempPath(), "cube-" + Guid.NewGuid().ToString("N"), "Data");
        return HostRunner.Run(commands, dataDir);
    }

    public static string Run(string commands) => Run(commands, out _);

    // Where _GameSaveLoad writes: DIR + "\SaveData.xml", a file beside DIR on Linux.
    public static string SaveFile(string dataDir) => dataDir + "\\SaveData.xml";
}

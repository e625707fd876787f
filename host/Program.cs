// Console host: plays the engine's part, reading player commands from stdin (no game logic here).
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Runs one session of console commands against the engine. Run swaps its own writer into
/// Engine.Out, resets the engine and rebuilds the scene registry, then loads scene 0. After that it
/// runs each input line as a command until input ends or a quit command arrives. The previous
/// writer is restored at the end.
/// </summary>
public static class HostRunner
{
    // Resets all engine state, runs the commands and returns everything printed.
    public static string Run(string commands, string dataDir)
    {
        var sw = new StringWriter();
        // The whole transcript, including error lines, collects in the StringWriter and comes back
        // as one string.
        Run(new StringReader(commands), sw, dataDir);
        return sw.ToString();
    }

    public static void Run(TextReader input, TextWriter output, string dataDir)
    {
        // Invariant culture makes commands like "wait 0.5" parse the same way on every machine,
        // and makes printed numbers always use a dot. Under a comma-decimal culture, "0.5" could
        // otherwise fail to parse.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        // The previous writer is put back in finally, so Engine.Out is restored even if something
        // outside a command throws.
        var old = Engine.Out;
        Engine.Out = output;
        try
        {
            // Reset runs before Register. Register clears Layouts, so overrides set in an earlier
            // run do not carry into this one.
            Engine.Reset();
            Scenes.Register();
            // A null dataDir falls back to "Data" relative to the current directory.
            // CreateDirectory does nothing if the directory already exists.
            Application.dataPath = Path.GetFullPath(dataDir ?? "Data");
            Directory.CreateDirectory(Application.dataPath);
            Engine.LoadScene(0);
            string line;
            while ((line = input.ReadLine()) != null)
            {
                // Anything from '#' onward is dropped, so "frames 10 # settle" becomes "frames
                // 10".
                int hash = line.IndexOf('#');
                if (hash >= 0) line = line.Substring(0, hash);
                // A null separator splits on whitespace, with at most two pieces. For `axis "Mouse
                // X" 0.5` the command is "axis" and the argument is the rest of the line. A blank
                // or comment-only line yields no pieces and is skipped.
                var w = line.Trim().Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0) continue;
                string arg = w.Length > 1 ? w[1].Trim() : "";
                // A command that throws prints one error line, and reading continues with the next
                // line. Only quit returns false, which ends the run.
                try { if (!Command(w[0], arg)) return; }
                catch (Exception e) { output.WriteLine($"error: {w[0]}: {e.Message}"); }
            }
        }
        finally { output.Flush(); Engine.Out = old; }
    }

    static void Frames(int n) { for (int i = 0; i < n; i++) Engine.Frame(); }

    static bool Command(string cmd, string arg)
    {
        var o = Engine.Out;
        switch (cmd)
        {
            case "frames": Frames(int.Parse(arg)); break;
            // Seconds become frames at 60 per second: "wait 0.5" becomes 30 frames, rounded to the
            // nearest whole frame.
            case "wait": Frames((int)Math.Round(double.Parse(arg) * 60)); break;
            case "load": Engine.LoadScene(int.Parse(arg)); break;
            case "hover":
                // An empty argument clears the hover target. If the name is not found, the hover
                // target and mouse stay as they were.
                if (arg == "") { Engine.hover = null; break; }
                var h = Find(arg); if (h == null) break;
                Engine.hover = h; MouseTo(h); break;
            // drag only moves the mouse and leaves Engine.hover unchanged. Pair it with press and
            // release.
            case "drag": var d = Find(arg); if (d != null) MouseTo(d); break;
            case "press": Input.SetMouse(Button(arg), true); break;
            case "release": Input.SetMouse(Button(arg), false); break;
            case "key":
            case "keyup":
                // TryParse also accepts numeric strings, so IsDefined is needed to reject numbers
                // that name no KeyCode member. "key" presses the key and "keyup" releases it.
                if (Enum.TryParse<KeyCode>(arg, out var k) && Enum.IsDefined(k)) Input.SetKey(k, cmd == "key");
                else o.WriteLine($"error: unknown key {arg}");
                break;
            case "axis":
                // The value follows the last space, so an axis name may contain spaces and quotes:
                // `"Mouse X" 0.5` gives the name Mouse X and the value 0.5. With no space, sp is
                // -1, Substring throws, and the error is reported.
                int sp = arg.LastIndexOf(' ');
                Input.SetAxis(arg.Substring(0, sp).Trim('"'), float.Parse(arg.Substring(sp + 1))); break;
            case "layout":
                var p = arg.Split(' ', 2);
                var f = typeof(Level).GetField(p[0]);
                if (f == null || f.FieldType != typeof(int[])) { o.WriteLine($"error: unknown field {p[0]}"); break; }
                // "layout face1Array 1,0,30" stores {1, 0, 30}, and a missing list stores an empty
                // array. The stored values take effect only for puzzle scenes loaded afterwards.
                Scenes.Layouts[p[0]] = p.Length < 2 ? new int[0] : p[1].Split(',', StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s.Trim())).ToArray();
                break;
            case "look": Look(); break;
            case "show": var s = Find(arg); if (s != null) Show(s); break;
            case "quit": Engine.Quit(); return false;
            default: o.WriteLine($"error: unknown command {cmd}"); break;
        }
        return true;
    }

    static int Button(string a)
    {
        int b = int.Parse(a);
        if (b < 0 || b > 2) throw new ArgumentException("mouse button is 0, 1 or 2");
        return b;
    }

    static void MouseTo(GameObject g)
    {
        var cam = Camera.main;
        // With no main camera the mouse position is left unchanged. Screen z is dropped to 0.
        if (cam != null) { var p = cam.WorldToScreenPoint(g.transform.position); Input.mousePosition = new Vector3(p.x, p.y, 0); }
    }

    // PATH: an object's name, or parent/child names matching the end of its hierarchy path; first match.
    static GameObject Find(string path)
    {
        // Names are matched from the leaf upward: "Face/3" matches an object named "3" whose
        // parent is named "Face". A hierarchy shorter than the path fails when t becomes null.
        var parts = path.Split('/');
        foreach (var g in Engine.Live())
        {
            var t = g.transform; bool ok = true;
            for (int i = parts.Length - 1; i >= 0 && ok; i--, t = t?.parent) ok = t != null && t.name == parts[i];
            if (ok) return g;
        }
        Engine.Out.WriteLine($"error: no object {path}");
        return null;
    }

    /// <summary>
    /// Up to two decimals, with trailing zeros dropped: (1.5, 0, -10).
    /// </summary>
    static string V(Vector3 v) => $"({v.x:0.##}, {v.y:0.##}, {v.z:0.##})";

    static void Look()
    {
        var o = Engine.Out;
        // The output is grouped by kind: first visible renderers, then active emitters, then
        // labels.
        foreach (var g in Engine.Live().Where(g => g.activeInHierarchy))
        {
            var r = g.GetComponent<Renderer>();
            if (r != null && r.enabled && Engine.OnScreen(g.transform.position))
                o.WriteLine($"visible: {Engine.PathOf(g)} {V(g.transform.position)} {r.sharedMaterial?.name ?? "none"}");
        }
        foreach (var g in Engine.Live().Where(g => g.activeInHierarchy))
        {
            var e = g.GetComponent<ParticleEmitter>();
            if (e != null && e.enabled && e.emit) o.WriteLine($"emitting: {Engine.PathOf(g)}");
        }
        foreach (var l in Engine.labels) o.WriteLine($"label: {l}");
    }

    static void Show(GameObject g)
    {
        var o = Engine.Out;
        var r = g.GetComponent<Renderer>();
        o.WriteLine($"object: {Engine.PathOf(g)}{(g.activeInHierarchy ? "" : " (inactive)")}");
        o.WriteLine($"position: {V(g.transform.position)}");
        o.WriteLine($"layer: {g.layer}");
        o.WriteLine(r == null ? "renderer: none" : $"renderer: {(r.enabled ? "enabled" : "disabled")} {r.sharedMaterial?.name ?? "none"}");
        // Fields declared in Engine's own assembly are skipped, so only the game scripts' own
        // public fields are printed.
        foreach (var b in g.GetComponents().OfType<MonoBehaviour>())
            foreach (var f in b.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                if (f.DeclaringType.Assembly != typeof(Engine).Assembly)
                    o.WriteLine($"{b.GetType().Name}.{f.Name} = {Fmt(f.GetValue(b))}");
    }

    /// <summary>
    /// The order of cases matters. A destroyed Unity object tests false and prints "null". A string
    /// matches before IEnumerable, so it is not split into characters. Vector3 matches before
    /// IFormattable. An int[] {1, 2} prints "1,2".
    /// </summary>
    static string Fmt(object v) => v switch
    {
        null => "null",
        UnityEngine.Object u => u ? u.name : "null",
        string s => s,
        Vector3 p => V(p),
        IEnumerable e => string.Join(",", e.Cast<object>().Select(Fmt)),
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => v.ToString()
    };
}

public static class Program
{
    public static void Main(string[] args)
    {
        string data = "Data";
        // "--data DIR" picks the data directory, and the last occurrence wins. A trailing "--data"
        // with no value is ignored because the loop stops one argument early.
        for (int i = 0; i < args.Length - 1; i++) if (args[i] == "--data") data = args[i + 1];
        HostRunner.Run(Console.In, Console.Out, data);
    }
}

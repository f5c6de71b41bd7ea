using System.IO;
using UnityEngine;
using Xunit;

// The game keeps its state in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test launches the game through the host, as the start command does, with a PlayerPrefs
/// file of its own; a script exception anywhere fails the test.
/// </summary>
public abstract class GameTest : System.IDisposable
{
    protected readonly string Prefs = Path.Combine(Path.GetTempPath(), "bbk-test-" + System.Guid.NewGuid().ToString("N") + ".txt");

    protected void Launch(int seed = 1) => Host.Launch(Prefs, seed);

    /// <summary>The first launch resets the save and quits; the second opens the menu.</summary>
    protected MenuBBK BootToMenu()
    {
        Launch();
        Host.Run(5);
        Launch();
        Host.Run(3);
        return Find("MenuBBK").GetComponent<MenuBBK>();
    }

    /// <summary>A launch with no scene loaded, for the older scene scripts that a test places on
    /// objects of its own; the build list holds just the scenes they load, empty.</summary>
    protected void EmptyScene()
    {
        Launch();
        Engine.Reset();
        PlayerPrefs.path = Prefs;
        UnityEngine.SceneManagement.SceneManager.AddToBuild("Menu", () => { });
        UnityEngine.SceneManagement.SceneManager.AddToBuild("Level1", () => { });
    }

    /// <summary>From the menu to level n through the level select, as a player would; the bricks
    /// have flown in after 150 frames.</summary>
    protected void PlayLevel(int n = 1, int frames = 150, int seed = 1)
    {
        BootToMenu();
        Launch(seed);
        Host.Run(3);
        Do("click MenuBBK OPEN_LEVELS_1_30", "click MenuBBK SELECT_LEVELS_PANEL", "click MenuBBK SELECT_SESON_" + ((n - 1) / 30 + 1), "run 1",
            "click Level" + n + " SELECT_LEVELS " + (n + 1), "run " + frames);
    }

    /// <summary>Touches the fire button and lets go.</summary>
    protected static void Launch_Ball() => Do("touch 18 -8", "run 1", "release", "run 1");

    /// <summary>Floats equal to three decimals.</summary>
    protected static readonly System.Collections.Generic.IEqualityComparer<(float, float)> Near = new NearComparer();

    class NearComparer : System.Collections.Generic.IEqualityComparer<(float, float)>
    {
        public bool Equals((float, float) a, (float, float) b) => System.Math.Abs(a.Item1 - b.Item1) < 1e-3 && System.Math.Abs(a.Item2 - b.Item2) < 1e-3;
        public int GetHashCode((float, float) v) => 0;
    }

    protected static GameObject Ball => Host.Find("ball_p(Clone)");

    /// <summary>Runs host command lines (README.md).</summary>
    protected static void Do(params string[] lines)
    {
        foreach (string line in lines) Assert.True(Host.Command(line), line);
    }

    protected static GameObject Find(string name) => Host.Find(name);

    protected static bool Active(string name) => GameObject.Find(name) != null;

    /// <summary>How many active objects have this name (Find gives only the first).</summary>
    protected static int Count(string name) => System.Linq.Enumerable.Count(Engine.ActiveNames<Transform>(), n => n == name);

    /// <summary>What the game writes to standard output (Debug.Log, print, the ad stand-in's log) while it runs.</summary>
    protected static string Output(System.Action run)
    {
        System.IO.TextWriter console = System.Console.Out;
        var captured = new StringWriter();
        System.Console.SetOut(captured);
        try { run(); }
        finally { System.Console.SetOut(console); }
        return captured.ToString();
    }

    public void Dispose()
    {
        File.Delete(Prefs);
        Assert.Empty(Engine.Errors);
    }
}

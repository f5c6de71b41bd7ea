using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The host plays Unity's part: it launches the game (a fresh start, as a new process would),
/// loads build index 0 and runs frames, and turns the player's commands into clicks, touches,
/// keys and the contacts that Unity's physics would report.
/// </summary>
public static class Host
{
    static Dictionary<FieldInfo, object> initialStatics;

    /// <summary>UI toggles flipped before the handler that reads them runs, as a Toggle does.</summary>
    internal static readonly Dictionary<string, UnityEngine.UI.Toggle> Toggles = new Dictionary<string, UnityEngine.UI.Toggle>();

    public static void Launch(string prefsFile, int seed = 1)
    {
        RestoreStatics();
        Engine.Reset();
        Toggles.Clear();
        PlayerPrefs.path = prefsFile;
        Random.InitState(seed);
        Scenes.Register();
        Engine.Boot(0);
    }

    /// <summary>Every static of the game and the stand-ins back to its value at process start.</summary>
    static void RestoreStatics()
    {
        IEnumerable<FieldInfo> fields = typeof(MenuBBK).Assembly.GetTypes()
            .Where(t => !t.ContainsGenericParameters)
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            .Where(f => !f.IsLiteral && !f.IsInitOnly);
        if (initialStatics == null)
        {
            initialStatics = new Dictionary<FieldInfo, object>();
            foreach (FieldInfo f in fields)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(f.DeclaringType.TypeHandle);
                initialStatics[f] = f.GetValue(null);
            }
        }
        foreach (var pair in initialStatics) pair.Key.SetValue(null, pair.Value);
    }

    public static void Run(int frames)
    {
        for (int i = 0; i < frames && !Engine.Quitting; i++) Engine.Frame();
    }

    public static GameObject Find(string name) => GameObject.Find(name) ?? throw new System.ArgumentException("no active object named " + name);

    /// <summary>Runs one command line (see README.md); returns false for a line it does not know.</summary>
    public static bool Command(string line)
    {
        string[] w = line.Trim().Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0 || w[0].StartsWith("#")) return true;
        switch (w[0])
        {
            case "run": Run(int.Parse(w[1])); return true;
            case "click": Click(w[1], w[2], w.Length > 3 ? w[3] : null); return true;
            case "touch": Input.Touch(F(w[1]), F(w[2])); return true;
            case "release": Input.Release(); return true;
            case "key": Input.PressKey((KeyCode)System.Enum.Parse(typeof(KeyCode), w[1])); return true;
            case "contact":
                Contact(Find(w[1]), Find(w[2]), w.Length > 4 ? new Vector3(F(w[3]), F(w[4]), 0) : (Vector3?)null);
                return true;
            case "drop":
                Object.Instantiate(Scenes.PowerUps.First(p => p.name == w[1]), new Vector3(F(w[2]), F(w[3]), 0), Quaternion.identity);
                return true;
            case "trigger": Trigger(Find(w[1]), Find(w[2]), "OnTriggerEnter"); return true;
            case "exit": Trigger(Find(w[1]), Find(w[2]), "OnTriggerExit"); return true;
            case "state": System.Console.WriteLine(State(w.Skip(1))); return true;
            default:
                System.Console.WriteLine("unknown command: " + line);
                return false;
        }
    }

    static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    /// <summary>As a UI button does: the public handler on the named object, with its argument.</summary>
    public static void Click(string objectName, string handler, string arg = null)
    {
        foreach (MonoBehaviour mb in Find(objectName).GetComponents<MonoBehaviour>())
        {
            MethodInfo m = mb.GetType().GetMethod(handler, BindingFlags.Public | BindingFlags.Instance);
            if (m == null) continue;
            if (Toggles.TryGetValue(handler, out UnityEngine.UI.Toggle toggle)) toggle.isOn = !toggle.isOn;
            ParameterInfo[] p = m.GetParameters();
            object[] args = p.Length == 0 ? null : new[] { System.Convert.ChangeType(arg, p[0].ParameterType, CultureInfo.InvariantCulture) };
            try { m.Invoke(mb, args); }
            catch (TargetInvocationException e) { Engine.LogError(e.InnerException); }
            return;
        }
        throw new System.ArgumentException(objectName + " has no handler " + handler);
    }

    /// <summary>A collision as Unity's physics reports it: OnCollisionEnter to both objects, one contact
    /// point (by default the first object's position).</summary>
    public static void Contact(GameObject a, GameObject b, Vector3? point = null)
    {
        Vector3 p = point ?? a.transform.position;
        Collider ca = a.GetComponent<Collider>(), cb = b.GetComponent<Collider>();
        a.SendMessage("OnCollisionEnter", new Collision(b, new ContactPoint(p, ca, cb)));
        b.SendMessage("OnCollisionEnter", new Collision(a, new ContactPoint(p, cb, ca)));
    }

    public static void Trigger(GameObject a, GameObject b, string message)
    {
        a.SendMessage(message, b.GetComponent<Collider>());
        b.SendMessage(message, a.GetComponent<Collider>());
    }

    /// <summary>The scene, Money, Lives, Score, the active panels and the asked PlayerPrefs keys.</summary>
    public static string State(IEnumerable<string> keys)
    {
        var lines = new List<string>
        {
            "scene: " + Application.loadedLevelName + "  Money: " + GameManager_BB.Money + "  Lives: " + PlayerS.Lives
                + "  Score: " + GameManager_BB.Score_Player,
            "panels: " + string.Join(", ", Engine.ActiveNames<CanvasGroup>()),
        };
        GameObject player = GameObject.Find("player"), ball = GameObject.Find("ball_p(Clone)");
        if (player) lines.Add("paddle: " + player.transform.position
            + (ball ? "  ball: " + ball.transform.position + " velocity " + ball.GetComponent<Rigidbody>().velocity : ""));
        foreach (string key in keys)
            lines.Add(key + " = " + (!PlayerPrefs.HasKey(key) ? "(none)"
                : PlayerPrefs.GetFloat(key, float.NaN) is float f && !float.IsNaN(f) ? f.ToString(CultureInfo.InvariantCulture)
                : PlayerPrefs.GetInt(key).ToString()));
        return string.Join("\n", lines);
    }

    public static int Main(string[] args)
    {
        string prefs = System.Environment.GetEnvironmentVariable("BBK_PREFS") ?? "PlayerPrefs.txt";
        Launch(prefs);
        TextReader input = args.Length > 0 ? File.OpenText(args[0]) : System.Console.In;
        string line;
        while (!Engine.Quitting && (line = input.ReadLine()) != null) Command(line);
        // The end of input closes the game: PlayerPrefs are written, as Unity does on quit.
        PlayerPrefs.Save();
        System.Console.WriteLine((Engine.Quitting ? "Application quit" : "End of input") + "; PlayerPrefs written to " + Path.GetFullPath(prefs));
        return 0;
    }
}

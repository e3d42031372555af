// The player: does the engine's part of starting the game, on the stand-ins of stubs/. It loads
// the scenes of the build order, gives each the scripts its scene file would hold, runs frames and
// hands the scripts the actions it reads from standard input, one a line. See README.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Start resets the engine and installs Build as the scene-load callback; Main feeds each input
/// line to Do, which turns it into engine frames or direct edits of scene objects.
/// </summary>
public static class Player
{
    /// <summary>
    /// Build gives each of these scenes a "cutter" object carrying LL_Collider.
    /// </summary>
    static readonly string[] markingScenes = { "Sh_Scene", "Pt_Scene", "Bag_Scen", "Jk_Scene", "hat_dot_Scen", "Sr_Scene", "HD_Scene" };

    /// <summary>
    /// Maps a sewing scene to the name of its draggable piece; for these scenes Build also adds a
    /// "needle" object and writes a six-colour palette into the scene script's field named color.
    /// </summary>
    static readonly Dictionary<string, string> sewingPieces = new Dictionary<string, string>
    {
        { "Sh_Pack_Scene", "shoes-1" },
        { "pent_stiching_scene", "pent-shape" },
        { "bag_stiching_scene", "bag-shape" },
        { "jacket_stiching_scene", "jacket-shape" },
        { "hat_stiching_scene", "hat_shape" },
        { "Sr_stiching_scene", "shirt-piece" },
    };

    public static void Main(string[] args)
    {
        // With no argument, Engine.Open loads build index 0.
        Start(args.Length > 0 ? args[0] : null);
        string line;
        // Quit is tested before each read, so no line is consumed after a script quits.
        while (!Engine.Quit && (line = Console.ReadLine()) != null)
        {
            Do(line);
        }
        if (Engine.Quit)
        {
            Console.WriteLine("the game quits");
        }
    }

    /// <summary>Starts the game afresh at the scene of that name, or at scene 0.</summary>
    public static void Start(string scene)
    {
        // Reset clears Engine.Loaded, so Build must be set after it and before Open, or the first
        // scene would load with no scripts.
        Engine.Reset();
        Engine.Loaded = Build;
        Engine.Open(scene);
    }

    public static void Do(string line)
    {
        // Keeps a double-quoted group as one word without its quotes: text "Score Label" "12 pts"
        // gives text, Score Label and 12 pts.
        string[] w = Regex.Matches(line, "\"[^\"]*\"|\\S+").Select(m => m.Value.Trim('"')).ToArray();
        if (w.Length == 0 || w[0].StartsWith("#"))
        {
            return;
        }
        Console.WriteLine("> " + line);
        // key, hold and wait need no object, so they are handled before the second word is looked
        // up.
        if (w[0] == "key")
        {
            Engine.Key(Enum.Parse<KeyCode>(w[1]));
            return;
        }
        if (w[0] == "hold")
        {
            // hold Escape 0.1 runs five frames: one from Key, then Run(0.08), which rounds to four
            // frames of 0.02 seconds.
            Engine.Hold(Enum.Parse<KeyCode>(w[1]), Number(w[2]));
            return;
        }
        if (w[0] == "wait")
        {
            Engine.Run(Number(w[1]));
            return;
        }
        // Any other action needs the second word to name an active object; otherwise Find has
        // already printed why, and the line does nothing.
        GameObject target = Find(w[1]);
        if (target == null)
        {
            return;
        }
        switch (w[0])
        {
            case "press":
                if (!target.GetComponent<tk2dButton>().enabled)
                {
                    Console.WriteLine(w[1] + " is disabled: the tap is refused");
                    break;
                }
                // An optional fourth word becomes an int, which Engine.Send converts to the
                // receiving method's parameter type.
                object number = w.Length > 3 ? int.Parse(w[3]) : null;
                // The message goes to the object named after the active scene, which carries the
                // scene script, not to the tapped button; the lookup runs inside the frame, after
                // Start and Update.
                Engine.Act(() => GameObject.Find(SceneManager.GetActiveScene().name).SendMessage(w[2], number));
                break;
            case "touch":
                GameObject other = Find(w[2]);
                if (other == null)
                {
                    break;
                }
                if (w.Length > 3)
                {
                    // The tag is set before the frame, so OnTriggerEnter already sees it.
                    other.tag = w[3];
                }
                Engine.Trigger(target, other);
                break;
            case "drag":
                // Engine.Drag sends mouse down at the object's position, then drag and mouse up at
                // this point (z 0), all in one frame.
                Engine.Drag(target, new Vector3(Number(w[2]), Number(w[3])));
                break;
            case "tag":
                // tag, text and color edit the object at once, without running a frame.
                target.tag = w[2];
                break;
            case "text":
                target.GetComponent<Text>().text = w[2];
                break;
            case "color":
                target.GetComponent<SpriteRenderer>().color = new Color(Number(w[2]), Number(w[3]), Number(w[4]));
                break;
            case "off":
                // Any third word other than button, sprite or collider switches off the Animator.
                Behaviour part = w[2] == "button" ? target.GetComponent<tk2dButton>()
                    : w[2] == "sprite" ? target.GetComponent<SpriteRenderer>()
                    : w[2] == "collider" ? target.GetComponent<BoxCollider>()
                    : (Behaviour)target.GetComponent<Animator>();
                part.enabled = false;
                break;
            case "show":
                Show(target);
                break;
            default:
                Console.WriteLine("unknown action " + w[0]);
                break;
        }
    }

    /// <summary>
    /// Invariant culture makes the dot the decimal separator on any locale.
    /// </summary>
    static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

    static GameObject Find(string name)
    {
        GameObject found = GameObject.Find(name);
        if (found == null)
        {
            Console.WriteLine(name + " is not active in the scene");
        }
        return found;
    }

    static void Show(GameObject o)
    {
        Transform t = o.transform;
        Console.WriteLine(o.name + ": tag " + o.tag + ", position " + t.position + ", local " + t.localPosition + ", scale " + t.localScale + ", rotation z " + t.eulerAngles.z.ToString(CultureInfo.InvariantCulture));
        foreach (Component c in o.GetComponents<Component>().Where(c => !(c is Transform)))
        {
            string state = c is Behaviour b ? (b.enabled ? "enabled" : "disabled") : "";
            switch (c)
            {
                case SpriteRenderer r:
                    state += ", color " + r.color + ", sprite " + (r.sprite == null ? "none" : r.sprite.name) + (r.flipX ? ", flipped" : "");
                    break;
                case Image i:
                    state += ", color " + i.color + ", fill " + i.fillAmount.ToString(CultureInfo.InvariantCulture);
                    break;
                case Text x:
                    state += ", text " + x.text;
                    break;
                case Animator a:
                    state += a.state == null ? "" : ", playing " + a.state;
                    break;
                case ParticleSystem p:
                    state += p.isPlaying ? "playing" : "stopped";
                    break;
                case AudioSource s:
                    state += s.isPlaying ? ", playing" : ", stopped";
                    break;
            }
            Console.WriteLine("  " + c.GetType().Name + " " + state);
        }
    }

    /// <summary>
    /// What each scene file would hold: an object named after the scene carries the script of
    /// that name, and a few scenes hold more.
    /// </summary>
    static void Build(Scene scene)
    {
        // Engine calls this on every scene load, after destroying each object not kept across
        // loads.
        Console.WriteLine("scene " + scene.buildIndex + " " + scene.name);
        GameObject root = new GameObject(scene.name);
        // The scene script is the class named exactly as the scene.
        MonoBehaviour script = Add(root, scene.name);
        if (scene.name == "Main_menu")
        {
            ExitPopUp exit = root.AddComponent<ExitPopUp>();
            exit.ExitPopBg = new GameObject("ExitPopBg");
            exit.playOfMainPage = new GameObject("play-button");
            exit.rateOfMainPage = new GameObject("rate----us");
            exit.moreFunOfMainPage = new GameObject("more-games");
            exit.buttonAudioSource = new GameObject("button sound").GetComponent<AudioSource>();
            exit.buttonClickSound = new AudioClip();
            exit.arrayOfColors = new[] { new Color(1, 0, 0), new Color(1, 0.5f, 0), new Color(1, 1, 0), new Color(0, 1, 0), new Color(0, 1, 1), new Color(0, 0, 1), new Color(0.5f, 0, 1) };
            exit.RateUs_Android = "http://itunes.com/apps/sampledeveloper/shoedesignerfactorysalon";
            exit.MoreFun_Android = "http://itunes.com/apps/sampledeveloper";
            GameObject sound = new GameObject("background sound");
            sound.AddComponent<BgSoundScript>();
            sound.GetComponent<AudioSource>().Play();
        }
        if (sewingPieces.TryGetValue(scene.name, out string piece))
        {
            new GameObject("needle").AddComponent<niddle_trigger>();
            new GameObject(piece).AddComponent<Drag>();
            // Reflection lets this one line serve every sewing scene's script type; it needs a
            // public field named color.
            script.GetType().GetField("color").SetValue(script, new[] { new Color32(200, 30, 30, 255), new Color32(30, 160, 60, 255), new Color32(30, 60, 200, 255), new Color32(240, 200, 20, 255), new Color32(120, 40, 160, 255), new Color32(20, 20, 20, 255) });
        }
        if (markingScenes.Contains(scene.name))
        {
            new GameObject("cutter").AddComponent<LL_Collider>();
        }
        if (scene.name == "Sr_Scene")
        {
            Add(new GameObject("chock"), scene.name);
        }
        if (scene.name.EndsWith("decoration_Scene"))
        {
            // Decoration scenes get a second copy of the scene script on rotator, and a back
            // button leading to LF_SS_Scene.
            Add(new GameObject("rotator"), scene.name);
            // Fills each public Sprite[] field of the root's script with five sprites named after
            // the field: a field called parts gets parts 0 to parts 4.
            foreach (var field in script.GetType().GetFields().Where(f => f.FieldType == typeof(Sprite[])))
            {
                field.SetValue(script, Enumerable.Range(0, 5).Select(i => new Sprite { name = field.Name + " " + i }).ToArray());
            }
            root.AddComponent<BackButton>().goToScene = "LF_SS_Scene";
        }
        if (scene.name == "Sh_Cut_Scene")
        {
            ((Sh_Cut_Scene)script).shoes_Dot = new GameObject("shoes_Dot");
            ((Sh_Cut_Scene)script).Macine_ = new GameObject("Macine_");
        }
    }

    static MonoBehaviour Add(GameObject o, string scriptName)
    {
        // Assembly.GetType takes a full type name, so only classes outside any namespace are
        // found.
        return (MonoBehaviour)o.AddComponent(typeof(GameManager).Assembly.GetType(scriptName));
    }
}

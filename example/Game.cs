// The host's part, which Unity plays in the game: it builds a scene, sets each script's fields as the inspector does,
// runs frames, and turns the commands read from standard input into key presses, taps and button clicks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Runs the game from standard input in place of the Unity player. Main opens the scene named by
/// the first argument, then passes each input line to Execute and prints what it returns, or
/// "error: " and the exception's message. Open hands Host the scene list and Build, so every level
/// load, the first one included, builds its objects through Build. Build makes named objects with
/// SceneObject, which keeps one object per name for the current scene, adds the scripts, and lets
/// Wire fill the scripts' empty public fields from those same objects. The commands reach scripts
/// and objects through Scripts, Find and Member, which search Host's live objects rather than this
/// class's dictionary.
/// </summary>
public static class Game
{
    // The scene list, in build order.
    public static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
    {
        { "Menu", new[] { typeof(AssetLoader), typeof(LanguageUiController), typeof(FamilySubUiController), typeof(FantsyUiController),
            typeof(FarmSubUiController), typeof(FunSubUiController), typeof(VehicleSubUiController) } },
        { "Jhonnny", new Type[0] },
        { "JingleBells", new Type[0] },
        { "JacknJill", new[] { typeof(JacknJillController), typeof(CollisionDetector) } },
        { "teapotscene", new[] { typeof(TeapotController), typeof(TeaUiManager) } },
        { "OneTwo", new[] { typeof(OneTwoController) } },
        { "RainRain", new[] { typeof(RainController), typeof(RainUiController) } },
        { "BlackSheep", new[] { typeof(BabaControllr) } },
        { "Twinkle", new[] { typeof(TwinkleController) } },
        { "Mcdonald", new[] { typeof(McdonaldsController) } },
        { "ItsyBitsy", new[] { typeof(ItsyBtsyController) } },
        { "ClapHands", new[] { typeof(ClapController) } },
        { "HickoryDickory", new Type[0] },
        { "TeddyBear", new[] { typeof(TedyBrController) } },
        { "RowYourBoat", new[] { typeof(RowController), typeof(RowCamFollow) } },
        { "WheelsOnBus", new[] { typeof(UiObjectController) } },
        { "Nani", new[] { typeof(NaniPoemManager), typeof(NaniUiController) } },
    };

    /// <summary>
    /// The objects SceneObject has made in the current scene, keyed by name; Build swaps in a new
    /// dictionary at each load.
    /// </summary>
    static Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

    public static void Main(string[] args)
    {
        // The first frame runs inside Open, before any command is read.
        Open(args[0]);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // A failing command is reported and the loop goes on, so one bad line does not end the
            // run.
            try
            {
                string output = Execute(line);
                if (output != null)
                {
                    Console.WriteLine(output);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
        }
    }

    // Opens a scene of the list, or a scene holding the script of that name, and runs its first frame.
    public static void Open(string scene)
    {
        // A name that is not listed is appended, so Application.LoadLevel can find an index for
        // it; Build then takes that name as a script type.
        Host.scenes = Scenes.Keys.ToList();
        if (!Host.scenes.Contains(scene))
        {
            Host.scenes.Add(scene);
        }
        // This must be set before Host.Open, which calls it once the level is loaded.
        Host.buildScene = Build;
        Host.Open(scene);
        // Runs the new scene's first frame, so its scripts are set going before the first command.
        Host.Frame();
    }

    static void Build(string scene)
    {
        // A new dictionary per scene, so a name used in the last scene gets a new object and not a
        // destroyed one.
        objects = new Dictionary<string, GameObject>();
        SceneObject("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
        Type[] scripts;
        // An unlisted name is looked up as a type in the game's assembly, and the scene then holds
        // just that script; for example "AssetLoaderEnglish" gives one object of that name
        // carrying that script.
        if (!Scenes.TryGetValue(scene, out scripts))
        {
            scripts = new[] { typeof(AssetLoader).Assembly.GetType(scene) };
        }
        foreach (Type script in scripts)
        {
            // Each script gets an object named after its type, which is the name that fields and
            // commands use to reach it.
            SceneObject(script.Name).AddComponent(script);
        }
        if (scene == "Menu")
        {
            SceneObject("HUDCamera").AddComponent<AudioScript>();
        }
        if (scene == "Nani")
        {
            // These two are added disabled and stay still until a game script enables them, while
            // the train and the machine move from the first frame.
            SceneObject("RedTheif").AddComponent<TheifController>().enabled = false;
            SceneObject("TyresObj").AddComponent<TrainController>();
            SceneObject("Bulbul2").AddComponent<BulbulController>().enabled = false;
            SceneObject("Machine").AddComponent<CharaCreater>();
        }
        // Scripts is read once, before wiring starts, so a game script that Wire adds for a
        // component field does not have its own fields wired.
        foreach (MonoBehaviour script in Scripts())
        {
            Wire(script);
        }
        // Play On Awake, as the game's music and songs are set.
        foreach (string source in new[] { "HUDCamera", "PoemAudio", "BackgroundSound" }.Where(objects.ContainsKey))
        {
            // Names not yet made are skipped: HUDCamera exists in Menu through the branch above,
            // and the other two exist only when a wired field has that name. SceneObject gave each
            // of them an AudioSource.
            objects[source].GetComponent<AudioSource>().Play();
        }
        // The menu's canvas, the loader's object, holds all the menu but its camera.
        if (scene == "Menu" || scene == "AssetLoaderEnglish")
        {
            // In Menu the canvas is the AssetLoader script's object; in AssetLoaderEnglish it is
            // the object named after the scene, which holds that script.
            string loader = scene == "Menu" ? "AssetLoader" : scene;
            foreach (GameObject go in objects.Values.Where(g => g.name != "Main Camera" && g.name != loader))
            {
                // Host.Kept follows parents, so if the loader's object is kept across loads,
                // everything under it is kept too.
                go.transform.parent = objects[loader].transform;
            }
        }
        if (scene == "JacknJill")
        {
            // These colliders are added after wiring, on the same objects that any Jack6 or Jill
            // field received.
            SceneObject("Jack6").AddComponent<CircleCollider2D>();
            SceneObject("Jill").AddComponent<CircleCollider2D>();
        }
        if (scene == "monkey")
        {
            Touchable("monkey", "monkey", new Vector3(3, 2, 0));
        }
        if (scene == "pecock_dance")
        {
            Touchable("pecock_dance", "pecock", new Vector3(-3, 2, 0));
            Touchable("SnowMan", "SnowMan", new Vector3(3, -2, 0));
        }
    }

    /// <summary>
    /// Makes a tagged object with a circle collider at a fixed point. A touch command at that point
    /// falls inside the collider's radius, so for example "touch 3 2" makes Physics2D.Raycast
    /// return the monkey.
    /// </summary>
    static void Touchable(string name, string tag, Vector3 position)
    {
        GameObject go = SceneObject(name);
        go.tag = tag;
        go.transform.position = position;
        go.AddComponent<CircleCollider2D>();
    }

    // The scene's object of that name, made once per scene as the game's sprites are.
    public static GameObject SceneObject(string name)
    {
        GameObject go;
        // Each new object gets an Animator, SpriteRenderer, Rigidbody2D and AudioSource, so a
        // script's GetComponent for any of these finds one without setup for each scene.
        if (!objects.TryGetValue(name, out go))
        {
            go = new GameObject(name);
            go.AddComponent<Animator>();
            go.AddComponent<SpriteRenderer>();
            go.AddComponent<Rigidbody2D>();
            go.AddComponent<AudioSource>();
            objects[name] = go;
        }
        return go;
    }

    // As the inspector: each public field left null gets the scene's object of the field's name, or that component on it.
    static void Wire(MonoBehaviour script)
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type type = field.FieldType;
            // A field set by its initializer keeps its value. Value-type fields are never null, so
            // a number such as BulbulController.speed stays at 2.
            if (field.GetValue(script) != null)
            {
                continue;
            }
            if (type == typeof(GameObject))
            {
                field.SetValue(script, SceneObject(field.Name));
            }
            else if (typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = SceneObject(field.Name);
                // An existing component is reused, so a Renderer field gets the SpriteRenderer
                // that every SceneObject carries; a type the object lacks, such as a game script,
                // is added to the named object.
                field.SetValue(script, go.GetComponent(type) ?? go.AddComponent(type));
            }
            else if (type == typeof(Sprite) || type == typeof(AudioClip))
            {
                // An empty asset named after the field; no file stands behind it.
                UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
                asset.name = field.Name;
                field.SetValue(script, asset);
            }
        }
    }

    // The game's scripts in the scene, on active objects or not.
    public static IEnumerable<MonoBehaviour> Scripts()
    {
        // The result is a list copied at call time, so callers can add components while they walk
        // it, and only types from the game's assembly are included.
        return Host.objects.SelectMany(g => g.GetComponents<MonoBehaviour>()).Where(s => s.GetType().Assembly == typeof(AssetLoader).Assembly).ToList();
    }

    // An object of the scene, active or not, by name.
    public static GameObject Find(string name)
    {
        // The first object in Host's list with that name wins when names repeat.
        return Host.objects.FirstOrDefault(g => g.name == name);
    }

    // Runs one command; returns what it shows, or null.
    public static string Execute(string line)
    {
        // Splitting at most once keeps everything after the command word in rest. For example,
        // "key Escape 0.5" gives the args "Escape" and "0.5".
        string[] words = line.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        string[] args = rest.Split(' ');
        switch (words[0])
        {
            case "":
                return null;
            case "wait":
                Host.Run(Number(args[0]));
                return null;
            case "click":
                Click(rest);
                return null;
            case "key":
                // With no duration the key is held for one frame, and the key name must be a
                // KeyCode member.
                Host.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), args[0]), args.Length > 1 ? Number(args[1]) : Host.frameTime);
                return null;
            case "touch":
                Host.Touch(new Vector2(Number(args[0]), Number(args[1])));
                return null;
            case "collide":
                // The second name is first looked up among the live objects, so an object made
                // without SceneObject can be the other side of the collision; if no object has
                // that name, SceneObject makes one.
                SceneObject(args[0]).SendMessage("OnCollisionEnter", new Collision(Find(args[1]) ?? SceneObject(args[1])));
                return null;
            case "set":
                KeyValuePair<object, MemberInfo> member = Member(args[0]);
                Type type = member.Value is FieldInfo ? ((FieldInfo)member.Value).FieldType : ((PropertyInfo)member.Value).PropertyType;
                // The value is all the text after the member path, spaces included; for example,
                // "set StaticVariables.levelName urdu" sets levelName to "urdu".
                string text = rest.Substring(args[0].Length + 1);
                // Enums are parsed by member name, and other types are converted with the
                // invariant culture, so "0.5" always uses a dot and "2" becomes an int for
                // StaticVariables.checkLevel.
                object value = type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                if (member.Value is FieldInfo)
                {
                    ((FieldInfo)member.Value).SetValue(member.Key, value);
                }
                else
                {
                    ((PropertyInfo)member.Value).SetValue(member.Key, value);
                }
                return null;
            case "show":
                return Show(rest);
            default:
                throw new ArgumentException("unknown command: " + words[0]);
        }
    }

    /// <summary>
    /// The invariant culture makes a dot the decimal mark whatever the machine's locale.
    /// </summary>
    static float Number(string text)
    {
        return float.Parse(text, CultureInfo.InvariantCulture);
    }

    // As a button: a public method of a script in the scene, METHOD or Type.METHOD.
    static void Click(string name)
    {
        // The last dotted part names the method, and a first part, if there is one, must match the
        // script's type name. For example, "LanguageUiController.OnEnglishClicked" picks that
        // script, while a bare method name picks the first script that has it.
        string[] parts = name.Split('.');
        string method = parts[parts.Length - 1];
        // Only public methods that take no parameters are found, because GetMethod is given
        // Type.EmptyTypes.
        MonoBehaviour script = Scripts().FirstOrDefault(s => (parts.Length == 1 || s.GetType().Name == parts[0])
            && s.GetType().GetMethod(method, Type.EmptyTypes) != null);
        if (script == null)
        {
            throw new ArgumentException("no script in the scene has " + name);
        }
        // An exception thrown inside the method is logged, and the command still counts as done.
        try
        {
            script.GetType().GetMethod(method, Type.EmptyTypes).Invoke(script, null);
        }
        catch (TargetInvocationException e)
        {
            Debug.Log(e.InnerException);
        }
    }

    // Target.member: a member of a script or object of the scene, or a static member of an engine or game class.
    static KeyValuePair<object, MemberInfo> Member(string path)
    {
        // Only the first dot splits the path: the text before it is the target and the rest is the
        // member name.
        int dot = path.IndexOf('.');
        if (dot < 0)
        {
            throw new ArgumentException("nothing in the scene has " + path);
        }
        string target = path.Substring(0, dot), name = path.Substring(dot + 1);
        // Candidates are tried in this order: scripts whose type has the target's name, then the
        // object of that name with its components, then a null entry for a UnityEngine or game
        // type's static members. The first candidate with a public field or property of that name
        // wins, so "Time.timeScale" falls through to the static property of UnityEngine.Time.
        List<object> candidates = Scripts().Where(s => s.GetType().Name == target).Cast<object>().ToList();
        GameObject go = Find(target);
        if (go != null)
        {
            candidates.Add(go);
            candidates.AddRange(go.GetComponents<Component>());
        }
        Type type = typeof(Host).Assembly.GetType("UnityEngine." + target) ?? typeof(AssetLoader).Assembly.GetType(target);
        // The null entry is added only when a type of that name exists; because Static is in the
        // flags, an instance candidate can match a static member too.
        foreach (object candidate in type == null ? candidates : candidates.Append(null))
        {
            Type owner = candidate == null ? type : candidate.GetType();
            MemberInfo member = owner.GetMember(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).FirstOrDefault(m => m is FieldInfo || m is PropertyInfo);
            if (member != null)
            {
                return new KeyValuePair<object, MemberInfo>(candidate, member);
            }
        }
        throw new ArgumentException("nothing in the scene has " + path);
    }

    static string Show(string name)
    {
        // A name that matches a live object shows that object's state, and any other text is read
        // as a member path. For example, "show Time.time" right after Open prints "Time.time =
        // 0.02", one frame's worth of time.
        GameObject go = Find(name);
        if (go == null)
        {
            KeyValuePair<object, MemberInfo> member = Member(name);
            object value = member.Value is FieldInfo ? ((FieldInfo)member.Value).GetValue(member.Key) : ((PropertyInfo)member.Value).GetValue(member.Key);
            return name + " = " + Convert.ToString(value, CultureInfo.InvariantCulture);
        }
        Transform t = go.transform;
        AudioSource audio = go.GetComponent<AudioSource>();
        // Rotation is shown as Euler angles, and the animator field is the last state played,
        // blank if no state has been played.
        return string.Format("{0} active={1} position={2} rotation={3} scale={4} animator={5} audio={6}", name, go.activeSelf, t.position,
            t.rotation.eulerAngles, t.localScale, go.GetComponent<Animator>()?.stateName, audio != null && audio.isPlaying ? "playing" : "stopped");
    }
}

// The start: does the engine's part that the scene file and the player would. It makes the game's
// scene, runs its frames, and turns typed commands into clicks and trigger contacts.
using System;
using System.Collections.Generic;
using UnityEngine;
using static System.FormattableString;

static class Program
{
    static List<GameObject> scene;

    static void Main()
    {
        Load();
        Draw();
        string line;
        // The loop ends when input runs out, or once a script has called Application.Quit, which
        // in the stub only sets this flag.
        while (!Application.isQuitting && (line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // The second word names the object a command acts on; for "run" it is the frame count.
            // A missing word gives "", which Find matches with no object.
            var name = words.Length > 1 ? words[1] : "";
            // Each command runs one frame unless it is "run". A count that does not parse leaves
            // frames at 0 (TryParse's failure value), so no frame runs, though the screen is still
            // drawn.
            var frames = 1;
            switch (words.Length > 0 ? words[0] : "")
            {
                // A click is a press then a release on the same object within one frame.
                case "click": Mouse(name, true, true); break;
                case "press": Mouse(name, true, false); break;
                case "release": Mouse(name, false, true); break;
                case "run": int.TryParse(name, out frames); break;
                case "touch":
                    var touched = Find(name);
                    // The second object must carry a Collider: "touch switch1 bikes" works because
                    // bikes gets one in Load. The touched object needs none, as head shows.
                    var other = Find(words.Length > 2 ? words[2] : "")?.collider;
                    if (touched == null || other == null) Console.WriteLine("nothing to touch: " + line);
                    else touched.SendMessage("OnTriggerEnter", other);
                    break;
                default: Console.WriteLine("unknown command: " + line); break;
            }
            for (var i = 0; i < frames && !Application.isQuitting; i++) Frame();
            // No screen is drawn after a quit, so the output ends with the echoed command.
            if (!Application.isQuitting) Draw();
        }
    }

    // The scene: its objects, their scripts and the scripts' public fields. Font fields stay empty: the art is missing.
    static void Load()
    {
        // A reload drops every old object. Load resets neither Time.timeScale nor PlayerPrefs, so
        // a timeScale a script has left at 0 and the saved ints outlast it.
        scene = new List<GameObject>();
        var bikes = Make("bikes");
        bikes.AddComponent<Collider>();
        var startyeri = Make("startyeri");
        // startyeri is placed at x 5 while the bike stays at 0.
        startyeri.transform.position.x = 5;
        bikes.AddComponent<ileri>().target = startyeri;
        Make("camera").AddComponent<CameraFollow>().bike = bikes;
        Make("head").AddComponent<ScoreTrigger>();
        Button<GasControl>("gas").bike = bikes;
        Button<BrakeControl>("brake").bike = bikes;
        Button<pause>("pause");
        Button<devam>("continue");
        Button<restart>("restart");
        Button<exit>("exit");
        var menu = Button<MenuPage>("menu");
        menu.grassside = Lane("grass", 1, bikes, startyeri);
        menu.stoneside = Lane("stone", 2, bikes, startyeri);
        menu.snowside = Lane("snow", 3, bikes, startyeri);
        menu.sandside = Lane("sand", 4, bikes, startyeri);
        // This builds three road pieces, Terrain1 to Terrain3, each with its own trigger, switch1
        // to switch3, whose script holds that piece.
        for (var i = 1; i <= 3; i++)
        {
            var terrain = Make("Terrain" + i);
            terrain.AddComponent<Collider>();
            var trigger = Make("switch" + i);
            trigger.AddComponent<Collider>();
            trigger.AddComponent<yerdegis1>().hangiterrain = terrain;
        }
        // Start is sent only after every object and field is set, so no script meets an empty
        // reference. The extra frame makes the first screen show the state after one Update.
        foreach (var o in scene) o.SendMessage("Start");
        Frame();
    }

    static GameObject Make(string name)
    {
        var o = new GameObject(name);
        scene.Add(o);
        return o;
    }

    /// <summary>
    /// The GUITexture is added first, since Shown and the scripts reach it through the object.
    /// </summary>
    static T Button<T>(string name) where T : Component, new()
    {
        var o = Make(name);
        o.AddComponent<GUITexture>();
        return o.AddComponent<T>();
    }

    /// <summary>
    /// The menu's lanes get deger 1 to 4, in the order grass, stone, snow, sand.
    /// </summary>
    static GameObject Lane(string name, int deger, GameObject bikes, GameObject startyeri)
    {
        var lane = Button<yersec>(name);
        lane.deger = deger;
        lane.bikes = bikes;
        lane.startyeri = startyeri;
        return lane.gameObject;
    }

    /// <summary>
    /// This gives the first object with that name, or null.
    /// </summary>
    static GameObject Find(string name) => scene.Find(o => o.name == name);

    /// <summary>
    /// A button with a zero width or height counts as hidden.
    /// </summary>
    static bool Shown(GameObject o) => o.guiTexture != null && o.guiTexture.pixelInset.width > 0 && o.guiTexture.pixelInset.height > 0;

    // As the engine's hit test: a press reaches a button only while it is shown; a release reaches the button held.
    static void Mouse(string name, bool down, bool up)
    {
        var o = Find(name);
        // A release checks only that the object exists, so it also reaches an object never
        // pressed.
        if (o == null || down && !Shown(o))
        {
            Console.WriteLine("no button shown: " + name);
            return;
        }
        if (down) o.SendMessage("OnMouseDown");
        if (up) o.SendMessage("OnMouseUp");
    }

    /// <summary>
    /// Update goes to every object in creation order.
    /// </summary>
    static void Frame()
    {
        foreach (var o in scene) o.SendMessage("Update");
        if (Application.isLoadingLevel && !Application.isQuitting)
        {
            // The flag is cleared before Load, because Load runs a Frame of its own and would
            // otherwise load again without end.
            Application.isLoadingLevel = false;
            Load();
        }
    }

    static void Draw()
    {
        // OnGUI runs first, so label lines come before the state lines that the tests find by
        // their first word.
        foreach (var o in scene) o.SendMessage("OnGUI");
        foreach (var o in scene)
            if (Shown(o)) Console.WriteLine($"button {o.name} {o.guiTexture.pixelInset}");
        var bike = Find("bikes").transform;
        Console.WriteLine($"bike {bike.position}");
        Console.WriteLine($"turn {bike.eulerAngles}");
        // Invariant keeps '.' as the decimal point, which the tests need to parse the value.
        Console.WriteLine(Invariant($"speed {ileri.Speed}"));
        Console.WriteLine(Invariant($"timeScale {Time.timeScale}"));
        foreach (var name in new[] { "camera", "Terrain1", "Terrain2", "Terrain3" })
            Console.WriteLine($"{name} {Find(name).transform.position}");
    }
}

/*
 * Builds a scene of named objects, each carrying one gaze script, then reads commands from
 * standard input until it ends and prints the whole room after each command that succeeds.
 * BuildRoom fills Scripts, which Execute and PrintRoom look objects up in, so it has to run first;
 * the tests call it and Execute directly. Execute turns a look into the script's enter call, a run
 * of fixed frames through Room, and its exit call, so every change a script makes happens inside
 * Room.RunFrame.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's and the headset's part: builds the room in code, runs frames and turns typed
/// gaze commands into the scripts' enter and exit calls.
/// </summary>
public static class Program
{
    /// <summary>
    /// Seconds per simulated frame; Run divides by it, so 3.5 seconds become 175 frames.
    /// </summary>
    public const float FrameTime = 0.02f;

    /// <summary>
    /// The script of each object that can be looked at, by the object's name.
    /// </summary>
    public static readonly Dictionary<string, MonoBehaviour> Scripts = new Dictionary<string, MonoBehaviour>();

    public static void Main()
    {
        BuildRoom();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Blank lines are skipped without a message, and the room is printed only when Execute
            // returns true.
            if (line.Trim().Length > 0 && Execute(line))
            {
                PrintRoom();
            }
        }
    }

    /// <summary>
    /// Empties the room and builds it anew, in the state a room starts in.
    /// </summary>
    public static void BuildRoom()
    {
        // Both are cleared before building, or objects from an earlier build would still get
        // frames and Scripts would point at them. Globals are not reset here.
        Room.Clear();
        Scripts.Clear();
        // The camera is shared by Lock and both teleport cubes, and timeText and winText by all
        // four locks, so their changes land on the same objects.
        GameObject camera = new GameObject("teleportCamera");
        GameObject timeText = new GameObject("timeText");
        Text winText = new GameObject("winText").AddComponent<Text>();

        Add<LeftDoor>("LeftDoor").doorToLeft = new GameObject("doorToLeft");
        Add<RightDoor>("RightDoor").doorToRight = new GameObject("doorToRight");
        Light light = Add<Light>("Light");
        light.lampSwither = new GameObject("lampSwither");
        light.lamp = new GameObject("lamp");
        light.lamp.SetActive(false);
        Add<Lock>("Lock").teleportCamera = camera;
        Lock1 lock1 = Add<Lock1>("Lock1");
        lock1.numRow1 = new GameObject("numRow1");
        lock1.timeText = timeText;
        lock1.winText = winText;
        Lock2 lock2 = Add<Lock2>("Lock2");
        lock2.numRow2 = new GameObject("numRow2");
        lock2.timeText = timeText;
        lock2.winText = winText;
        Lock3 lock3 = Add<Lock3>("Lock3");
        lock3.numRow3 = new GameObject("numRow3");
        lock3.timeText = timeText;
        lock3.winText = winText;
        Lock4 lock4 = Add<Lock4>("Lock4");
        lock4.numRow4 = new GameObject("numRow4");
        lock4.timeText = timeText;
        lock4.winText = winText;
        Pills pills = Add<Pills>("Pills");
        pills.pills = new GameObject("pills");
        pills.dizzyObject = new GameObject("dizzyObject");
        pills.dizzyObject.SetActive(false);
        Add<Point>("Point").pointToCollect = new GameObject("pointToCollect");
        Add<Spin>("Spin");
        Add<Spinning>("Spinning").capsule = new GameObject("capsule");
        Teleport teleport = Add<Teleport>("Teleport");
        teleport.teleportObject = new GameObject("teleportObject");
        teleport.teleportPlace = Place("teleportPlace", 10, 1, -5);
        TeleportCube cube = Add<TeleportCube>("TeleportCube");
        cube.teleportCamera = camera;
        cube.teleportPlace = Place("cubePlace", 20, 5, 4);
        TeleportCube1 cube1 = Add<TeleportCube1>("TeleportCube1");
        cube1.teleportCamera = camera;
        cube1.teleportPlace = Place("cube1Place", -8, 12, 30);
        Add<TimeCounter>("TimeCounter").timeCounted = timeText.AddComponent<Text>();
    }

    /// <summary>
    /// The name is both the object's name and its Scripts key, which the tests match against class
    /// names; a repeated name would replace the earlier entry while both objects stay in the room.
    /// </summary>
    static T Add<T>(string name) where T : MonoBehaviour, new()
    {
        T script = new GameObject(name).AddComponent<T>();
        Scripts[name] = script;
        return script;
    }

    static GameObject Place(string name, float x, float y, float z)
    {
        GameObject place = new GameObject(name);
        place.transform.position = new Vector3(x, y, z);
        return place;
    }

    /// <summary>
    /// Carries out one command: look NAME SECONDS, wait SECONDS or click NAME. Says so and returns
    /// false for any other.
    /// </summary>
    public static bool Execute(string line)
    {
        // Empty entries are dropped, so extra spaces between words don't change the word count.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        float seconds;
        MonoBehaviour script;
        // An unknown name, a negative or unreadable time, or a wrong word count falls through to
        // the message below.
        if (words.Length == 3 && words[0] == "look" && Scripts.TryGetValue(words[1], out script) && TryParse(words[2], out seconds))
        {
            // The script is looked at for exactly the frames Run plays: look Light 3.5 gives 175
            // frames between the enter and exit calls.
            Call(script, "OnEnter");
            Run(seconds);
            Call(script, "OnExit");
            return true;
        }
        if (words.Length == 2 && words[0] == "wait" && TryParse(words[1], out seconds))
        {
            Run(seconds);
            return true;
        }
        // Only Spin reacts to a click; any other name falls through as unknown.
        if (words.Length == 2 && words[0] == "click" && Scripts.TryGetValue(words[1], out script) && script is Spin)
        {
            ((Spin)script).flipSpin();
            return true;
        }
        Console.WriteLine("Unknown command or object: " + line.Trim());
        return false;
    }

    static bool TryParse(string text, out float seconds)
    {
        // Invariant culture makes 3.5 parse with a dot in any locale; a negative time counts as a
        // failed parse.
        return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) && seconds >= 0;
    }

    /// <summary>
    /// Calls the script's enter or exit method, whether its name starts with a capital or not.
    /// </summary>
    static void Call(MonoBehaviour script, string method)
    {
        // The exact name is tried first, then "on" plus the rest, so OnEnter falls back to
        // onEnter; GetMethod with no flags finds only public methods.
        MethodInfo info = script.GetType().GetMethod(method) ?? script.GetType().GetMethod("on" + method.Substring(2));
        info.Invoke(script, null);
    }

    /// <summary>
    /// Runs frames of FrameTime for the given seconds.
    /// </summary>
    public static void Run(float seconds)
    {
        // Rounding rather than truncating keeps a quotient that lands a hair under a whole number,
        // such as 174.9999, from losing a frame.
        int frames = (int)Math.Round(seconds / FrameTime);
        for (int i = 0; i < frames; i++)
        {
            Room.RunFrame(FrameTime);
        }
    }

    static void PrintRoom()
    {
        foreach (GameObject gameObject in Room.Objects)
        {
            Vector3 position = gameObject.transform.position;
            // One line per object in creation order, with its active state, position and y angle.
            Console.WriteLine("{0,-15} {1,-8} position ({2}, {3}, {4})  y angle {5}", gameObject.name, gameObject.activeInHierarchy ? "active" : "inactive", Format(position.x), Format(position.y), Format(position.z), Format(gameObject.transform.eulerAngles.y));
        }
        Console.WriteLine("Globals: onArrow {0}-{1}-{2}-{3}, lightOn {4}, dizzy {5}, timerOn {6}, minutes {7}, seconds {8}, onWhiteCube {9}, onBlackCube {10}", Globals.onArrow1, Globals.onArrow2, Globals.onArrow3, Globals.onArrow4, Globals.lightOn, Globals.dizzy, Globals.timerOn, Globals.minutes, Globals.seconds, Globals.onWhiteCube, Globals.onBlackCube);
        // The casts need BuildRoom to have registered TimeCounter and Lock1; winText is shared, so
        // Lock1's is every lock's.
        Console.WriteLine("Time display: " + ((TimeCounter)Scripts["TimeCounter"]).timeCounted.text);
        Console.WriteLine("Win text: " + ((Lock1)Scripts["Lock1"]).winText.text);
        Console.WriteLine();
    }

    static string Format(float value)
    {
        // At most two decimals and no trailing zeros: 90.004 prints as 90 and 2.5 as 2.5.
        return value.ToString("0.##", CultureInfo.InvariantCulture);
    }
}

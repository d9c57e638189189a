// Stands in for the Unity engine: the screen, time, saved preferences, the player and the immediate-mode GUI.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width => 800;
        public static int height => 600;
    }

    public static class Time
    {
        public static float timeScale = 1;
        // One fixed frame step, scaled as the engine scales it: a pause (timeScale 0) stops all that moves by it.
        public static float deltaTime => 0.02f * timeScale;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    // The player reads these at the end of each frame: it loads the scene anew, or ends.
    public static class Application
    {
        public static bool isLoadingLevel;
        public static bool isQuitting;

        /// <summary>
        /// Ignores the index and only sets the flag; Unity loads the scene at that build index.
        /// </summary>
        public static void LoadLevel(int index) => isLoadingLevel = true;
        public static void Quit() => isQuitting = true;
    }

    public class GUIStyle
    {
        public int fontSize;
        public Font font;
    }

    public class GUISkin
    {
        public readonly GUIStyle label = new GUIStyle();
    }

    public static class GUI
    {
        public static readonly GUISkin skin = new GUISkin();
        public static Color contentColor;

        // Draws by writing the label's rect and text as one line.
        public static void Label(Rect position, string text) => Console.WriteLine($"label {position} {text}");
    }
}

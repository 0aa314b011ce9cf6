// Stand-in for the Unity engine, not Unity: input, screen, application, prefs, resources and log,
// set or read by the host.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum KeyCode { Escape }

    public enum TouchPhase { Began, Ended }

    public enum RuntimePlatform { WindowsEditor, Android, IPhonePlayer }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static Touch[] touches = new Touch[0];
        public static string inputString = "";
        public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        static bool mouseDown;

        /// <summary>Stand-in only: the mouse goes down at that point for the next frame.</summary>
        public static void Click(float x, float y)
        {
            mousePosition = new Vector3(x, y, 0);
            mouseDown = true;
        }

        /// <summary>Stand-in only: one touch at that point, in that phase, for the next frame.</summary>
        public static void SetTouch(float x, float y, TouchPhase phase) =>
            touches = new[] { new Touch { position = new Vector2(x, y), phase = phase } };

        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetKey(KeyCode key) => held.Contains(key);

        internal static void EndFrame()
        {
            mouseDown = false;
            touches = new Touch[0];
            inputString = "";
        }
    }

    public static class Screen
    {
        public static int width = 800;
        public static int height = 480;
    }

    public static class Application
    {
        public static RuntimePlatform platform;
        public static string loadedLevelName = "";
        public static readonly List<string> openedURLs = new List<string>();
        public static bool quitCalled;

        /// <summary>The objects of the scene left behind are dropped when the frame ends.</summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Engine.leaving.AddRange(Engine.objects);
        }

        public static void OpenURL(string url) => openedURLs.Add(url);
        public static void Quit() => quitCalled = true;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static string GetString(string key, string defaultValue = "") =>
            values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
        public static void SetString(string key, string value) => values[key] = value;
        public static int GetInt(string key, int defaultValue = 0) =>
            values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void DeleteAll() => values.Clear();
    }

    public static class Resources
    {
        /// <summary>A texture of that name when Resources/name.png ships beside the program, else null.</summary>
        public static Object Load(string path) =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new Texture2D { name = path } : null;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

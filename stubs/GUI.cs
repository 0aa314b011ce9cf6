// Stand-in for the Unity engine, not Unity: the immediate-mode GUI and the value types.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public static GUISkin skin = new GUISkin();
        public static Color backgroundColor;
        /// <summary>Stand-in only: the labels drawn in the last frame.</summary>
        public static readonly List<string> labels = new List<string>();

        public static bool Button(Rect position, string text) => Clicked(position);
        public static bool Button(Rect position, Texture image) => Clicked(position);

        // GUI rectangles count y from the top of the screen, the mouse from the bottom.
        static bool Clicked(Rect position) =>
            Input.GetMouseButtonDown(0) && position.Contains(new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0));

        /// <summary>Types this frame's Input.inputString into the text; '\b' deletes a character.</summary>
        public static string TextField(Rect position, string text)
        {
            foreach (char c in Input.inputString)
                text = c != '\b' ? text + c : text.Length > 0 ? text.Substring(0, text.Length - 1) : text;
            return text;
        }

        public static void Label(Rect position, string text) => labels.Add(text);
        public static void Box(Rect position, string text) { }
        public static void SetNextControlName(string name) { }
    }

    public class GUISkin
    {
        public GUIStyle button = new GUIStyle();
        public GUIStyle label = new GUIStyle();
        public GUIStyle box = new GUIStyle();
    }

    public class GUIStyle
    {
        public int fontSize;
    }

    public struct Color
    {
        public float a;
        public static Color clear => new Color();
        public static Color black => new Color { a = 1 };
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public bool Contains(Vector3 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }
}

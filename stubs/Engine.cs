// Stand-in for the Unity engine, not Unity: the frame that a host plays, with Start, Update,
// InvokeRepeating, coroutines and OnGUI, and the reset that gives a clean start.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<GameObject> leaving = new List<GameObject>();
        internal static float time;
        internal static int frame;

        /// <summary>
        /// Stand-in only: plays one frame of the given length. Start runs once before a behaviour's
        /// first Update, then Update, due repeating calls and coroutines, then OnGUI; only on active
        /// objects and enabled behaviours. A scene left by LoadLevel is dropped when the frame ends.
        /// </summary>
        public static void PlayFrame(float seconds)
        {
            frame++;
            time += seconds;
            List<MonoBehaviour> all = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour b in all)
                if (!b.started && b.Live)
                {
                    b.started = true;
                    b.Send("Start");
                }
            foreach (MonoBehaviour b in all)
                if (b.started && b.Live) b.Send("Update");
            foreach (MonoBehaviour b in all)
                if (b.started && b.Live) b.RunInvokes();
            foreach (MonoBehaviour b in all)
                if (b.started && b.Live) b.RunCoroutines();
            GUI.labels.Clear();
            foreach (MonoBehaviour b in all)
                if (b.started && b.Live) b.Send("OnGUI");
            Input.EndFrame();
            objects.RemoveAll(leaving.Contains);
            leaving.Clear();
        }

        /// <summary>Stand-in only: no objects, prefs, input or recorded calls; an 800x480 Windows editor.</summary>
        public static void Reset()
        {
            objects.Clear();
            leaving.Clear();
            time = 0;
            frame = 0;
            PlayerPrefs.DeleteAll();
            Input.EndFrame();
            Input.held.Clear();
            Input.mousePosition = new Vector3();
            Screen.width = 800;
            Screen.height = 480;
            Application.platform = RuntimePlatform.WindowsEditor;
            Application.loadedLevelName = "";
            Application.openedURLs.Clear();
            Application.quitCalled = false;
            GUI.skin = new GUISkin();
            GUI.backgroundColor = new Color();
        }
    }
}

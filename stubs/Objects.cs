// Stand-in for the Unity engine, not Unity: game objects and the components the scripts use.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public bool active = true;
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public GameObject gameObject => this;
        internal bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => active = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>This object's components of the type first, then its children's.</summary>
        public Component[] GetComponentsInChildren(System.Type type) =>
            components.Where(type.IsInstanceOfType)
                .Concat(Engine.objects.Where(o => o.transform.parent == transform).SelectMany(o => o.GetComponentsInChildren(type)))
                .ToArray();

        /// <summary>Calls the method of that name on every script of this object, as the physics messages do.</summary>
        public void SendMessage(string methodName, object value)
        {
            // A method that no script on the object defines is skipped silently, unlike Unity,
            // whose SendMessage by default logs an error when the message has no receiver.
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList())
                b.Send(methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Transform parent;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        class Repeat { public string method; public float next; public float rate; }
        class Routine { public IEnumerator body; public int afterFrame; public float until; }

        internal bool started;
        readonly List<Repeat> repeats = new List<Repeat>();
        readonly List<Routine> routines = new List<Routine>();

        internal bool Live => enabled && gameObject.activeInHierarchy;

        /// <summary>Runs the routine to its first yield at once; null then waits a frame, WaitForSeconds its time.</summary>
        public void StartCoroutine(IEnumerator routine) => Step(new Routine { body = routine });
        public void StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

        void Step(Routine r)
        {
            routines.Remove(r);
            if (!r.body.MoveNext()) return;
            r.afterFrame = Engine.frame;
            r.until = r.body.Current is WaitForSeconds wait ? Engine.time + wait.seconds : 0;
            routines.Add(r);
        }

        internal void RunCoroutines()
        {
            foreach (Routine r in routines.ToList())
                if (Engine.frame > r.afterFrame && Engine.time >= r.until) Step(r);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            repeats.Add(new Repeat { method = methodName, next = Engine.time + time, rate = repeatRate });

        public void CancelInvoke(string methodName) => repeats.RemoveAll(r => r.method == methodName);

        internal void RunInvokes()
        {
            foreach (Repeat r in repeats.ToList())
                while (repeats.Contains(r) && r.next <= Engine.time)
                {
                    r.next += r.rate;
                    Send(r.method);
                }
        }

        /// <summary>Calls a message by name at any visibility, as Unity does; exceptions pass through unwrapped.</summary>
        internal void Send(string method, params object[] args)
        {
            MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m != null)
                m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : args, null);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class GUIElement : Behaviour
    {
        /// <summary>True when the point, in pixels from the bottom left, lies inside a GUITexture's pixelInset.</summary>
        public bool HitTest(Vector3 screenPosition) => this is GUITexture t && t.pixelInset.Contains(screenPosition);
    }

    public class GUITexture : GUIElement
    {
        public Texture texture;
        public Rect pixelInset;
    }

    public class GUIText : GUIElement
    {
        public string text;
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class Animation : Behaviour
    {
        string playing;
        /// <summary>
        /// Any name plays and true is returned, unlike Unity, which returns false when the
        /// Animation has no clip of that name.
        /// </summary>
        public bool Play(string animation) { playing = animation; return true; }
        public void Stop() => playing = null;
        public bool IsPlaying(string name) => playing == name;
    }

    public class Collider : Component { }

    public class Collision
    {
        public Collider collider;
    }

    public class Texture : Object { }

    public class Texture2D : Texture { }
}

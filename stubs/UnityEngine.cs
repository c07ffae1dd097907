// A stand-in for Unity, not Unity: what the scripts call, and the frame loop. It draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Removes the object at once, unlike Unity, which destroys it after the current Update
        /// loop.
        /// </summary>
        public static void Destroy(Object o) => GameObject.all.Remove(o as GameObject);
        public static T FindObjectOfType<T>() => Live<T>().FirstOrDefault();
        internal static IEnumerable<T> Live<T>() => GameObject.all.Where(g => g.activeSelf).SelectMany(g => g.comps).OfType<T>();

        public static GameObject Instantiate(GameObject o, Vector2 p, Quaternion r)
        {
            var g = new GameObject(o.name + "(Clone)");
            g.transform = new Transform { position = p, rotation = r };
            foreach (var c in o.comps)
            {
                var k = (Component)c.MemberwiseClone();
                k.gameObject = g;
                g.comps.Add(k);
            }
            return g;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    public class GameObject : Object
    {
        public static List<GameObject> all = []; // the scene
        internal List<Component> comps = [];
        public Transform transform = new();
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        public void SetActive(bool v) => activeSelf = v;
        public T GetComponent<T>() => comps.OfType<T>().FirstOrDefault();
        public static GameObject Find(string name) => all.FirstOrDefault(g => g.activeSelf && g.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            comps.Add(c);
            return c;
        }
    }

    public class Transform { public Vector2 position; public Quaternion rotation; }

    public record struct Vector2(float x, float y);
    public struct Quaternion { }
    public class SerializeField : Attribute { }
    public class Tooltip(string text) : Attribute { }

    public static class Random
    {
        public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    }

    public static class Input
    {
        internal static bool down;
        /// <summary>
        /// The button number is ignored: any click counts, unlike Unity, which checks the given
        /// button.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => down;
    }

    /// <summary>
    /// Fixed at 0.1 seconds, unlike Unity, where it is the measured time since the last frame.
    /// </summary>
    public static class Time { public static float deltaTime = 0.1f; }

    public static class Application
    {
        public static bool hasQuit;
        public static void Quit() => hasQuit = true;
    }

    public static class Loop
    {
        public static void Frame(bool click)
        {
            Input.down = click;
            var live = Object.Live<MonoBehaviour>().ToList();
            foreach (var m in live.Where(m => !m.started))
            {
                m.started = true;
                Call(m, "Start");
            }
            live.ForEach(m => Call(m, "Update"));
        }

        static void Call(MonoBehaviour m, string name) =>
            m.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(m, null);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        public static Dictionary<string, Action> scenes = []; // what the host registered
        static Scene active;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string name)
        {
            GameObject.all.Clear();
            active = new Scene(name);
            scenes[name]();
        }
    }
}

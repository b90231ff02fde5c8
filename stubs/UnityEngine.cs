// Stands in for the Unity engine: only what the scripts and Program.cs call.
global using Vector3 = System.Numerics.Vector3;
global using Rect = System.Drawing.RectangleF;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class Transform
{
    public Vector3 position;
}

public class GameObject
{
    public static List<GameObject> all = new();
    public string name;
    public string tag;
    public Transform transform = new();
    public List<MonoBehaviour> components = new();

    public GameObject(string name)
    {
        this.name = name;
        all.Add(this);
    }

    public static GameObject Find(string name) => all.Find(g => g.name == name);

    public static implicit operator bool(GameObject g) => g != null;

    /// <summary>
    /// A missing component throws here, because First() finds nothing, unlike Unity, which returns
    /// null.
    /// </summary>
    public T GetComponent<T>() => components.OfType<T>().First();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        Engine.Call(component, "Awake");
        return component;
    }

    public void SendMessage(string methodName, object value) => components.ForEach(c => Engine.Call(c, methodName, value));
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public void Invoke(string methodName, float time) => Engine.Later(time, () => Engine.Call(this, methodName));

    /// <summary>
    /// Yields other than WaitForSeconds throw here, while Unity also accepts null and other yield
    /// instructions.
    /// </summary>
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            Engine.Later(((WaitForSeconds)routine.Current).seconds, () => StartCoroutine(routine));
        }
    }
}

public class Collider : MonoBehaviour
{
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class GUI
{
    public static void Label(Rect position, string text) => Console.WriteLine(text);
}

public static class Engine
{
    static float time;
    static List<(float at, Action action)> due = new();
    static HashSet<MonoBehaviour> started = new();

    /// <summary>
    /// Only non-public instance methods are found, so a public Start or Update is skipped, unlike
    /// Unity, which calls them either way.
    /// </summary>
    public static void Call(object target, string methodName, params object[] args) =>
        target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(target, args);

    public static void Later(float seconds, Action action) => due.Add((time + seconds, action));

    public static void Frame(float seconds)
    {
        time += seconds;
        var components = GameObject.all.SelectMany(g => g.components).ToList();
        components.FindAll(started.Add).ForEach(c => Call(c, "Start"));
        components.ForEach(c => Call(c, "Update"));
        foreach (var later in due.FindAll(later => later.at <= time))
        {
            due.Remove(later);
            later.action();
        }
        components.ForEach(c => Call(c, "OnGUI"));
    }
}

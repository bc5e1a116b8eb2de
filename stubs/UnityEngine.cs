// A plain stand-in for the Unity engine: only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }

    public static Vector2 MoveTowards(Vector2 from, Vector2 to, float max)
    {
        float dx = to.x - from.x, dy = to.y - from.y, d = MathF.Sqrt(dx * dx + dy * dy);
        return d <= max ? to : new Vector2(from.x + dx / d * max, from.y + dy / d * max);
    }
}

public class Transform { public Vector2 position, localPosition; }

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class GameObject
{
    static readonly List<GameObject> all = new();
    readonly List<Component> parts = new();
    public readonly string name;
    public readonly Transform transform = new();
    public bool activeSelf { get; private set; } = true;

    public GameObject(string name) { this.name = name; all.Add(this); }
    public static GameObject Find(string name) => all.Find(o => o.activeSelf && o.name == name);
    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        parts.Add(c);
        return c;
    }

    public T GetComponent<T>() where T : Component => (T)parts.Find(c => c is T);

    /// <summary>
    /// A method that no component has is skipped silently here, whereas Unity's SendMessage logs an
    /// error by default.
    /// </summary>
    public void SendMessage(string method)
    {
        foreach (var c in parts)
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }
}

public static class Input
{
    public static bool down, held, up;
    /// <summary>
    /// The button index is ignored here; Unity reports the state of the mouse button it names.
    /// </summary>
    public static bool GetMouseButton(int button) => held;
    public static bool GetMouseButtonDown(int button) => down;
    public static bool GetMouseButtonUp(int button) => up;
}

public static class Time { public static float deltaTime; }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

// A clip is the pose it ends on: Play moves the object there at once.
public class Animation : Component
{
    public readonly Dictionary<string, Vector2> clips = new();
    public void Play(string clip) => transform.localPosition = clips[clip];
}

// Stand-in for the Unity engine: only what the scripts call, plus the frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }
public struct Quaternion { public static Quaternion identity => default; }
public record struct Vector3(float x, float y, float z) { public static readonly Vector3 zero, one = new(1, 1, 1); }
public record struct Color(float r, float g, float b, float a = 1) { public static Color blue => new(0, 0, 1); }
public static class Random { public static float value => System.Random.Shared.NextSingle(); }
public static class Time { public static float deltaTime; }
public static class Debug { public static void LogError(object message) => Console.Error.WriteLine(message); }

public class Object {
    /// <summary>
    /// Ignores original and rotation and copies no components, unlike Unity, which clones the
    /// original.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new GameObject { transform = { position = position } };
}

public class Transform {
    public Vector3 position, localScale = Vector3.one;
    /// <summary>
    /// Empty, so SetActive on a parent leaves its children running, unlike Unity.
    /// </summary>
    public void SetParent(Transform parent) { }
}

public class GameObject : Object {
    static List<GameObject> all = new();
    static HashSet<Component> started = new();
    List<Component> parts = new();
    public Transform transform { get; } = new();
    public bool activeSelf { get; private set; } = true;
    public GameObject() => all.Add(this);
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => parts.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new() { var part = new T { gameObject = this }; parts.Add(part); return part; }

    public static void RunFrame(float seconds)
    {
        Time.deltaTime = seconds;
        foreach (var part in all.SelectMany(go => go.parts).ToList())
            if (part.gameObject.activeSelf)
            {
                if (started.Add(part)) Call(part, "Start");
                Call(part, "Update");
            }
    }

    /// <summary>
    /// Finds only non-public methods, so a public Start or Update never runs, unlike Unity.
    /// </summary>
    static void Call(Component part, string name) => part.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(part, null);
}

public class Component : Object {
    public GameObject gameObject { get; internal set; }
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class Renderer : Component { public Material material { get; } = new(); }
public class TrailRenderer : Renderer { }

public class Material {
    public Dictionary<string, Color> colors = new();
    public Color color = new(1, 1, 1);
    public void SetColor(string name, Color value) => colors[name] = value;
}

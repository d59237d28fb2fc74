// A plain stand-in for the Unity engine: only the members called here, working in memory. Nothing is drawn.
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject { get; internal set; }

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Renderer : Component { }

public class GameObject
{
    readonly List<Component> components = [];

    public bool activeSelf { get; private set; } = true;

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    // Calls the named method, private ones too, on each component, as the engine does.
    public void SendMessage(string methodName)
    {
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> ints = [];

    public static int GetInt(string key) => ints.GetValueOrDefault(key);

    public static void SetInt(string key, int value) => ints[key] = value;
}

public class Material
{
    readonly Dictionary<string, Color> colors = [];

    public void SetColor(string name, Color value) => colors[name] = value;

    public Color GetColor(string name) => colors.GetValueOrDefault(name);
}

public record struct Color(float r, float g, float b, float a)
{
    public static Color white => new Color(1, 1, 1, 1);

    public static Color operator *(Color color, float d) => new Color(color.r * d, color.g * d, color.b * d, color.a * d);
}

public static class Mathf
{
    // Climbs from 0 to length and back, every 2 * length of t.
    public static float PingPong(float t, float length) => length - Math.Abs(t % (2 * length) - length);

    public static float LinearToGammaSpace(float value) => MathF.Pow(value, 1 / 2.2f);
}

public static class Time
{
    public static float time;
}

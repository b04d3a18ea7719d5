// Stands in for the Unity engine, which can't run here: only what the scripts and their host call.
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
}

public class MonoBehaviour : Component
{
}

public class Collider2D : Component
{
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class Animator : Component
{
    public string state;

    public void Play(string stateName) => state = stateName;
}

public class GameObject
{
    public string tag;
    public bool activeInHierarchy = true;
    List<Component> components = new();

    public void SetActive(bool value) => activeInHierarchy = value;
    public bool CompareTag(string value) => tag == value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    /// <summary>
    /// Skips components without the method silently, while Unity by default logs an error when
    /// nothing receives the message.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public enum KeyCode
{
    None,
    F
}

public static class Input
{
    public static HashSet<string> down = new();
    public static Dictionary<string, float> axes = new();

    public static bool GetKeyDown(KeyCode key) => down.Contains(key.ToString());
    public static bool GetButtonDown(string buttonName) => down.Contains(buttonName);
    /// <summary>
    /// An unset axis gives 0 here, while Unity throws for an axis that is not set up.
    /// </summary>
    public static float GetAxisRaw(string axisName) => axes.GetValueOrDefault(axisName);
}

public struct Vector2
{
    public float x;
    public float y;

    public void Normalize()
    {
        float length = MathF.Sqrt(x * x + y * y);
        if (length > 0)
        {
            x /= length;
            y /= length;
        }
    }

    public static Vector2 operator *(Vector2 vector, float scale) => new() { x = vector.x * scale, y = vector.y * scale };
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
    public static event Action quitting;

    public static void Quit() => quitting?.Invoke();
}

// Stand-in for the Unity engine: the members the scripts in src/ call and the few a host needs to drive
// them. It records what the scripts ask of the engine; no physics, animation, audio or scenes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public static Vector3 up => new Vector3(0f, 1f, 0f);
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public override string ToString() => $"({x:F3}, {y:F3}, {z:F3})";
}

public struct Vector2
{
    public float x, y;
    public static Vector2 up => new Vector2 { y = 1f };
    public static Vector2 operator *(Vector2 v, float f) => new Vector2 { x = v.x * f, y = v.y * f };
    public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
}

public static class Time
{
    public static float deltaTime = 0.02f, fixedDeltaTime = 0.02f;
}

public enum KeyCode { Space }

public static class Input
{
    static readonly HashSet<string> held = new(), down = new(), up = new();

    public static float GetAxis(string axisName) => axisName == "Vertical" ? Axis("up", "down") : Axis("right", "left");
    static float Axis(string plus, string minus) => (held.Contains(plus) ? 1f : 0f) - (held.Contains(minus) ? 1f : 0f);

    public static bool GetKeyDown(string name) => down.Contains(name);
    public static bool GetKeyDown(KeyCode key) => down.Contains(key.ToString().ToLower());
    public static bool GetKeyUp(string name) => up.Contains(name);

    // The host's side: a key pressed or released before a frame, and the frame's end
    public static void Press(string name)
    {
        if (held.Add(name)) down.Add(name);
    }

    public static void Release(string name)
    {
        if (held.Remove(name)) up.Add(name);
    }

    public static void EndFrame()
    {
        down.Clear();
        up.Clear();
    }
}

public class GameObject
{
    public string tag = "Untagged";
    public Transform transform = new Transform();
    readonly List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    // Calls the method, private or public, on each component, as the engine does
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var c in components)
        {
            var m = c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Transform
{
    public Vector3 position, eulerAngles;

    // Turns add up as Euler angles, right for the one axis these scripts turn about
    public void Rotate(Vector3 eulers) => eulerAngles += eulers;
    public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);

    // Moves along the object's own axes, following its heading about Y
    public void Translate(float x, float y, float z)
    {
        double yaw = eulerAngles.y * Math.PI / 180;
        float sin = (float)Math.Sin(yaw), cos = (float)Math.Cos(yaw);
        position += new Vector3(x * cos + z * sin, y, z * cos - x * sin);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class Collision
{
    public GameObject gameObject;
}

public class Rigidbody : Component
{
    public float mass = 1f;
    public Vector3 velocity;

    // One physics step of the force
    public void AddForce(Vector3 force) => velocity += force * (Time.fixedDeltaTime / mass);
}

public class Animator : Component
{
    public string state;
    public void Play(string stateName) => state = stateName;
}

public class AudioSource : Component
{
    public int plays;
    public void Play() => plays++;
}

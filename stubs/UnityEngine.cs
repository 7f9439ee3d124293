// A plain stand-in for the Unity engine and its image effects, with the members called here.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3)
    {
        public static Vector3 zero => Vector3.Zero;
        public static Vector3 up => Vector3.UnitY;
    }
}

public class Object
{
    public float destroyTime = float.PositiveInfinity;

    /// <summary>
    /// In this stub, Destroy only records the earliest time and the object keeps running, unlike
    /// Unity, which removes it at the end of the frame or after t seconds.
    /// </summary>
    public static void Destroy(Object obj, float t = 0) => obj.destroyTime = Math.Min(obj.destroyTime, Time.time + t);
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);

    public Component GetComponent(string type) => gameObject.components.Find(c => c.GetType().Name == type);
}

public class MonoBehaviour : Component { public bool enabled = true; }
public class Light : Component { public float intensity; }

public class Transform { public Vector3 position; public void Translate(Vector3 translation) => position += translation; }

public class GameObject : Object
{
    public Transform transform = new();
    public List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }

    public void SendMessage(string methodName)
    {
        foreach (var c in components)
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }
}

public static class Mathf
{
    public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);

    // Value noise: random values at whole x and y, blended.
    public static float PerlinNoise(float x, float y)
    {
        int i = (int)MathF.Floor(x), j = (int)MathF.Floor(y);
        float Row(int k) => Lerp(Hash(k, j), Hash(k, j + 1), y - j);
        return Lerp(Row(i), Row(i + 1), x - i);
    }

    static float Hash(int i, int j) => (uint)HashCode.Combine(i, j) / (float)uint.MaxValue;
}

public static class Random { public static float Range(float min, float max) => Mathf.Lerp(min, max, System.Random.Shared.NextSingle()); }

public static class Time { public static float time, deltaTime; }
public static class QualitySettings { public static int level; public static int GetQualityLevel() => level; }

public static class Gizmos { public static void DrawSphere(Vector3 center, float radius) => Console.WriteLine($"DrawSphere {center} {radius}"); }

public class HideInInspector : Attribute;
/// <summary>
/// The type argument is ignored in this stub, unlike Unity, which adds the required component along
/// with the script.
/// </summary>
public class RequireComponent : Attribute { public RequireComponent(Type type) { } }

public class Vignetting : MonoBehaviour;
public class ContrastStretchEffect : MonoBehaviour;
public class NoiseAndGrain : MonoBehaviour;
public class Bloom : MonoBehaviour;

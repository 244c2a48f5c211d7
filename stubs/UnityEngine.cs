// A stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Linq;
using System.Reflection;
using Quaternion = System.Numerics.Quaternion;
namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3 v)
    {
        public static Vector3 up => Vector3.UnitY;
        public Vector3 normalized => Vector3.Normalize(v);
        public float y => v.Y;
    }
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
    public void Rotate(Vector3 axis, float angle) => rotation *= Quaternion.CreateFromAxisAngle(axis, angle * MathF.PI / 180);
}

public static class Input
{
    public static Func<string, float> GetAxis;
}

public static class Application
{
    public static Action<int> LoadLevel;
    public static int loadedLevel;
}

public static class Time
{
    public static float deltaTime = 0.02f;
}

public static class Random
{
    /// <summary>
    /// The max bound is never returned here, while Unity's float Range can return it.
    /// </summary>
    public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
}

public class GameObject
{
    public static System.Collections.Generic.List<GameObject> scene = [];
    public string name;
    public Transform transform = new();
    public MonoBehaviour[] parts;

    public GameObject(string name, params MonoBehaviour[] parts)
    {
        this.name = name;
        this.parts = parts;
        foreach (var part in parts) part.gameObject = this;
    }

    public static GameObject Find(string name) => scene.Find(o => o.name == name);
}

public class MonoBehaviour
{
    public GameObject gameObject;
    bool started;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// A missing component throws here, where Unity returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.parts.OfType<T>().First();

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        // Copies keep the original name, while Unity appends (Clone).
        var copy = new GameObject(original.name, original.parts.Select(p => (MonoBehaviour)p.MemberwiseClone()).ToArray())
        {
            transform = { position = position, rotation = rotation }
        };
        GameObject.scene.Add(copy);
        return copy;
    }

    public static void Frame()
    {
        foreach (var part in GameObject.scene.SelectMany(o => o.parts).ToArray())
        {
            if (!part.started) part.Call("Start");
            part.started = true;
            part.Call("FixedUpdate");
            part.Call("Update");
        }
    }

    void Call(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
}

public class Rigidbody : MonoBehaviour
{
    public Vector3 velocity;
    public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
    /// <summary>
    /// No gravity is applied here, unlike a default Unity Rigidbody.
    /// </summary>
    void Update() => transform.position += velocity * Time.deltaTime;
}

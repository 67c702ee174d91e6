// A plain stand-in for Unity, which no package serves.
using System;
using System.Linq;

namespace UnityEngine;

public class Object
{
    public static System.Collections.Generic.List<GameObject> scene = [];
    public static implicit operator bool(Object thing) => thing != null;
    /// <summary>
    /// Removes the object at once, while Unity defers destruction to the end of the frame.
    /// </summary>
    public static void Destroy(GameObject gameObject) => scene.Remove(gameObject);
    public static T[] FindObjectsOfType<T>() => [.. scene.SelectMany(gameObject => gameObject.components).OfType<T>()];
    /// <summary>
    /// Ignores position and rotation, unlike Unity, which places the clone there.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new([.. original.components.Select(component => (Component)component.MemberwiseClone())]);
}

public class GameObject : Object
{
    public Component[] components;
    public Transform transform = new();
    public GameObject(params Component[] components)
    {
        this.components = components;
        Array.ForEach(components, component => component.gameObject = this);
        scene.Add(this);
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component;
public class Collider : Component;

public class Rigidbody : Component
{
    public Vector3 velocity;
    public bool isKinematic;
    /// <summary>
    /// Adds force straight to velocity, while Unity scales it by mass and time step.
    /// </summary>
    public void AddForce(Vector3 force) { velocity.x += force.x; velocity.y += force.y; velocity.z += force.z; }
}

public class Transform
{
    public Transform parent;
    public Vector3 position, localPosition;
    public Quaternion rotation;
    public void SetParent(Transform parent) => this.parent = parent;
}

public struct Vector3
{
    public float x, y, z;
    public static readonly Vector3 zero, up = new() { y = 1 };
    public static Vector3 operator *(Vector3 vector, float factor) => new() { x = vector.x * factor, y = vector.y * factor, z = vector.z * factor };
}
public struct Quaternion;
public class AnimationCurve(Func<float, float> curve) { public float Evaluate(float time) => curve(time); }
public static class Time { public static float time; }
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
public class SerializeField : Attribute;
public class RangeAttribute(float min, float max) : Attribute;
public class RequireComponent(Type type) : Attribute;

// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
    public string name;
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public string tag;
    public Transform transform = new();
    public List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public static GameObject Find(string name)
    {
        return scene.Find(thing => thing.name == name);
    }

    public Component GetComponent(Type type)
    {
        return components.Find(type.IsInstanceOfType);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { name = name, gameObject = this, transform = transform };
        components.Add(component);
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform;

    public Component GetComponent(Type type)
    {
        return gameObject.GetComponent(type);
    }
}

public class MonoBehaviour : Component
{
}

public class Transform
{
    public Vector3 position, forward;
}

public class Camera : Component
{
    /// <summary>
    /// Ignores position and casts from the camera along its forward field. Unity's version aims the
    /// ray through the given viewport point.
    /// </summary>
    public Ray ViewportPointToRay(Vector3 position)
    {
        return new Ray(transform.position, transform.forward);
    }
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator -(Vector3 a, Vector3 b)
    {
        return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public static float Dot(Vector3 a, Vector3 b)
    {
        return a.x * b.x + a.y * b.y + a.z * b.z;
    }
}

public record struct Ray(Vector3 origin, Vector3 direction);

public struct RaycastHit
{
    public Collider collider;
}

public class Collider : Component
{
    public const float radius = 1;
}

public static class Physics
{
    /// <summary>
    /// Treats every object holding a Collider as a sphere of radius 1 at its position, unlike
    /// Unity, which tests the real collider shapes.
    /// </summary>
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
    {
        hitInfo = default;
        float length = MathF.Sqrt(Vector3.Dot(direction, direction));
        foreach (GameObject thing in GameObject.scene)
        {
            Vector3 toCentre = thing.transform.position - origin;
            float along = Vector3.Dot(toCentre, direction) / length;
            float outside = Vector3.Dot(toCentre, toCentre) - Collider.radius * Collider.radius;
            float distance = along - MathF.Sqrt(along * along - outside);
            if (thing.GetComponent(typeof(Collider)) is Collider collider && outside > 0 && along > 0 && distance <= maxDistance)
            {
                maxDistance = distance;
                hitInfo.collider = collider;
            }
        }
        return hitInfo.collider != null;
    }
}

public static class Mathf
{
    public const float Infinity = float.PositiveInfinity;
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}

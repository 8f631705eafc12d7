// Stands in for the Unity engine with only what SpawnObject and its example use.
using System.Collections.Generic;
using System.Numerics;

namespace UnityEngine;

public struct Quaternion
{
    public static Quaternion identity;
}

public class Object
{
    public string name;

    /// <summary>
    /// Ignores rotation, which Unity applies to the copy.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = Copy(original);
        copy.name = original.name + "(Clone)";
        copy.transform.position = position;
        return copy;
    }

    static GameObject Copy(GameObject original)
    {
        var copy = new GameObject(original.name);
        copy.GetComponent<Renderer>().material = original.GetComponent<Renderer>().material;
        foreach (var child in original.transform.children)
        {
            Copy(child.gameObject).transform.SetParent(copy.transform);
        }
        return copy;
    }
}

public class Material : Object
{
    public Material(string name)
    {
        this.name = name;
    }
}

public class Renderer
{
    public Material material;
}

public class MonoBehaviour : Object
{
}

public class Transform
{
    public GameObject gameObject;
    public Vector3 position;
    public Vector3 forward => Vector3.UnitZ;
    internal List<Transform> children = new();

    public Transform GetChild(int index)
    {
        return children[index];
    }

    public void SetParent(Transform parent)
    {
        parent.children.Add(this);
    }
}

public class GameObject : Object
{
    static List<GameObject> scene = new();
    public Transform transform = new();
    Renderer renderer = new();

    public GameObject(string name)
    {
        this.name = name;
        transform.gameObject = this;
        scene.Add(this);
    }

    /// <summary>
    /// Every object has a Renderer here, so this never gives null, unlike Unity for an object
    /// lacking one.
    /// </summary>
    public T GetComponent<T>() where T : Renderer
    {
        return (T)renderer;
    }

    public static GameObject Find(string name)
    {
        return scene.FindLast(found => found.name == name);
    }
}

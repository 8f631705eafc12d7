// Plays Unity's part: builds the scene, starts SpawnObject, presses the buttons in args.
using System;
using System.Numerics;
using System.Reflection;
using UnityEngine;

// Drives SpawnObject without the engine: builds a spawn point one unit up and Cube and Sphere
// shapes, calls the private Start, then treats each argument as a button. Spawn prints the newest
// clone's name, position and Mesh material, Cube or Sphere switches shape, and any other word
// becomes a colour material of that name.
var location = new GameObject("SpawnLocation");
location.transform.position = Vector3.UnitY;
var shape = Shape("Cube");
Shape("Sphere");
var spawner = new SpawnObject
{
    SpawnLocation = location,
    Cube = shape,
    Red = new Material("Red"),
    Red_Trans = new Material("Red_Trans"),
    Blue_Trans = new Material("Blue_Trans"),
    Green_Trans = new Material("Green_Trans")
};
typeof(SpawnObject).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(spawner, null);

foreach (var button in args)
{
    if (button == "Transparent")
    {
        spawner.ToggleTransparent();
    }
    else if (button == "Spawn")
    {
        spawner.SpawnObj();
        var copy = GameObject.Find(shape.name + "(Clone)");
        // Child 0 of child 0 is the Mesh that Shape builds.
        Console.WriteLine(copy.name + " at " + copy.transform.position + " in " + copy.transform.GetChild(0).GetChild(0).gameObject.GetComponent<Renderer>().material.name);
    }
    else if (button is "Cube" or "Sphere")
    {
        // Exact-name lookup skips clones, whose names end in (Clone).
        shape = GameObject.Find(button);
        spawner.ChangeShape(shape);
    }
    else
    {
        spawner.ChangeColor(new Material(button));
    }
}

static GameObject Shape(string name)
{
    var top = new GameObject(name);
    var model = new GameObject("Model");
    model.transform.SetParent(top.transform);
    new GameObject("Mesh").transform.SetParent(model.transform);
    return top;
}

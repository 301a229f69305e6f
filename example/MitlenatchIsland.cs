// The scene MitlenatchIsland as the example builds it, in place of the one made in the editor.
using System;
using System.Linq;
using UnityEngine;

public static class MitlenatchIsland
{
    /// <summary>
    /// Every script of the scene, then the Player and the Head, each with a collider.
    /// </summary>
    public static void Build()
    {
        foreach (var type in typeof(BlackberryChange).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))).OrderBy(t => t.Name))
        {
            Add(type);
        }
        new GameObject("Player") { tag = "Player" }.AddComponent<Collider>();
        new GameObject("Head") { tag = "Head" }.AddComponent<Collider>();
    }

    /// <summary>
    /// One object named after the script, with the script added, and one for each of its
    /// GameObject fields, named Script.field.
    /// </summary>
    public static void Add(Type script)
    {
        var added = new GameObject(script.Name).AddComponent(script);
        foreach (var field in script.GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            field.SetValue(added, new GameObject(script.Name + "." + field.Name));
        }
    }
}

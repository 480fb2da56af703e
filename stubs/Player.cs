// Stand-in for the Unity player: builds each screen's objects, starts its script and prints what it shows.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
    static void Main()
    {
        foreach (Text line in Load<Highscores, Text>(Enumerable.Range(0, 10).Select(i => "Canvas/" + i).ToArray()))
            Console.WriteLine(line.text + " " + line.color);
        Console.WriteLine("Main menu cover on: " + Load<PlayVid1, Image>("MainMenu/Canvas/blank")[0].enabled);
        Console.WriteLine("Final game cover on: " + Load<PlayVid3, Image>("blank")[0].enabled);
    }

    public static TPart[] Load<T, TPart>(params string[] paths) where T : MonoBehaviour, new() where TPart : Component, new()
    {
        GameObject root = new();
        var parts = paths.Select(path => path.Split('/').Aggregate(root.transform, (parent, name) => parent.Find(name) ?? (parent.children[name] = new GameObject().transform))
            .gameObject.AddComponent<TPart>()).ToArray();
        root.AddComponent<T>();
        // Start runs here, at once and on the same thread, as soon as the script is added; Unity
        // calls it itself before the first frame.
        root.SendMessage("Start");
        return parts;
    }
}

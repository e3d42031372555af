using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game through the player as a person would, and reads the state and the printed lines.
/// </summary>
public abstract class GameTest
{
    protected readonly StringWriter output = new StringWriter();

    protected GameTest()
    {
        Console.SetOut(output);
    }

    /// <summary>
    /// Starts the game at the scene (null: scene 0; "": goes on where it is) and plays the player's
    /// lines.
    /// </summary>
    protected static void Play(string scene, params string[] lines)
    {
        if (scene != "")
        {
            Player.Start(scene);
        }
        foreach (string line in lines)
        {
            Player.Do(line);
        }
    }

    protected static Scene Loaded => SceneManager.GetActiveScene();

    /// <summary>The object of that name, active or not.</summary>
    protected static GameObject Get(string name) => Engine.objects.FirstOrDefault(o => o.name == name) ?? GameObject.Find(name);

    protected static Vector3 At(string name) => Get(name).transform.localPosition;
}

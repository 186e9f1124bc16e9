// Test helpers: load a scene through the example's builders with fresh PlayerPrefs, act with the
// host's commands, and read what the scripts printed or left.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class World
{
	public static readonly List<string> Lines = new List<string>();

	static World()
	{
		Program.Register();
		Engine.Output = Lines.Add;
	}

	/// <summary>Clears PlayerPrefs, stores the given ints, and builds the scene.</summary>
	public static void Load(int scene, params (string key, int value)[] prefs)
	{
		PlayerPrefs.DeleteAll();
		foreach (var (key, value) in prefs)
		{
			PlayerPrefs.SetInt(key, value);
		}
		Time.timeScale = 1;
		Lines.Clear();
		Engine.LoadScene(scene);
	}

	public static Player Hero => Find<Player>();

	/// <summary>Scene 2 at this level, the hero walked in and standing at x 0 or a little past.</summary>
	public static void Play(int level, params (string key, int value)[] prefs)
	{
		Load(2, prefs.Append(("currenLevel", level)).ToArray());
		PlayerPrefs.SetFloat("effectsVolume", 1);
		Engine.Run(2.1f);
	}

	public static void Do(params string[] commands)
	{
		foreach (var command in commands)
		{
			Program.Execute(command);
		}
	}

	public static T Find<T>() where T : Object => Object.FindObjectOfType(typeof(T)) as T;

	/// <summary>The active enemies from the pools: kind 1 is named "y,z", kind 2 by a number, the others keep their prefab's name.</summary>
	public static GameObject[] Enemies()
	{
		return Engine.ActiveObjects().Where(go => go.name.Contains(",") || int.TryParse(go.name, out _) || go.name.StartsWith("Zombies") || go.name.StartsWith("Boss")).ToArray();
	}

	public static int Count(string line) => Lines.Count(l => l == line);
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the program afresh: an empty scene, a new data folder, Stuff in a new player's
/// state. The helpers build objects as a scene would hold them.
/// </summary>
public abstract class Scene
{
	// Stuff as a new player has it, copied before any test changes it (the runtime does not run a
	// type initializer a second time, so each start restores this copy).
	static readonly Dictionary<FieldInfo, object> newPlayer = typeof(Stuff)
		.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.ToDictionary(f => f, f => Copy(f.GetValue(null)));

	static object Copy(object value) => value is Array a ? a.Clone() : value;

	static void NewPlayer()
	{
		foreach (var field in newPlayer) field.Key.SetValue(null, Copy(field.Value));
	}

	protected Scene()
	{
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game_tests", Guid.NewGuid().ToString("N"));
		NewPlayer();
		Engine.Restart();
	}

	/// <summary>A fresh start of the program that keeps the saved data, as a player's next launch does.</summary>
	protected static void Relaunch()
	{
		NewPlayer();
		Engine.Restart();
	}

	protected static T Make<T>(string name, Transform parent = null) where T : Component
	{
		var go = new GameObject(name);
		go.transform.parent = parent;
		return go.AddComponent<T>();
	}

	protected static GameObject Make(string name, Transform parent = null)
	{
		var go = new GameObject(name);
		go.transform.parent = parent;
		return go;
	}

	protected static void Click(Component button) => button.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
}

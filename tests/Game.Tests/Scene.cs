using System;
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

	// Stuff as its type initializer left it (.NET runs a type initializer once only, also when invoked).
	static readonly (FieldInfo field, object value)[] new_player = typeof(Stuff).GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (f, f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null))).ToArray();

	static void NewPlayer()
	{
		foreach (var (field, value) in new_player) field.SetValue(null, value is Array a ? a.Clone() : value);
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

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
		Relaunch();
	}

	/// <summary>Stuff's fields as the program starts, taken before any test runs (a type initializer does not run twice).</summary>
	static readonly (FieldInfo field, object value)[] fresh =
		typeof(Stuff).GetFields(BindingFlags.Static | BindingFlags.Public).Select(f => (f, f.GetValue(null))).ToArray();

	/// <summary>A fresh start of the program that keeps the saved data, as a player's next launch does.</summary>
	protected static void Relaunch()
	{
		foreach (var (field, value) in fresh) field.SetValue(null, value is Array a ? a.Clone() : value);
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

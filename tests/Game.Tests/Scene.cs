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
		NewStuff();
		Engine.Restart();
	}

	/// <summary>
	/// Stuff as a new start holds it. Its static initializers run once per process (invoking the
	/// type initializer again does nothing), so each start puts back the values they gave.
	/// </summary>
	static readonly (FieldInfo field, object value)[] newStuff = typeof(Stuff).GetFields(BindingFlags.Static | BindingFlags.Public)
		.Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, Copy(f.GetValue(null)))).ToArray();

	static object Copy(object value) => value is Array a ? a.Clone() : value;

	static void NewStuff()
	{
		foreach (var (field, value) in newStuff) field.SetValue(null, Copy(value));
	}

	/// <summary>A fresh start of the program that keeps the saved data, as a player's next launch does.</summary>
	protected static void Relaunch()
	{
		NewStuff();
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

// The start: does the engine's part for the first scene. It builds the splash screen's objects as the
// scene holds them, runs frames until the title screen is requested, then builds the title screen.
using System;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Creates a named object holding a UILabel and hangs it under the given parent, so each label
	/// sits under the UI root as it does in the scene.
	/// </summary>
	static UILabel Label(string name, Transform parent)
	{
		var label = new GameObject(name).AddComponent<UILabel>();
		label.transform.parent = parent;
		return label;
	}

	/// <summary>
	/// A font object stands alone, with no parent.
	/// </summary>
	static UIFont Font(string name) => new GameObject(name).AddComponent<UIFont>();

	static int Main()
	{
		Engine.Restart();
		var root = new GameObject("UI Root").transform;
		new GameObject("_itemDB").AddComponent<_itemDB_init>();
		new GameObject("load_files").AddComponent<load_files_gamestart>();
		new GameObject("ads_init").AddComponent<ads_init_general>();
		var splash = new GameObject("localization").AddComponent<localization_splashscreen>();
		splash.presents = Label("presents", root);
		splash.loading = Label("loading", root);
		splash.english_font = Font("english_font");
		var bar = new GameObject("loadbar");
		bar.transform.parent = root;
		bar.AddComponent<loadbar_scale>();
		new GameObject("load_warmap").AddComponent<load_warmap>();
		new GameObject("music").AddComponent<dont_destroy>();

		while (Application.loadedLevelName == null && Time.time < 60f) Engine.RunFrames(1);
		// Frames run one at a time until some level is requested or 60 s of game time pass; either
		// way the run goes on and prints what the splash labels now hold.
		Console.WriteLine("splash: " + splash.presents.text + " / " + splash.loading.text);
		Console.WriteLine("level requested: " + Application.loadedLevelName + " at " + Time.time.ToString("F2") + " s");

		root = new GameObject("UI Root").transform;
		var title = new GameObject("localization").AddComponent<localization_titlescreen>();
		title.copyright = Label("copyright", root);
		title.loading = Label("loading", root);
		title.UPDATE_REQUIRED = Label("UPDATE_REQUIRED", root);
		title.PLEASE_UPDATE = Label("PLEASE_UPDATE", root);
		title.english_font = Font("english_font");
		// One frame lets the title component act on its labels before they are read.
		Engine.RunFrames(1);
		foreach (var label in new[] { title.copyright, title.loading, title.UPDATE_REQUIRED, title.PLEASE_UPDATE })
			Console.WriteLine("title " + label.name + ": " + label.text);
		Console.WriteLine("kept across the load: " + (GameObject.Find("music") != null));
		// Exit code 0 only when the requested level is "title_screen"; a timeout with no request,
		// or any other level, gives 1.
		return Application.loadedLevelName == "title_screen" ? 0 : 1;
	}
}

// Stand-in for the Unity engine's player loop: the scene's objects, Awake/Main/OnEnable/Start/Update, coroutines, Invoke, messages, Instantiate, Destroy and level loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The host's handle on the engine: Restart() is a fresh start of the program, RunFrames and
	/// RunSeconds run frames. Objects the host builds between frames get Awake on the next frame;
	/// objects made while a frame runs get Awake at once.
	/// </summary>
	public static class Engine
	{
		public static float frameTime = 1f / 30f;
		public static int starts;
		public static int frameCount;

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
		static readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static bool inFrame;
		static string pendingLevel;

		class InvokeEntry
		{
			public MonoBehaviour owner;
			public string method;
			public float at, repeat;
		}

		public static IEnumerable<GameObject> Objects => objects.Where(g => !g.destroyed).ToList();

		/// <summary>A fresh start of the program: an empty scene, time at 0, PlayerPrefs read back from their file.</summary>
		public static void Restart()
		{
			objects.Clear();
			pendingAwake.Clear();
			coroutines.Clear();
			invokes.Clear();
			destroys.Clear();
			pendingLevel = null;
			frameCount = 0;
			Time.Reset();
			Application.Reset();
			Input.Reset();
			Resources.Reset();
			Physics.Reset();
			Debug.Reset();
			PlayerPrefs.Load();
			starts++;
		}

		public static void RunFrames(int count)
		{
			for (int i = 0; i < count; i++) Frame();
		}

		/// <summary>Runs the frames that the given seconds of unscaled time take.</summary>
		public static void RunSeconds(float seconds) => RunFrames((int)Math.Ceiling(seconds / frameTime - 0.001));

		/// <summary>Makes a prefab: the object and its children leave the scene and are only copied by Instantiate.</summary>
		public static GameObject MakePrefab(GameObject prefab)
		{
			foreach (var g in Subtree(prefab))
			{
				objects.Remove(g);
				g.isAsset = true;
				foreach (var c in g.components) pendingAwake.Remove(c as MonoBehaviour);
			}
			return prefab;
		}

		static void Frame()
		{
			inFrame = true;
			try
			{
				frameCount++;
				Time.Advance(frameTime);
				foreach (var b in pendingAwake.ToList())
				{
					pendingAwake.Remove(b);
					Awaken(b);
				}
				foreach (var b in Behaviours())
					if (b.awoken && !b.started && Live(b))
					{
						b.started = true;
						if (Call(b, "Start", null) is IEnumerator routine) StartCoroutine(b, routine);
					}
				// Only Update runs each frame in this stub; FixedUpdate, LateUpdate and OnGUI are
				// never called, unlike Unity, which calls all three every frame, FixedUpdate at
				// its fixed time step.
				foreach (var b in Behaviours())
					if (b.started && Live(b)) Call(b, "Update", null);
				RunCoroutines();
				RunInvokes();
				Input.EndFrame();
				foreach (var d in destroys.ToList())
					if (d.at <= Time.time)
					{
						destroys.Remove(d);
						DestroyNow(d.obj);
					}
				if (pendingLevel != null) LoadPendingLevel();
			}
			finally
			{
				inFrame = false;
			}
		}

		static List<MonoBehaviour> Behaviours() =>
			objects.ToList().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

		static bool Live(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;

		internal static void Register(GameObject g) => objects.Add(g);

		internal static void Added(Component c)
		{
			if (c is not MonoBehaviour b || c.gameObject.isAsset) return;
			if (inFrame) Awaken(b);
			else pendingAwake.Add(b);
		}

		static void Awaken(MonoBehaviour b)
		{
			if (b.awoken || b.destroyed || !b.gameObject.activeInHierarchy) return;
			b.awoken = true;
			Call(b, "Awake", null);
			Call(b, "Main", null);
			if (b.enabled) Call(b, "OnEnable", null);
		}

		internal static void ActivityChanged(List<GameObject> before, List<GameObject> after)
		{
			foreach (var g in after.Except(before))
				foreach (var b in g.components.OfType<MonoBehaviour>().ToList())
				{
					if (!b.awoken)
					{
						if (inFrame) Awaken(b);
						else if (!pendingAwake.Contains(b) && !g.isAsset) pendingAwake.Add(b);
					}
					else if (b.enabled) Call(b, "OnEnable", null);
				}
			foreach (var g in before.Except(after))
				foreach (var b in g.components.OfType<MonoBehaviour>().ToList())
				{
					coroutines.RemoveAll(c => c.owner == b);
					if (b.awoken && b.enabled) Call(b, "OnDisable", null);
				}
		}

		internal static void EnabledChanged(Behaviour behaviour)
		{
			if (behaviour is MonoBehaviour b && b.awoken && b.gameObject.activeInHierarchy)
				Call(b, b.enabled ? "OnEnable" : "OnDisable", null);
		}

		internal static List<GameObject> Subtree(GameObject g)
		{
			var list = new List<GameObject> { g };
			foreach (var c in g.transform.children.ToList()) list.AddRange(Subtree(c.gameObject));
			return list;
		}

		internal static List<GameObject> Ancestry(GameObject g)
		{
			var list = new List<GameObject>();
			for (var t = g.transform; t != null; t = t.parent) list.Add(t.gameObject);
			return list;
		}

		/// <summary>By name among active objects, or by a path of names ("a/b/c"; "/a/..." starts at a root).</summary>
		internal static GameObject Find(string name)
		{
			var parts = name.Split('/');
			bool fromRoot = name.StartsWith("/");
			if (fromRoot) parts = parts.Skip(1).ToArray();
			foreach (var g in objects)
			{
				if (g.destroyed || !g.activeInHierarchy || g.name != parts[parts.Length - 1]) continue;
				var t = g.transform;
				int i = parts.Length - 2;
				for (; i >= 0; i--)
				{
					t = t.parent;
					if (t == null || t.gameObject.name != parts[i]) break;
				}
				if (i < 0 && (!fromRoot || t.parent == null)) return g;
			}
			return null;
		}

		static MethodInfo Method(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out var found)) return found;
			for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == name && m.GetParameters().Length <= 1)
					.OrderBy(m => m.GetParameters().Length).FirstOrDefault();
				if (found != null) break;
			}
			return methods[(type, name)] = found;
		}

		/// <summary>Calls a message on a script by reflection; an exception is logged, as Unity does, and the frame goes on.</summary>
		static object Call(MonoBehaviour b, string name, object value)
		{
			var m = Method(b.GetType(), name);
			if (m == null) return null;
			try
			{
				return m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
				return null;
			}
			catch (ArgumentException e)
			{
				Debug.LogException(e);
				return null;
			}
		}

		internal static void Send(IEnumerable<GameObject> targets, string name, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (var g in targets.ToList())
				foreach (var b in g.components.OfType<MonoBehaviour>().Where(b => !b.destroyed).ToList())
					if (Method(b.GetType(), name) != null)
					{
						received = true;
						if (Call(b, name, value) is IEnumerator routine) StartCoroutine(b, routine);
					}
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + name + " has no receiver!");
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var c = new Coroutine { owner = owner, routine = routine };
			Step(c);
			if (!c.done) coroutines.Add(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			c.frame = frameCount;
			c.waitOn = null;
			c.resumeAt = 0;
			try
			{
				if (!c.routine.MoveNext())
				{
					c.done = true;
					return;
				}
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				c.done = true;
				return;
			}
			switch (c.routine.Current)
			{
				case WaitForSeconds w: c.resumeAt = Time.time + w.seconds; break;
				case Coroutine child: c.waitOn = child; break;
				case IEnumerator nested: c.waitOn = StartCoroutine(c.owner, nested); break;
				case WWW www: c.waitOn = www; break;
			}
		}

		static void RunCoroutines()
		{
			foreach (var c in coroutines.ToList())
			{
				if (c.done) continue;
				if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy)
				{
					c.done = true;
					continue;
				}
				bool ready = c.frame < frameCount && Time.time >= c.resumeAt && c.waitOn switch
				{
					Coroutine child => child.done,
					WWW www => www.isDone,
					_ => true,
				};
				if (ready) Step(c);
			}
			coroutines.RemoveAll(c => c.done);
		}

		internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat) =>
			invokes.Add(new InvokeEntry { owner = owner, method = method, at = Time.time + time, repeat = repeat });

		static void RunInvokes()
		{
			foreach (var i in invokes.ToList())
			{
				if (i.owner.destroyed)
				{
					invokes.Remove(i);
					continue;
				}
				if (Time.time < i.at) continue;
				if (i.repeat < 0) invokes.Remove(i);
				else i.at += Math.Max(i.repeat, frameTime);
				// A method name the script lacks is skipped without a word here, while Unity logs
				// an error that the invoked method couldn't be called.
				Call(i.owner, i.method, null);
			}
		}

		internal static void Destroy(Object obj, float t)
		{
			if (obj) destroys.Add((obj, Time.time + t));
		}

		static void DestroyNow(Object obj)
		{
			if (!obj) return;
			if (obj is GameObject g)
			{
				foreach (var o in Subtree(g))
				{
					foreach (var c in o.components.ToList()) DestroyNow(c);
					o.destroyed = true;
					objects.Remove(o);
				}
				g.transform.parent = null;
				return;
			}
			if (obj is MonoBehaviour b)
			{
				// A destroyed script gets OnDisable but never OnDestroy in this stub, unlike
				// Unity, which sends OnDestroy to each script it destroys.
				if (b.awoken && Live(b)) Call(b, "OnDisable", null);
				coroutines.RemoveAll(c => c.owner == b);
			}
			obj.destroyed = true;
			if (obj is Component comp && !(obj is Transform)) comp.gameObject.components.Remove(comp);
		}

		internal static void Keep(Object obj)
		{
			var g = obj as GameObject ?? (obj as Component)?.gameObject;
			if (g != null) g.transform.root.gameObject.kept = true;
		}

		internal static void LoadLevel(string name)
		{
			pendingLevel = name;
			if (!inFrame) LoadPendingLevel();
		}

		static void LoadPendingLevel()
		{
			pendingLevel = null;
			// Loading a level here only destroys the root objects not kept by DontDestroyOnLoad
			// and drops their invokes; no scene named by the level is built, unlike Unity, which
			// fills the new scene with that level's objects.
			foreach (var g in objects.Where(g => g.transform.parent == null && !g.kept).ToList()) DestroyNow(g);
			invokes.RemoveAll(i => i.owner.destroyed);
		}

		internal static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (original is Component comp)
			{
				var copy = (GameObject)Instantiate(comp.gameObject, position, rotation);
				return copy.GetComponent(comp.GetType());
			}
			if (original is not GameObject prefab) return original.CloneShallow();
			var map = new Dictionary<Object, Object>();
			var root = CloneTree(prefab, null, map);
			root.name = prefab.name + "(Clone)";
			root.transform.localPosition = position;
			root.transform.localRotation = rotation;
			var added = map.Values.OfType<Component>().Where(c => !(c is Transform)).ToList();
			foreach (var c in added) Remap(c, map);
			foreach (var c in added) Added(c);
			return root;
		}

		static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var g = new GameObject(source.name) { tag = source.tag, layer = source.layer };
			g.activeSelfField = source.activeSelfField;
			map[source] = g;
			map[source.transform] = g.transform;
			g.transform.parent = parent;
			g.transform.localPosition = source.transform.localPosition;
			g.transform.localRotation = source.transform.localRotation;
			g.transform.localScale = source.transform.localScale;
			foreach (var c in source.components.Where(c => !(c is Transform) && !c.destroyed))
			{
				// The copy takes every field of the script, private and non-serialized ones too,
				// whereas Unity's Instantiate copies only serialized fields and leaves the others
				// at their initial values.
				var copy = (Component)c.CloneShallow();
				copy.gameObject = g;
				if (copy is MonoBehaviour b) b.awoken = b.started = false;
				g.components.Add(copy);
				map[c] = copy;
			}
			foreach (var child in source.transform.children.ToList()) CloneTree(child.gameObject, g.transform, map);
			return g;
		}

		/// <summary>Points a copied script's fields at the copies of the objects it referred to, as Unity does.</summary>
		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (var t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					var v = f.GetValue(c);
					if (v is Object o && map.TryGetValue(o, out var copy)) f.SetValue(c, copy);
					else if (v is Array a && !f.IsInitOnly)
					{
						var arr = (Array)a.Clone();
						for (int i = 0; i < arr.Length; i++)
							if (arr.GetValue(i) is Object e && map.TryGetValue(e, out var ec)) arr.SetValue(ec, i);
						f.SetValue(c, arr);
					}
				}
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object waitOn;
		internal float resumeAt;
		internal int frame;
		internal bool done;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}
}

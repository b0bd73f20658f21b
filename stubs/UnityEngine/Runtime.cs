// Stand-in for the Unity engine's static services: Time, Application, PlayerPrefs, Resources, Screen, Input, Debug, Physics, WWW.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; private set; }

		public static float deltaTime { get; private set; }

		public static float timeScale = 1f;

		internal static void Reset()
		{
			time = deltaTime = 0f;
			timeScale = 1f;
		}

		internal static void Advance(float frame)
		{
			deltaTime = frame * timeScale;
			time += deltaTime;
		}
	}

	public static class Application
	{
		/// <summary>Where PlayerPrefs and saves are kept: the setting PERSISTENT_DATA_PATH, else a folder under the user's data.</summary>
		public static string persistentDataPath = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH")
			?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "war_shooter");

		/// <summary>
		/// Language and reachability are plain fields that code may assign, unlike Unity, where
		/// both are read-only and report the device.
		/// </summary>
		public static SystemLanguage systemLanguage = SystemLanguage.English;

		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

		/// <summary>The last level requested through LoadLevel.</summary>
		public static string loadedLevelName { get; private set; }

		public static readonly List<string> openedURLs = new List<string>();

		public static bool quitRequested { get; private set; }

		internal static void Reset()
		{
			loadedLevelName = null;
			openedURLs.Clear();
			quitRequested = false;
		}

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Engine.LoadLevel(name);
		}

		/// <summary>
		/// Only records the URL, unlike Unity, which hands it to the system to open.
		/// </summary>
		public static void OpenURL(string url) => openedURLs.Add(url);

		/// <summary>
		/// Only sets a flag, unlike Unity, which stops the running player.
		/// </summary>
		public static void Quit() => quitRequested = true;
	}

	/// <summary>Kept in the file PlayerPrefs.txt under Application.persistentDataPath, written at each change.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

		internal static void Load()
		{
			values.Clear();
			if (!File.Exists(FilePath)) return;
			foreach (var line in File.ReadAllLines(FilePath))
			{
				var p = line.Split('\t', 3);
				if (p.Length < 3) continue;
				var v = Uri.UnescapeDataString(p[2]);
				values[Uri.UnescapeDataString(p[1])] = p[0] switch
				{
					"i" => int.Parse(v, CultureInfo.InvariantCulture),
					"f" => float.Parse(v, CultureInfo.InvariantCulture),
					_ => v,
				};
			}
		}

		static void Set(string key, object value)
		{
			values[key] = value;
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(FilePath, values.Select(kv =>
				(kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + Uri.EscapeDataString(kv.Key) + "\t" +
				Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture))));
		}

		public static bool HasKey(string key) => values.ContainsKey(key);

		public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;

		public static float GetFloat(string key) => values.TryGetValue(key, out var v) && v is float f ? f : 0f;

		public static string GetString(string key) => values.TryGetValue(key, out var v) && v is string s ? s : "";

		public static void SetInt(string key, int value) => Set(key, value);

		public static void SetFloat(string key, float value) => Set(key, value);

		public static void SetString(string key, string value) => Set(key, value);
	}

	/// <summary>Engine assets are not here: the host or a test registers the objects a path stands for.</summary>
	public static class Resources
	{
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

		internal static void Reset() => assets.Clear();

		public static void Register(string path, Object asset)
		{
			if (asset is GameObject g) Engine.MakePrefab(g);
			assets[path] = asset;
		}

		public static Object Load(string path) => assets.TryGetValue(path, out var a) ? a : null;
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 800;
		public static float dpi = 320f;
		public static Resolution[] resolutions = { new Resolution { width = 1280, height = 800 } };
	}

	public struct Resolution
	{
		public int width;
		public int height;
	}

	public static class Input
	{
		static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

		/// <summary>The host presses a key: GetKeyDown answers true for it during the next frame.</summary>
		public static void PressKey(KeyCode key) => down.Add(key);

		public static bool GetKeyDown(KeyCode key) => down.Contains(key);

		internal static void EndFrame() => down.Clear();

		internal static void Reset() => down.Clear();
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27,
	}

	public static class Debug
	{
		/// <summary>Everything logged since the last start, in order.</summary>
		public static readonly List<string> messages = new List<string>();

		internal static void Reset() => messages.Clear();

		public static void Log(object message) => messages.Add(Convert.ToString(message, CultureInfo.InvariantCulture));

		public static void LogError(object message)
		{
			// The text gets an "Error: " prefix and also goes to standard error, unlike Unity,
			// which keeps the message unchanged and marks its log type instead.
			messages.Add("Error: " + message);
			Console.Error.WriteLine("Error: " + message);
		}

		internal static void LogException(Exception e) => LogError(e);
	}

	public struct RaycastHit
	{
		public Transform transform;
		public Collider collider;
		public Vector3 point;
		public float distance;
	}

	public static class Physics
	{
		internal static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();

		internal static void Reset() => ignored.Clear();

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
		{
			var pair = (Math.Min(layer1, layer2), Math.Max(layer1, layer2));
			if (ignore) ignored.Add(pair);
			else ignored.Remove(pair);
		}

		/// <summary>The nearest enabled collider's box on the ray, each box its size times the object's scale about its position.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			// Layers are not filtered and every collider is tested as its scaled box, unlike
			// Unity, which tests each collider's own shape and by default skips the Ignore Raycast
			// layer.
			hitInfo = default;
			float best = float.MaxValue;
			foreach (var g in Engine.Objects.Where(g => g.activeInHierarchy))
				foreach (var c in g.components.OfType<Collider>().Where(c => c.enabled))
				{
					var scale = g.transform.lossyScale;
					var centre = g.transform.position + Vector3.Scale(c.center, scale);
					var half = Vector3.Scale(c.size, scale) * 0.5f;
					if (Slab(origin, direction, centre, half, out float t) && t < best)
					{
						best = t;
						hitInfo = new RaycastHit { transform = g.transform, collider = c, point = origin + direction * t, distance = t };
					}
				}
			return best < float.MaxValue;
		}

		static bool Slab(Vector3 o, Vector3 d, Vector3 centre, Vector3 half, out float t)
		{
			float near = 0f, far = float.MaxValue;
			float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, cs = { centre.x, centre.y, centre.z };
			float[] hs = { Math.Abs(half.x), Math.Abs(half.y), Math.Abs(half.z) };
			t = 0f;
			for (int i = 0; i < 3; i++)
			{
				float lo = cs[i] - hs[i], hi = cs[i] + hs[i];
				if (Math.Abs(ds[i]) < 1e-9f)
				{
					if (os[i] < lo || os[i] > hi) return false;
					continue;
				}
				float t1 = (lo - os[i]) / ds[i], t2 = (hi - os[i]) / ds[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) return false;
			}
			// A ray that starts inside a box hits it at distance 0 here, unlike Unity, which does
			// not report colliders that contain the ray's origin.
			t = near;
			return true;
		}
	}

	/// <summary>A real HTTP GET. The setting WWW_SERVER (or WWW.server) sends every request to that server instead of the one the URL names, keeping the path.</summary>
	public class WWW
	{
		static readonly HttpClient http = new HttpClient();

		public static string server = Environment.GetEnvironmentVariable("WWW_SERVER");

		readonly Task<byte[]> task;

		public WWW(string url)
		{
			this.url = url;
			if (!string.IsNullOrEmpty(server)) url = server.TrimEnd('/') + new Uri(url).PathAndQuery;
			task = http.GetByteArrayAsync(url);
		}

		public string url { get; }

		public bool isDone => task.IsCompleted;

		public string error => task.IsFaulted ? task.Exception.InnerException.Message : null;

		public byte[] bytes => task.IsCompletedSuccessfully ? task.Result : new byte[0];

		public string text => Encoding.UTF8.GetString(bytes);

		public Texture2D texture => new Texture2D { bytes = bytes };
	}

	public enum SendMessageOptions
	{
		RequireReceiver,
		DontRequireReceiver,
	}

	public enum Space
	{
		World,
		Self,
	}

	public enum SystemLanguage
	{
		Chinese,
		English,
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork,
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute
	{
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>Only the namespace is used by the scripts.</summary>
	public static class SceneManager
	{
	}
}

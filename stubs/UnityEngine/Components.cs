// Stand-in for the Unity engine's built-in components and assets; sound, animation, particles and rendering only record their state.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1f;
		public float volume = 1f;

		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;

		public void Stop() => isPlaying = false;
	}

	public class Animation : Behaviour
	{
		/// <summary>The clips played, in order; "" for the default clip.</summary>
		public readonly List<string> played = new List<string>();

		public bool Play() => Play("");

		public bool Play(string animation)
		{
			played.Add(animation);
			return true;
		}
	}

	public class Material : Object
	{
		public readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

		public void SetColor(string propertyName, Color color) => colors[propertyName] = color;
	}

	public class Renderer : Component
	{
		Material materialField;

		public bool enabled = true;

		public Material material => materialField ??= new Material();
	}

	public class Texture2D : Object
	{
		public byte[] bytes = new byte[0];
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public float orthographicSize = 5f;
	}

	/// <summary>A box: size about the object's position, moved by center, both scaled with the object.</summary>
	public class Collider : Component
	{
		public bool enabled = true;
		public Vector3 center;
		public Vector3 size = new Vector3(1f, 1f, 1f);
	}

	public class CharacterController : Collider
	{
		public Vector3 velocity;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;

		public void AddForce(Vector3 force) => velocity = velocity + force;

		public void AddForce(float x, float y, float z) => AddForce(new Vector3(x, y, z));

		public void AddTorque(float x, float y, float z) => angularVelocity = angularVelocity + new Vector3(x, y, z);
	}

	public class Collision
	{
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public class GUIText : Behaviour
	{
		public string text;
	}
}

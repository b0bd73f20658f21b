// Stand-in for the Unity engine's object model: Object, GameObject, Component, Transform, Behaviour, MonoBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = !a, bNull = !b;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		public override bool Equals(object o) => o is Object other ? this == other : o == null && !this;

		public override int GetHashCode() => base.GetHashCode();

		public override string ToString() => name + " (" + GetType().Name + ")";

		public static void Destroy(Object obj) => Engine.Destroy(obj, 0f);

		public static void Destroy(Object obj, float t) => Engine.Destroy(obj, t);

		public static void DestroyObject(Object obj) => Engine.Destroy(obj, 0f);

		public static void DontDestroyOnLoad(Object obj) => Engine.Keep(obj);

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) =>
			Engine.Instantiate(original, position, rotation);

		internal Object CloneShallow() => (Object)MemberwiseClone();
	}

	public sealed class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool activeSelfField = true;
		internal bool kept, isAsset;

		public string tag = "Untagged";

		public int layer;

		public Transform transform { get; internal set; }

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.Register(this);
		}

		public bool activeSelf => activeSelfField;

		public bool activeInHierarchy => activeSelfField && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public Animation animation => GetComponent<Animation>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Camera camera => GetComponent<Camera>();
		public Renderer renderer => GetComponent<Renderer>();

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			Engine.Added(c);
			return c;
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		public void SetActive(bool value)
		{
			if (activeSelfField == value) return;
			var before = Engine.Subtree(this).Where(g => g.activeInHierarchy).ToList();
			activeSelfField = value;
			Engine.ActivityChanged(before, Engine.Subtree(this).Where(g => g.activeInHierarchy).ToList());
		}

		public void SetActiveRecursively(bool state)
		{
			var before = Engine.Subtree(this).Where(g => g.activeInHierarchy).ToList();
			foreach (var g in Engine.Subtree(this)) g.activeSelfField = state;
			Engine.ActivityChanged(before, Engine.Subtree(this).Where(g => g.activeInHierarchy).ToList());
		}

		public static GameObject Find(string name) => Engine.Find(name);

		/// <summary>
		/// A tag that no object carries gives null in this stub, unlike Unity, which throws when
		/// the tag is not defined in its tag list.
		/// </summary>
		public static GameObject FindWithTag(string tag) => Engine.Objects.FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);

		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Objects.Where(g => g.activeInHierarchy && g.tag == tag).ToArray();

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			Engine.Send(new[] { this }, methodName, value, options);

		public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			Engine.Send(Engine.Subtree(this).Where(g => g.activeInHierarchy), methodName, value, options);

		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			Engine.Send(Engine.Ancestry(this), methodName, value, options);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public string tag => gameObject.tag;

		public AudioSource audio => GetComponent<AudioSource>();
		public Collider collider => GetComponent<Collider>();
		public GUIText guiText => GetComponent<GUIText>();
		public Renderer renderer => GetComponent<Renderer>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();

		public Component GetComponent(Type type) => gameObject.GetComponent(type);

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		public Component GetComponentInChildren(Type type) =>
			Engine.Subtree(gameObject).Where(g => g.activeInHierarchy).Select(g => g.GetComponent(type)).FirstOrDefault(c => c != null);

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			gameObject.SendMessage(methodName, value, options);

		public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			gameObject.BroadcastMessage(methodName, value, options);

		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			gameObject.SendMessageUpwards(methodName, value, options);
	}

	public class Transform : Component
	{
		Transform parentField;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent
		{
			get => parentField;
			set
			{
				// Changing parent keeps localPosition, localRotation and localScale as they are,
				// so the object's world placement moves, unlike Unity's parent setter, which keeps
				// the world position, rotation and scale.
				parentField?.children.Remove(this);
				parentField = value;
				value?.children.Add(this);
			}
		}

		public Transform root => parentField == null ? this : parentField.root;

		public Vector3 position
		{
			// World position here is only the parent's position plus localPosition, so a parent's
			// rotation and scale never move the child, unlike Unity, which rotates and scales
			// localPosition by every ancestor.
			get => parentField == null ? localPosition : parentField.position + localPosition;
			set => localPosition = parentField == null ? value : value - parentField.position;
		}

		public Quaternion rotation
		{
			get => parentField == null ? localRotation : parentField.rotation * localRotation;
			set => localRotation = parentField == null ? value : Quaternion.Inverse(parentField.rotation) * value;
		}

		public Vector3 localEulerAngles
		{
			get => localRotation.eulerAngles;
			set => localRotation = Quaternion.Euler(value.x, value.y, value.z);
		}

		public Vector3 forward => rotation * Vector3.forward;

		internal Vector3 lossyScale => parentField == null ? localScale : Vector3.Scale(parentField.lossyScale, localScale);

		/// <summary>Finds a descendant by a relative path of names ("a/b").</summary>
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (var part in path.Split('/'))
			{
				t = t.children.FirstOrDefault(c => c.gameObject.name == part && !c.destroyed);
				if (t == null) return null;
			}
			return t;
		}

		public void DetachChildren()
		{
			foreach (var c in children.ToList()) c.parent = null;
		}

		public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);

		public void Translate(float x, float y, float z, Space relativeTo)
		{
			var d = new Vector3(x, y, z);
			position = position + (relativeTo == Space.Self ? rotation * d : d);
		}
	}

	public class Behaviour : Component
	{
		bool enabledField = true;

		public bool enabled
		{
			get => enabledField;
			set
			{
				if (enabledField == value) return;
				enabledField = value;
				Engine.EnabledChanged(this);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public static void print(object message) => Debug.Log(message);

		public void Invoke(string methodName, float time) => Engine.AddInvoke(this, methodName, time, -1f);

		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.AddInvoke(this, methodName, time, repeatRate);

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
	}
}

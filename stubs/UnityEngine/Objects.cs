// Stand-in of the Unity engine's objects and components (not Unity itself): only the members the
// scripts, the tests and the example call, doing for them what Unity does.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		bool destroyed;

		// A destroyed object, or a component of a destroyed GameObject, reads as null.
		internal virtual bool alive => !destroyed;

		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
		}

		static bool IsNull(Object obj) => ReferenceEquals(obj, null) || !obj.alive;

		public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object other) => other is Object obj && this == obj;
		public override int GetHashCode() => base.GetHashCode();
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		bool active = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform { get; }
		public bool activeSelf => active;

		public void SetActive(bool value)
		{
			active = value;
		}

		// inspector: the values that Unity's scene sets on the component before its Awake.
		public T AddComponent<T>(System.Action<T> inspector = null) where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			inspector?.Invoke(component);
			Engine.Send(component, "Awake");
			Engine.Send(component, "Main");
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		internal override bool alive => base.alive && gameObject.alive;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Transform : Component
	{
		public Vector3 position;
		Vector3 right = new Vector3(1, 0, 0), up = new Vector3(0, 1, 0), forward = Vector3.forward;

		// Turns the forward axis toward the point, the up axis staying toward the world's up.
		public void LookAt(Vector3 worldPosition)
		{
			forward = (worldPosition - position).normalized;
			right = Vector3.Cross(new Vector3(0, 1, 0), forward).normalized;
			up = Vector3.Cross(forward, right);
		}

		// Moves along the transform's own axes, as Unity's default Space.Self.
		public void Translate(Vector3 translation)
		{
			position += right * translation.x + up * translation.y + forward * translation.z;
		}
	}

	public class Light : Behaviour
	{
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
	}
}

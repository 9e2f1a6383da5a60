// Stand-in for Unity's object model (Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform): state and the engine's rules the scripts rely on, with no renderer or physics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using StandIn;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		internal virtual bool Dead => destroyed;

		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.Dead;

		public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : ReferenceEquals(a, b);

		public static bool operator !=(Object a, Object b) => !(a == b);

		public static implicit operator bool(Object o) => !IsNull(o);

		public override bool Equals(object o) => base.Equals(o);

		public override int GetHashCode() => base.GetHashCode();

		internal static GameObject Owner(Object o) => o as GameObject ?? (o as Component)?.gameObject;

		/// <summary>Removes the object's game object at the end of the frame; a Transform is refused, as in Unity.</summary>
		public static void Destroy(Object o)
		{
			if (o is Transform) Console.WriteLine("Can't destroy Transform component of '" + o.name + "'. Destroying the transform component is not allowed.");
			else if (o) Host.doomed.Add(Owner(o));
		}

		public static void DontDestroyOnLoad(Object o)
		{
			if (o) Owner(o).kept = true;
		}

		/// <summary>
		/// Copies the object with its components and their field values into the scene, and returns
		/// the copy's GameObject or component, as the original was given.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = Owner(original);
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, layer = source.layer, active = source.active };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component part in source.components.Skip(1))
			{
				var made = (Component)Activator.CreateInstance(part.GetType());
				for (Type t = part.GetType(); t != typeof(Component); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						f.SetValue(made, f.GetValue(part));
				}
				copy.Attach(made, false);
			}
			foreach (MonoBehaviour script in copy.components.OfType<MonoBehaviour>()) Host.Awaken(script);
			return original is GameObject ? copy : copy.components[source.components.IndexOf((Component)original)];
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		internal bool kept;

		public bool active = true;

		public string tag = "Untagged";

		public int layer;

		/// <summary>A new object belongs to the loaded scene.</summary>
		public GameObject(string name)
		{
			this.name = name;
			Attach(new Transform(), false);
			Host.objects.Add(this);
		}

		public Transform transform => (Transform)components[0];

		public GameObject gameObject => this;

		public Rigidbody rigidbody => GetComponent<Rigidbody>();

		public Light light => GetComponent<Light>();

		public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();

		public Animation animation => GetComponent<Animation>();

		/// <summary>The first active scene object of that name, else null.</summary>
		public static GameObject Find(string name) => Host.objects.FirstOrDefault(o => o.active && o.name == name);

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		public Component AddComponent(Type type) => Attach((Component)Activator.CreateInstance(type), true);

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		internal Component Attach(Component part, bool awaken)
		{
			part.owner = this;
			components.Add(part);
			if (awaken && part is MonoBehaviour script && Host.objects.Contains(this)) Host.Awaken(script);
			return part;
		}

		public bool CompareTag(string tag) => this.tag == tag;

		/// <summary>Sets this object and every object below it through transform.parent.</summary>
		public void SetActiveRecursively(bool state)
		{
			active = state;
			foreach (GameObject child in Host.objects.Where(o => ReferenceEquals(o.transform.parent, transform)).ToList())
				child.SetActiveRecursively(state);
		}

		public void SendMessage(string methodName, object value) => Host.Send(this, methodName, value);
	}

	public class Component : Object
	{
		internal GameObject owner;

		internal bool started;

		internal override bool Dead => owner.destroyed;

		public override string name { get => owner.name; set => owner.name = value; }

		/// <summary>As in Unity, reaching the object of a destroyed component throws.</summary>
		public GameObject gameObject => Dead ? throw new MissingReferenceException() : owner;

		public Transform transform => owner.transform;

		public Rigidbody rigidbody => owner.rigidbody;

		public Light light => owner.light;

		public ParticleEmitter particleEmitter => owner.particleEmitter;

		public Animation animation => owner.animation;

		public bool CompareTag(string tag) => owner.CompareTag(tag);

		public Component GetComponent(Type type) => owner.GetComponent(type);
	}

	public class MissingReferenceException : Exception
	{
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message) => Console.WriteLine(message);
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Quaternion rotation = Quaternion.identity;

		public Transform parent;

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate(float x, float y, float z) => position = position + rotation * new Vector3(x, y, z);

		/// <summary>Turns by Euler degrees about the object's own axes.</summary>
		public void Rotate(float xAngle, float yAngle, float zAngle) => rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);

		public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);
	}
}

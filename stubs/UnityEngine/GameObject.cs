// Stand-in for Unity's UnityEngine.GameObject: name, tag, layer, the old `active` flag (effective
// only while every parent is active), components and messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		internal bool self = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { owner = this };
			components.Add(transform);
			Engine.objects.Add(this);
			if (Engine.building)
			{
				Engine.pendingWake.Add(this);
			}
		}

		public Transform transform { get; }
		public GameObject gameObject => this;
		public AudioSource audio => GetComponent(typeof(AudioSource)) as AudioSource;
		public Rigidbody rigidbody => GetComponent(typeof(Rigidbody)) as Rigidbody;
		public Collider collider => GetComponent(typeof(Collider)) as Collider;

		public bool activeInHierarchy => self && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public bool active
		{
			get => self;
			set
			{
				if (self == value)
				{
					return;
				}
				var before = new List<(GameObject, bool)>();
				foreach (var go in transform.Subtree())
				{
					before.Add((go, go.activeInHierarchy));
				}
				self = value;
				// While a scene is built or copied, no Awake, OnEnable or OnDisable is sent from
				// here, while Unity sends them as soon as the flag changes.
				if (Engine.building || Engine.copying)
				{
					return;
				}
				foreach (var (go, was) in before)
				{
					if (go.activeInHierarchy != was)
					{
						Engine.SetActive(go, !was);
					}
				}
			}
		}

		public Component GetComponent(Type type)
		{
			foreach (var c in components)
			{
				if (type.IsInstanceOfType(c) && c)
				{
					return c;
				}
			}
			return null;
		}

		public T GetComponent<T>() where T : Component => GetComponent(typeof(T)) as T;

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.owner = this;
			components.Add(c);
			if (c is MonoBehaviour script && !Engine.building && !Engine.copying && activeInHierarchy)
			{
				Engine.Wake(script);
			}
			return c;
		}

		public T AddComponent<T>() where T : Component => AddComponent(typeof(T)) as T;

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			Engine.Send(this, methodName, value, options, false);
		}

		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			Engine.Send(this, methodName, value, options, true);
		}

		public static GameObject Find(string name)
		{
			// A name containing '/' is compared whole here, while Unity treats it as a path
			// through the hierarchy.
			return Engine.objects.Find(go => go.name == name && go.activeInHierarchy);
		}
	}
}

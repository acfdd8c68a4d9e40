// Stand-in for the Unity engine's objects and components: not the engine, only what the game's
// scripts and the host call. Positions are world positions; a parent does not carry its children.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>Copies a GameObject with its children and components; fields that referred
		/// inside the original point at the copies.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// The original is cast straight to GameObject, so cloning a lone component throws
			// here, where Unity would copy it.
			var source = (GameObject)original;
			var map = new Dictionary<object, object>();
			GameObject copy = Copy(source, null, position - source.transform.position, map);
			copy.name += "(Clone)";
			// Only the root takes the new rotation. Children are shifted but not turned, unlike
			// Unity, where they turn with the root.
			copy.transform.rotation = rotation;
			foreach (var script in map.Values)
				if (script is MonoBehaviour)
					foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
						if (field.DeclaringType.Assembly != typeof(Object).Assembly)
							field.SetValue(script, Remap(field.GetValue(script), map));
			Engine.Wake(copy);
			return copy;
		}

		static GameObject Copy(GameObject source, Transform parent, Vector3 shift, Dictionary<object, object> map)
		{
			var copy = new GameObject(source.name) { tag = source.tag, activeSelf = source.activeSelf };
			copy.transform.position = source.transform.position + shift;
			copy.transform.rotation = source.transform.rotation;
			if (parent != null) copy.transform.parent = parent;
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach (var component in source.components)
				if (!(component is Transform))
				{
					Component clone = component.Clone();
					clone.gameObject = copy;
					copy.components.Add(clone);
					map[component] = clone;
				}
			foreach (var child in source.transform.children.ToArray())
				Copy(child.gameObject, copy.transform, shift, map);
			return copy;
		}

		static object Remap(object value, Dictionary<object, object> map)
		{
			if (value is Object[] array)
			{
				var copy = (Object[])array.Clone();
				for (int i = 0; i < copy.Length; i++) copy[i] = (Object)Remap(copy[i], map);
				return copy;
			}
			return value != null && map.TryGetValue(value, out object copied) ? copied : value;
		}

		public static void Destroy(Object obj)
		{
			// Detaches the object at once and does nothing for a component. Unity waits until the
			// frame's end, and it also removes components.
			if (obj is GameObject gameObject) gameObject.transform.Detach();
		}
	}

	public sealed class GameObject : Object
	{
		internal bool activeSelf = true;
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			components.Add(new Transform { gameObject = this });
			Engine.roots.Add(this);
		}

		public Transform transform => (Transform)components[0];

		/// <summary>The object's own flag; turning it on wakes what becomes live.</summary>
		public bool active
		{
			get => activeSelf;
			set { bool was = live; activeSelf = value; if (!was && live) Engine.Wake(this); }
		}

		/// <summary>Active, with all its parents, in the running scene.</summary>
		public bool live => activeSelf && (transform.parent != null ? transform.parent.gameObject.live : Engine.roots.Contains(this));

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
		public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public Animation animation => GetComponent<Animation>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Renderer renderer => GetComponent<Renderer>();
		public AudioSource audio => GetComponent<AudioSource>();

		public static GameObject Find(string name) => Engine.Live().Find(g => g.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public Animation animation => gameObject.animation;
		public Rigidbody rigidbody => gameObject.rigidbody;

		internal virtual Component Clone() => (Component)MemberwiseClone();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

		internal override Component Clone()
		{
			var copy = (MonoBehaviour)base.Clone();
			copy.awoken = copy.started = false;
			return copy;
		}
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 up => rotation * Vector3.up;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				Detach();
				parentTransform = value;
				if (value != null) value.children.Add(this);
				else Engine.roots.Add(gameObject);
			}
		}

		internal void Detach()
		{
			parentTransform?.children.Remove(this);
			parentTransform = null;
			Engine.roots.Remove(gameObject);
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion turn = Quaternion.AngleAxis(angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}
	}
}

// Stand-in for the Unity engine (UnityEngine): objects, components, transforms, scripts and
// coroutines, as the scripts of src/ use them. The frame loop that drives them is Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class Object
	{
		internal bool destroyed;
		string objectName;

		public virtual string name { get => objectName; set => objectName = value; }

		// A destroyed object compares equal to null, as in Unity.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => o != null;
		public override bool Equals(object o) => o is Object other ? this == other : o is null && destroyed;
		public override int GetHashCode() => base.GetHashCode();
		/// <summary>
		/// Gives the bare name, unlike Unity, which follows it with the type in parentheses.
		/// </summary>
		public override string ToString() => name;

		// Destroyed at the end of the frame.
		public static void Destroy(Object o) { if (o != null) Engine.doomed.Add(o); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; }

		internal GameObject(string name, bool active)
		{
			this.name = name;
			this.active = active;
			transform = new Transform();
			Attach(transform);
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy => active && !destroyed && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			if (value) Engine.WakeAll();
			else Engine.End(r => !r.owner.gameObject.activeInHierarchy);
		}

		void Attach(Component c)
		{
			c.owner = this;
			components.Add(c);
		}

		public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			Attach(c);
			if (activeInHierarchy && c is MonoBehaviour m) Engine.Wake(m);
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
				if (!c.destroyed && c is T t) return t;
			return default;
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));

		/// <summary>
		/// Matches the whole name only, unlike Unity, which also takes a slash-separated hierarchy
		/// path.
		/// </summary>
		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

		/// <summary>
		/// A tag no object has gives null, with no check that the tag is defined; Unity throws for
		/// an undefined tag.
		/// </summary>
		public static GameObject FindWithTag(string tag) => Engine.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
	}

	public class Component : Object
	{
		internal GameObject owner;
		public GameObject gameObject => owner;
		public Transform transform => owner.transform;
		public string tag { get => owner.tag; set => owner.tag = value; }
		public override string name { get => owner.name; set => owner.name = value; }
		public T GetComponent<T>() => owner.GetComponent<T>();
		public Component GetComponent(Type type) => owner.GetComponent(type);
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// Setting it calls no OnEnable or OnDisable, unlike Unity.
		/// </summary>
		public bool enabled { get; set; } = true;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;
		// Kept as set; a child does not follow its parent's moves.
		public Transform parent;

		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }

		public void Translate(Vector3 v) => Translate(v, Space.Self);
		public void Translate(Vector3 v, Space space) => position += space == Space.World ? v : rotation * v;
		public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
		public void Translate(float x, float y, float z, Space space) => Translate(new Vector3(x, y, z), space);

		public void Rotate(Vector3 euler) => Rotate(euler, Space.Self);
		public void Rotate(Vector3 euler, Space space) =>
			rotation = space == Space.World ? Quaternion.Euler(euler) * rotation : rotation * Quaternion.Euler(euler);
		public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z));
		public void Rotate(float x, float y, float z, Space space) => Rotate(new Vector3(x, y, z), space);

		public void LookAt(Vector3 target)
		{
			if (target != position) rotation = Quaternion.LookRotation(target - position, Vector3.up);
		}
		public void LookAt(Transform target) => LookAt(target.position);
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator body;
		internal string methodName;
		internal double until;
		internal int resumeFrame;
		internal bool done;
	}

	// A script class's place in each frame's Start and Update round: lower first, 0 by default.
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DefaultExecutionOrder : Attribute
	{
		public DefaultExecutionOrder(int order) { this.order = order; }
		public int order { get; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) => StartCoroutine(routine, null);

		public Coroutine StartCoroutine(string methodName)
		{
			var m = GetType().GetMethod(methodName, Engine.AnyInstance, null, Type.EmptyTypes, null);
			if (m == null) { Engine.Write("coroutine " + methodName + " not started: no such method"); return null; }
			return StartCoroutine((IEnumerator)m.Invoke(this, null), methodName);
		}

		Coroutine StartCoroutine(IEnumerator routine, string methodName)
		{
			if (!gameObject.activeInHierarchy)
			{
				Engine.Write("coroutine not started: " + name + " is inactive");
				return null;
			}
			var c = new Coroutine { owner = this, body = routine, methodName = methodName };
			Engine.routines.Add(c);
			Engine.Step(c);
			return c;
		}

		public void StopCoroutine(Coroutine routine) { if (routine != null) Engine.End(c => c == routine); }
		public void StopCoroutine(IEnumerator routine) => Engine.End(c => c.body == routine);
		public void StopCoroutine(string methodName) => Engine.End(c => ReferenceEquals(c.owner, this) && c.methodName == methodName);
		public void StopAllCoroutines() => Engine.End(c => ReferenceEquals(c.owner, this));
	}
}

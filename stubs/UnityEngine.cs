// Stands in for the Unity engine: only what the scripts and the example call.
global using System.Numerics;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Extensions
{
	extension(Vector3)
	{
		public static Vector3 forward => Vector3.UnitZ;
		public static Vector3 up => Vector3.UnitY;
		public static Vector3 right => Vector3.UnitX;
	}

	extension(ref Vector3 v)
	{
		public void Normalize() => v = v == Vector3.Zero ? v : Vector3.Normalize(v);
	}

	extension(Vector2 v) { public float magnitude => v.Length(); }

	extension(Quaternion)
	{
		public static Vector3 operator *(Quaternion q, Vector3 v) => Vector3.Transform(v, q);
	}
}

public class GameObject
{
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	public GameObject parent;
	public List<Component> components = [];
	public GameObject transform => this;
	/// <summary>
	/// Only records the parent; unlike Unity, a child here doesn't move or turn with it.
	/// </summary>
	public void SetParent(GameObject parent) => this.parent = parent;
	public void Translate(Vector3 translation) => position += rotation * translation;

	public void Rotate(Vector3 eulers)
	{
		var r = Vector3.DegreesToRadians(eulers);
		rotation *= Quaternion.CreateFromYawPitchRoll(r.Y, r.X, r.Z);
	}

	public void RotateAround(Vector3 axis, float angle) => rotation = Quaternion.CreateFromAxisAngle(axis, angle) * rotation;
	public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
}

public class Component
{
	public GameObject gameObject;
	public GameObject transform => gameObject;
	public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

	public static GameObject Instantiate(GameObject original)
	{
		var copy = new GameObject { position = original.position, rotation = original.rotation };
		copy.components = [.. original.components.Select(c => (Component)c.MemberwiseClone())];
		copy.components.ForEach(c => c.gameObject = copy);
		Engine.scene.Add(copy);
		return copy;
	}
}

public class MonoBehaviour : Component { }

public class Camera : Component { }

public class Collider : Component { public bool isTrigger; }

public class Rigidbody : Component
{
	public Vector3 velocity;
	public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
	/// <summary>
	/// No gravity here, unlike Unity, where a Rigidbody falls by default.
	/// </summary>
	void Update() => transform.position += velocity * Time.deltaTime;
}

/// <summary>
/// Fixed, unlike Unity's per-frame value.
/// </summary>
public static class Time { public const float deltaTime = 0.02f; }

public static class Input
{
	public static Dictionary<string, float> held = [];
	public static bool GetKey(string name) => held.ContainsKey(name);
	public static float GetAxis(string name) => held.GetValueOrDefault(name);
}

public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }

public static class Engine
{
	public static List<GameObject> scene = [];
	static HashSet<Component> started = [];
	static HashSet<(Collider, Collider)> touching = [];

	public static void Frame()
	{
		foreach (var component in scene.ToArray().SelectMany(o => o.components))
		{
			if (started.Add(component))
				Send(component, "Start");
			Send(component, "Update");
		}
		var colliders = scene.Select(o => o.GetComponent<Collider>()).OfType<Collider>().ToArray();
		var now = colliders.Where(t => t.isTrigger).SelectMany(t => colliders
			.Where(c => c != t && Vector3.Distance(c.transform.position, t.transform.position) <= 1)
			.Select(c => (t, c))).ToHashSet();
		// Sent only to the trigger's components; Unity also notifies the other object.
		foreach (var (trigger, other) in now.Except(touching))
			foreach (var component in trigger.gameObject.components)
				Send(component, "OnTriggerEnter", other);
		touching = now;
	}

	/// <summary>
	/// Only non-public methods are found; Unity also calls public ones.
	/// </summary>
	static void Send(Component component, string message, params object[] args) =>
		component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, args);
}

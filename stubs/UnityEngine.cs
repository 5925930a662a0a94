// Stand-in for the Unity engine, with only what this project uses.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	public string name;
}

public class GameObject : Object
{
	readonly List<Component> components = new();

	public GameObject(string name)
	{
		this.name = name;
		AddComponent<Transform>();
	}

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this, name = name };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

	/// <summary>
	/// Silently skips components lacking the method; Unity by default logs an error when none has
	/// it.
	/// </summary>
	public void SendMessage(string methodName) => components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null));
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => GetComponent<Transform>();

	public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
	public bool enabled = true;

	public static void print(object message) => Console.WriteLine(message);
}

public class Transform : Component
{
	public Vector3 position;
}

public class Renderer : Component
{
	public Material material = new();
}

public class Material
{
	public Color color;
}

public struct Color
{
	public float r, g, b, a;
	public Color(float r, float g, float b, float a) => (this.r, this.g, this.b, this.a) = (r, g, b, a);
	public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
}

public struct Vector3
{
	public float x, y, z;
	public override string ToString() => $"({x}, {y}, {z})";
}

public class AudioClip : Object { }

public static class AudioSource
{
	public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) => Console.WriteLine($"play {clip.name} at {position}, volume {volume}");
}

public static class Input
{
	// -1 when no mouse button went up this frame.
	public static int mouseButtonUp = -1;

	/// <summary>
	/// Stays true on every call until mouseButtonUp changes; Unity reports a release only in its
	/// frame.
	/// </summary>
	public static bool GetMouseButtonUp(int button) => button == mouseButtonUp;
}

// Stand-in for the Unity engine: what the scripts call, and a frame for each line of standard input.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

#pragma warning disable 660, 661
public class Object
{
	bool destroyed;
	public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b) || (a is null || a.destroyed) && (b is null || b.destroyed);
	public static bool operator !=(Object a, Object b) => !(a == b);
	public static void Destroy(Object obj) => obj.destroyed = true;

	public static Object Instantiate(Object original, Vector3 position = default, Quaternion rotation = default)
	{
		var copy = new GameObject { transform = { position = position, rotation = rotation } };
		foreach (var component in ((GameObject)original).components)
		{
			var clone = (MonoBehaviour)component.MemberwiseClone();
			clone.gameObject = copy;
			copy.components.Add(clone);
			// Start runs inside Instantiate in this stub, while Unity defers it until just before
			// the object's first Update.
			clone.routine = clone.Call("Start") as IEnumerator;
		}
		GameObject.scene.Add(copy);
		return copy;
	}
}

public class GameObject : Object
{
	public static List<GameObject> scene = new();
	public static float time;
	public Transform transform = new();
	public List<MonoBehaviour> components = new();

	public void SendMessage(string name)
	{
		foreach (var component in this.components) component.Call(name);
	}

	public static void Play()
	{
		for (; (Input.line = Console.ReadLine()) != null; time++)
		{
			for (var i = 0; i < scene.Count; i++)
			{
				foreach (var component in scene[i].components) component.Step();
			}
			scene.RemoveAll(o => o == null);
			Console.WriteLine(scene.Count);
		}
	}
}

public class MonoBehaviour : Object
{
	public GameObject gameObject;
	internal IEnumerator routine;
	float resume;
	public Transform transform => this.gameObject.transform;
	/// <summary>
	/// Only public methods are found here, unlike Unity, which also calls private Start and Update.
	/// </summary>
	internal object Call(string name) => this.GetType().GetMethod(name)?.Invoke(this, null);

	internal void Step()
	{
		if (this.routine != null && GameObject.time >= this.resume)
		{
			// A yield of null throws in this stub, where Unity waits one frame; seconds here count
			// input lines.
			if (this.routine.MoveNext()) this.resume = GameObject.time + ((WaitForSeconds)this.routine.Current).seconds;
			else this.routine = null;
		}
		this.Call("Update");
		this.Call("OnGUI");
	}
}

public class Transform { public Vector3 position; public Quaternion rotation; }
public struct Vector3 { }
public struct Quaternion { }
public record struct Rect(float x, float y, float width, float height);
public record WaitForSeconds(float seconds);
public enum KeyCode { Space }

public static class Input
{
	public static string line;
	public static bool GetKey(KeyCode key) => line == key.ToString();
}

public static class GUI
{
	public static bool Button(Rect position, string text)
	{
		Console.Write($"[{text}] ");
		return Input.line == text;
	}
	public static void Box(Rect position, string text) => Console.Write(text + " ");
}

public static class Debug { public static void Log(object message) => Console.Write(message + " "); }

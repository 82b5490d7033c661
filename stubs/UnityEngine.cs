// Stand-in for the Unity engine, which can't be had here: only the members these scripts use, and Engine.Run in
// place of the engine's own loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Only queues the routine, so its first step waits for the next frame of Engine.Run,
		/// unlike Unity, which runs a coroutine up to its first yield at once.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.routines.Add(routine);
		}
	}

	public class GameObject
	{
		readonly List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class GUITexture : Component
	{
		public Rect pixelInset;
	}

	public class GUIText : Component
	{
		public Vector2 pixelOffset;
	}

	public struct Rect
	{
		public float x, y, width, height;
	}

	public struct Vector2
	{
		public float x, y;
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory for this process, unlike Unity, which keeps PlayerPrefs
		/// across runs.
		/// </summary>
		static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

		public static string GetString(string key, string defaultValue)
		{
			return strings.TryGetValue(key, out string value) ? value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			strings[key] = value;
		}
	}

	public class UnityException : Exception
	{
	}

	public static class Engine
	{
		internal static readonly List<IEnumerator> routines = new List<IEnumerator>();

		// Calls each script's Start once, then steps each running coroutine once a frame.
		public static void Run(int frames, params MonoBehaviour[] scripts)
		{
			routines.Clear();
			foreach (MonoBehaviour script in scripts)
			{
				script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);
			}
			for (int frame = 0; frame < frames; frame++)
			{
				routines.RemoveAll(routine => !routine.MoveNext());
			}
		}
	}
}

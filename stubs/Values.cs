// Stand-in for the Unity engine's value types and static services (vectors, time, input, screen,
// random numbers, saved preferences, application), with only the members that the game's scripts
// call, behaving as Unity 4 does. Not Unity's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public override string ToString() { return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", x, y, z); }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }

		// Rotates the vector.
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 u = new Vector3(q.x, q.y, q.z);
			Vector3 t = Cross(u, v) * 2;
			return v + t * q.w + Cross(u, t);
		}

		static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector3 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
		public static float Round(float f) { return (float)Math.Round(f, MidpointRounding.ToEven); }
	}

	public static class Random
	{
		static readonly System.Random numbers = new System.Random();

		// The upper bound is left out.
		public static int Range(int min, int max) { return max > min ? numbers.Next(min, max) : min; }
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class Screen
	{
		public static int width { get { return 800; } }
		public static int height { get { return 480; } }
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum TouchPhase { Began, Moved, Stationary }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		// The fingers down now; the host sets them (stand-in only).
		internal static readonly List<Touch> touches = new List<Touch>();

		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }

		// A finger (0 the first, 1 a second one) down at, or moved to, a screen point (stand-in
		// only): Began for one frame, then Moved, and Stationary once a frame has seen it.
		public static void Press(Vector2 at, int finger = 0)
		{
			Touch touch = new Touch { position = at, phase = touches.Count > finger ? TouchPhase.Moved : TouchPhase.Began };
			if (touches.Count > finger) touches[finger] = touch; else touches.Add(touch);
		}

		public static void Lift() { touches.Clear(); }

		internal static void Age()
		{
			for (int i = 0; i < touches.Count; i++) touches[i] = new Touch { position = touches[i].position, phase = TouchPhase.Stationary };
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		// At the end of the frame the scene goes and the host builds level n.
		public static void LoadLevel(int index) { Engine.level = index; }

		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }

		public static void Quit()
		{
			Console.WriteLine("Quit");
			Engine.quit = true;
		}
	}

	// Kept in a plain key=value text file that outlives the program.
	public static class PlayerPrefs
	{
		static string path = "prefs.txt";
		static Dictionary<string, int> values;

		// Where the preferences live (stand-in only); the host sets it.
		public static string file { get { return path; } set { path = value; values = null; } }

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
					values = File.Exists(path)
						? File.ReadAllLines(path).Where(l => l.Contains('=')).ToDictionary(l => l.Split('=')[0], l => int.Parse(l.Split('=')[1]))
						: new Dictionary<string, int>();
				return values;
			}
		}

		public static int GetInt(string key) { return Values.TryGetValue(key, out int value) ? value : 0; }

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			Values.Clear();
			Save();
		}

		static void Save() { File.WriteAllLines(path, Values.Select(p => p.Key + "=" + p.Value)); }
	}
}

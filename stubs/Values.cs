// Stand-in for the Unity engine's values and services: vectors, colours, maths, randomness, time,
// the pointer, the log, saved values, scene loading and the quality level.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }

		public float magnitude
		{
			get { return (float)Math.Sqrt(x * x + y * y + z * z); }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public override string ToString()
		{
			return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }

		/// <summary>
		/// Turns the vector by this rotation.
		/// </summary>
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			float tx = 2 * (q.y * v.z - q.z * v.y);
			float ty = 2 * (q.z * v.x - q.x * v.z);
			float tz = 2 * (q.x * v.y - q.y * v.x);
			return new Vector3(v.x + q.w * tx + (q.y * tz - q.z * ty), v.y + q.w * ty + (q.z * tx - q.x * tz), v.z + q.w * tz + (q.x * ty - q.y * tx));
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red { get { return new Color(1, 0, 0, 1); } }
		public static Color green { get { return new Color(0, 1, 0, 1); } }
		public static Color white { get { return new Color(1, 1, 1, 1); } }

		public override string ToString()
		{
			if (Equals(red)) return "red";
			if (Equals(green)) return "green";
			return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a);
		}
	}

	public static class Mathf
	{
		public const float Rad2Deg = (float)(180 / Math.PI);

		public static float Round(float f) { return (float)Math.Round(f); }
		public static int RoundToInt(float f) { return (int)Math.Round(f); }
		public static float Atan2(float y, float x) { return (float)Math.Atan2(y, x); }
	}

	public static class Random
	{
		static System.Random los = new System.Random();

		public static void InitState(int seed)
		{
			los = new System.Random(seed);
		}

		/// <summary>
		/// An int from min up to max, max left out.
		/// </summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : los.Next(min, max);
		}

		/// <summary>
		/// A float from min to max, both in.
		/// </summary>
		public static float Range(float min, float max)
		{
			return min + (float)los.NextDouble() * (max - min);
		}
	}

	public static class Time
	{
		internal static double zegar;

		public static float deltaTime { get; internal set; }

		public static float time
		{
			get { return (float)zegar; }
		}

		public static float timeScale = 1;
	}

	/// <summary>
	/// The pointer: the start sets it for the next frame, and the frame's end clears the press and
	/// release.
	/// </summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		static bool wcisniety;
		static bool puszczony;

		public static void SetPointer(Vector3 position, bool down, bool up)
		{
			mousePosition = position;
			wcisniety = down;
			puszczony = up;
		}

		public static bool GetMouseButtonDown(int button) { return button == 0 && wcisniety; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && puszczony; }

		internal static void EndFrame()
		{
			wcisniety = false;
			puszczony = false;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Say("log " + message);
		}
	}

	/// <summary>
	/// Saved values, kept for the whole run; Load and Save read and write them in a file, one
	/// "key=value" a line.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, int> wartosci = new SortedDictionary<string, int>(StringComparer.Ordinal);
		static string plik;

		public static int GetInt(string key)
		{
			int v;
			return wartosci.TryGetValue(key, out v) ? v : 0;
		}

		public static void SetInt(string key, int value)
		{
			wartosci[key] = value;
		}

		public static void DeleteAll()
		{
			wartosci.Clear();
		}

		public static IEnumerable<KeyValuePair<string, int>> All
		{
			get { return wartosci.ToList(); }
		}

		/// <summary>
		/// Starts from the values in the file, or from none where there is no file or no path.
		/// </summary>
		public static void Load(string path)
		{
			plik = path;
			wartosci.Clear();
			if (path == null || !File.Exists(path)) return;
			foreach (string linia in File.ReadAllLines(path))
			{
				int i = linia.LastIndexOf('=');
				if (i > 0) wartosci[linia.Substring(0, i)] = int.Parse(linia.Substring(i + 1));
			}
		}

		public static void Save()
		{
			if (plik != null) File.WriteAllLines(plik, wartosci.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Application
	{
		public static int loadedLevel
		{
			get { return Engine.level; }
		}

		/// <summary>
		/// Scene index replaces the current one at the end of the frame.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Engine.RequestLevel(index);
		}
	}

	public static class QualitySettings
	{
		public static void SetQualityLevel(int index)
		{
			Engine.Say("quality " + index);
		}
	}
}

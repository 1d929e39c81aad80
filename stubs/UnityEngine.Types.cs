// Stand-in for the Unity engine, which is not rebuilt here: its value types, maths, time, input,
// saved settings and application calls, only as far as the game's scripts use them. Input is set
// by whoever plays the host; sounds, animations, opened URLs and Quit are only recorded.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public float magnitude { get { return MathF.Sqrt(x * x + y * y); } }
		public Vector2 normalized { get { return magnitude > 0 ? this * (1 / magnitude) : this; } }

		public static float Distance(Vector2 a, Vector2 b)
		{
			return new Vector2(a.x - b.x, a.y - b.y).magnitude;
		}

		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
		public override string ToString() { return "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ")"; }
	}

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
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

		public static float Distance(Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = Math.Clamp(t, 0, 1);
			return a + (b - a) * t;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
	}

	/// <summary>A rotation kept as Euler angles in degrees, each in [0, 360).</summary>
	public struct Quaternion
	{
		Vector3 euler;

		public Vector3 eulerAngles { get { return euler; } }
		public static Quaternion identity { get { return new Quaternion(); } }

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion { euler = new Vector3(wrap(x), wrap(y), wrap(z)) };
		}

		static float wrap(float angle)
		{
			return (angle % 360 + 360) % 360;
		}

		/// <summary>Turns a vector about z, then x, then y, as Unity applies Euler angles.</summary>
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			turn(ref v.x, ref v.y, q.euler.z);
			turn(ref v.y, ref v.z, q.euler.x);
			turn(ref v.z, ref v.x, q.euler.y);
			return v;
		}

		static void turn(ref float a, ref float b, float degrees)
		{
			float r = degrees * MathF.PI / 180, a0 = a;
			a = a0 * MathF.Cos(r) - b * MathF.Sin(r);
			b = a0 * MathF.Sin(r) + b * MathF.Cos(r);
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

		public static Color white { get { return new Color(1, 1, 1, 1); } }
	}

	public static class Mathf
	{
		public const float Rad2Deg = 57.29578f;
		public static float Abs(float f) { return Math.Abs(f); }
		public static float Atan(float f) { return MathF.Atan(f); }
		public static float Cos(float f) { return MathF.Cos(f); }

		public static float PingPong(float t, float length)
		{
			t %= 2 * length;
			return t <= length ? t : 2 * length - t;
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>A whole number from min up to, but not including, max.</summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Time
	{
		public static float timeScale { get; set; } = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeSinceLevelLoad { get; internal set; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { D, Escape }

	public struct Touch
	{
		public TouchPhase phase { get; set; }
	}

	/// <summary>
	/// Whoever plays the host sets the pointer, the touches, the held left button and the keys
	/// pressed; touches and keys last one frame.
	/// </summary>
	public static class Input
	{
		static bool wasHeld;
		public static Vector3 mousePosition { get; set; }
		public static Touch[] touches { get; set; } = new Touch[0];
		public static bool leftButtonHeld { get; set; }
		public static readonly HashSet<KeyCode> keysPressed = new HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key) { return keysPressed.Contains(key); }
		public static bool GetMouseButton(int button) { return button == 0 && leftButtonHeld; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && leftButtonHeld && !wasHeld; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && !leftButtonHeld && wasHeld; }

		internal static void endFrame()
		{
			wasHeld = leftButtonHeld;
			touches = new Touch[0];
			keysPressed.Clear();
		}
	}

	public class Camera : Behaviour
	{
		public static Camera main { get; } = new Camera();

		/// <summary>A fixed 100 screen pixels to a world unit.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return new Vector3(position.x / 100, position.y / 100, position.z);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>Saved settings, kept for the life of the process.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }
		public static void Save() { }
	}

	/// <summary>Build indices: "Menu" at 0 and level "N" at N. A load happens at the frame's end.</summary>
	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "Menu";
		public static int loadedLevel { get; internal set; }
		public static readonly List<string> openedURLs = new List<string>();
		public static bool quitCalled { get; set; }

		public static void LoadLevel(string name) { Engine.pendingLevel = name; }
		public static void LoadLevel(int index) { LoadLevel(index == 0 ? "Menu" : index.ToString()); }
		public static void OpenURL(string url) { openedURLs.Add(url); }
		public static void Quit() { quitCalled = true; }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { Application.LoadLevel(sceneName); }
	}
}

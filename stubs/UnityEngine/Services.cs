// Stand-in for the Unity engine (UnityEngine): time, input, PlayerPrefs, scenes, the application,
// the log, random numbers, the screen and the immediate-mode GUI label, as the scripts use them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime => Engine.FrameTime;
	}

	public enum KeyCode { Escape }

	public enum TouchPhase { Moved }

	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	// Fed by the host; a key or button is down for the one frame that follows.
	public static class Input
	{
		internal static readonly HashSet<string> down = new HashSet<string>();
		internal static readonly HashSet<int> mouse = new HashSet<int>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static Touch[] touches = new Touch[0];

		// Key names as the scripts' strings have them: "escape", "a", "1".
		internal static string Name(string key)
		{
			key = key.ToLowerInvariant();
			return key.StartsWith("alpha") && key.Length == 6 ? key.Substring(5) : key;
		}

		internal static void EndFrame()
		{
			down.Clear();
			mouse.Clear();
			touches = new Touch[0];
		}

		public static bool GetKey(KeyCode key) => down.Contains(Name(key.ToString()));
		public static bool GetKeyDown(string key) => down.Contains(Name(key));
		public static bool GetMouseButtonDown(int button) => mouse.Contains(button);
		public static float GetAxis(string axis) => axes.TryGetValue(axis, out float v) ? v : 0;
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
	}

	// Kept in a plain file, one "key<TAB>int|string<TAB>value" a line, written by Save.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string file;

		internal static void Open(string path)
		{
			file = path;
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] f = line.Split('\t');
				if (f.Length == 3) values[f[0]] = f[1] == "int" ? int.Parse(f[2]) : (object)f[2];
			}
		}

		public static int GetInt(string key) => values.TryGetValue(key, out object v) && v is int i ? i : 0;
		public static string GetString(string key) => values.TryGetValue(key, out object v) && v is string s ? s : "";
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;
		public static IReadOnlyDictionary<string, object> All => values;

		public static void Save()
		{
			if (file == null) return;
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
			File.WriteAllLines(file, values.Select(p => p.Key + "\t" + (p.Value is int ? "int" : "string") + "\t" + p.Value));
		}
	}

	public enum SystemLanguage { English, Korean }

	public sealed class Application
	{
		public static void Quit()
		{
			Engine.Write("quit");
			Engine.QuitRequested = true;
		}

		// Follows the machine's language setting, as LANG gives it.
		public static SystemLanguage systemLanguage =>
			(Environment.GetEnvironmentVariable("LANG") ?? "").StartsWith("ko") ? SystemLanguage.Korean : SystemLanguage.English;
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Write(message?.ToString() ?? "Null");
	}

	public static class Random
	{
		internal static System.Random generator = new System.Random(0);
		public static int Range(int min, int max) => min >= max ? min : generator.Next(min, max);
		public static float Range(float min, float max) => min + (float)generator.NextDouble() * (max - min);
	}

	public static class Screen
	{
		public static int width => 1280;
		public static int height => 720;
	}

	public enum TextAnchor { UpperLeft, LowerCenter }

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public TextAnchor alignment;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public static class GUI
	{
		// The last label drawn, for the host to show.
		public static string lastLabel;
		public static void Label(Rect position, string text, GUIStyle style) => lastLabel = text;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// The load completes at the end of the frame: the scene's objects go, statics stay.
		public static void LoadScene(string sceneName) => Engine.pendingScene = sceneName;
	}
}

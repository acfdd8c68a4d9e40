// Stand-in for the Unity engine's runtime services: time, saved settings, scene loading, input,
// logging, screen size and random numbers, kept in memory for the run.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		/// <summary>
		/// Every frame lasts the fixed Engine.Step scaled by timeScale, where Unity measures the
		/// real frame time.
		/// </summary>
		public static float deltaTime => Engine.Step * timeScale;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Held in memory only, where Unity saves these values to disk.
		/// </summary>
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetFloat(string key, float value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;
		public static int GetInt(string key) => values.TryGetValue(key, out object value) && value is int i ? i : 0;
		public static float GetFloat(string key) => values.TryGetValue(key, out object value) && value is float f ? f : 0;
		public static string GetString(string key) => values.TryGetValue(key, out object value) && value is string s ? s : "";
	}

	public static class Application
	{
		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name) => Engine.pending = name;
		public static void Quit() => Engine.Quit = true;
		public static void OpenURL(string url) => Engine.OpenedUrl = url;
	}

	public enum TouchPhase { Began, Ended }

	public enum KeyCode { Escape }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>What the host fed for this one frame.</summary>
	public static class Input
	{
		internal static bool mouseDown;
		internal static KeyCode? key;
		public static Touch[] touches { get; internal set; }
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
		public static bool GetKeyDown(KeyCode code) => key == code;

		internal static void Clear()
		{
			touches = new Touch[0];
			mouseDown = false;
			key = null;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.Error.WriteLine(message);
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 480 by 800, where Unity reports the real screen size.
		/// </summary>
		public static int width => 480;
		public static int height => 800;
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random();
		public static int Range(int min, int max) => source.Next(min, max);
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}
}

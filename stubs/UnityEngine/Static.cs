// Stand-in for the Unity engine's static services: only the members that the game's scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		public static int touchCount {
			get { return Host.touches.Length; }
		}

		public static Touch GetTouch (int index)
		{
			return Host.touches [index];
		}

		public static float GetAxis (string axisName)
		{
			return Host.Axes.GetValueOrDefault (axisName);
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }

		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
			Host.Load (name);
		}
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		public static void SetInt (string key, int value)
		{
			values [key] = value;
		}

		public static int GetInt (string key, int defaultValue = 0)
		{
			return values.GetValueOrDefault (key, defaultValue);
		}
	}
}

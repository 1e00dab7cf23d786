// The host's part, which Unity itself plays in the shipped game and the stand-in plays here: the
// scene's objects, one frame (each behaviour's Start once, then Update, then the coroutines whose
// wait has run out), and the touches and axes that the caller gives a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public static readonly List<GameObject> Objects = new List<GameObject> ();
		// The steering axes ("Mouse X", "Mouse Y"), kept until the caller changes them.
		public static readonly Dictionary<string, float> Axes = new Dictionary<string, float> ();
		// Builds the scene of a level that loads: scenes are not written, so it is empty without it.
		public static Action<string> LevelLoaded;

		internal static Touch[] touches = new Touch[0];
		private static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();
		private static readonly List<(IEnumerator routine, float resumeAt)> routines = new List<(IEnumerator, float)> ();
		private static float clock;

		// Runs one frame of the given length with the given touches.
		public static void Frame (float deltaTime, params Touch[] frameTouches)
		{
			Time.deltaTime = deltaTime;
			clock += deltaTime;
			touches = frameTouches;
			List<MonoBehaviour> behaviours = Objects.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
			foreach (MonoBehaviour behaviour in behaviours) {
				if (Live (behaviour) && started.Add (behaviour) && Call (behaviour, "Start") is IEnumerator routine)
					Run (routine);
			}
			foreach (MonoBehaviour behaviour in behaviours) {
				if (Live (behaviour) && started.Contains (behaviour))
					Call (behaviour, "Update");
			}
			foreach (var waiting in routines.ToList ()) {
				if (clock >= waiting.resumeAt && routines.Remove (waiting))
					Run (waiting.routine);
			}
		}

		internal static void Run (IEnumerator routine)
		{
			if (routine.MoveNext ())
				routines.Add ((routine, clock + (routine.Current is WaitForSeconds wait ? wait.seconds : 0)));
		}

		// Unloads the current scene's objects and coroutines, then builds the level's.
		internal static void Load (string level)
		{
			Objects.Clear ();
			routines.Clear ();
			started.Clear ();
			LevelLoaded?.Invoke (level);
		}

		private static bool Live (MonoBehaviour behaviour)
		{
			return behaviour.enabled && behaviour.gameObject.activeSelf && Objects.Contains (behaviour.gameObject);
		}

		private static object Call (MonoBehaviour behaviour, string method)
		{
			MethodInfo found = behaviour.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return found?.Invoke (behaviour, null);
		}
	}
}

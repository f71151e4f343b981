// Stand-in for the Unity engine's runtime services: level loading, time, input, screen, saved
// settings and random numbers, with only the members the game's scripts call. Not Unity's code.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		public static AsyncOperation LoadLevelAsync (int index)
		{
			AsyncOperation load = new AsyncOperation { level = index };
			Engine.loads.Add (load);
			return load;
		}

		public static void OpenURL (string url)
		{
			Engine.Say ("Opened URL \"" + url + "\"");
		}

		public static void Quit ()
		{
			Engine.Say ("Application quit");
			Engine.HasQuit = true;
		}
	}

	/// <summary>Progress rises a tenth a frame and stops at 0.9 until activation is allowed.</summary>
	public class AsyncOperation
	{
		internal int level;
		int frames;
		public bool allowSceneActivation = true;
		internal bool isDone;

		public float progress { get { return isDone ? 1 : frames / 10f; } }

		internal void Advance ()
		{
			if (frames < 9) {
				frames++;
			} else if (allowSceneActivation) {
				isDone = true;
				Engine.LoadLevel (level);
			}
		}
	}

	/// <summary>Counts scaled game time: it stops while Time.timeScale is 0.</summary>
	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float time { get; internal set; }
		public static float realtimeSinceStartup { get; internal set; }
	}

	public static class Input
	{
		internal static readonly HashSet<string> down = new HashSet<string> (), held = new HashSet<string> (), up = new HashSet<string> ();
		internal static Vector2 mouse;
		internal static bool mouseHeld, mouseReleased;

		public static bool touchSupported { get { return false; } }

		public static bool GetButtonDown (string buttonName)
		{
			return down.Contains (buttonName);
		}

		public static bool GetButtonUp (string buttonName)
		{
			return up.Contains (buttonName);
		}

		public static bool GetButton (string buttonName)
		{
			return held.Contains (buttonName);
		}
	}

	public static class Screen
	{
		public static int width { get { return 1920; } }
		public static int height { get { return 1080; } }
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		public static void SetInt (string key, int value)
		{
			values [key] = value;
		}

		public static int GetInt (string key)
		{
			int value;
			values.TryGetValue (key, out value);
			return value;
		}

		public static bool HasKey (string key)
		{
			return values.ContainsKey (key);
		}
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random ();

		/// <summary>The maximum is excluded.</summary>
		public static int Range (int min, int max)
		{
			return generator.Next (min, max);
		}
	}
}

// Stand-in of the Unity engine's static services (not Unity itself): time, screen, log, random,
// scenes, saved preferences, the immediate-mode GUI and the Android plugin bridge.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		internal static float frameSeconds;

		// The frame's seconds scaled by timeScale, as in Unity.
		public static float deltaTime => frameSeconds * timeScale;
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 800;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static float value => (float)random.NextDouble();
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		// Stand-in only: what OpenURL and Quit were asked.
		public static readonly List<string> openedURLs = new List<string>();
		public static bool quitAsked;

		// Ends the current scene, whose objects are destroyed; the host builds the next one.
		public static void LoadLevel(string name)
		{
			foreach (var obj in Engine.objects)
			{
				Object.Destroy(obj);
			}
			Engine.objects.Clear();
			loadedLevelName = name;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
			openedURLs.Add(url);
		}

		public static void Quit()
		{
			Console.WriteLine("Quit");
			quitAsked = true;
		}
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public class GUIStyle
	{
	}

	public enum EventType
	{
		Layout,
		Repaint
	}

	// The GUI event that OnGUI is called for now.
	public class Event
	{
		public EventType type;

		public static Event current { get; internal set; }
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		// Stand-in only: the boxes drawn in the current frame, by its repaint event.
		public static readonly List<(Rect rect, string text, GUIStyle style)> boxes = new List<(Rect, string, GUIStyle)>();
		internal static Vector2? click;

		public static void Box(Rect position, string text, GUIStyle style)
		{
			if (Event.current.type == EventType.Repaint)
			{
				boxes.Add((position, text, style));
			}
		}

		// True for the frame's click inside the rect, which the button then uses up.
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			if (click == null || !position.Contains(matrix.Unmap(click.Value)))
			{
				return false;
			}
			click = null;
			return true;
		}
	}

	// Stands in for the interstitial plugin com.example.googleplayplugin.playads; no Java runs here.
	public class AndroidJavaObject
	{
		// Stand-in only: the unit loaded now, null when none, and how many were displayed.
		public static string loadedUnit;
		public static int displayed;

		public AndroidJavaObject(string className, params object[] args)
		{
		}

		public void Call(string methodName, params object[] args)
		{
			if (methodName == "playintads")
			{
				loadedUnit = (string)args[0];
			}
			if (methodName == "displayInterstitial" && loadedUnit != null)
			{
				displayed++;
				loadedUnit = null;
			}
		}

		public T Call<T>(string methodName, params object[] args) => (T)(object)(methodName == "isInterstitialLoaded" && loadedUnit != null);
	}
}

namespace UnityEngine.UI
{
}

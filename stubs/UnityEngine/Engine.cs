// Stand-in of the Unity engine's loop, which no Unity API exposes (not Unity itself): the host, a
// test or the example, plays frames, clicks and contacts through it as Unity would.
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();

		// A frame of the given seconds: Start once, then Update, then OnGUI for a layout and a repaint
		// event, to each enabled script of each active, live object. The click is a screen point,
		// from the top left as in the GUI.
		public static void Frame(float seconds, Vector2? click = null)
		{
			Time.frameSeconds = seconds;
			GUI.boxes.Clear();
			GUI.click = click;
			foreach (var script in Scripts().Where(s => !s.started))
			{
				script.started = true;
				Send(script, "Start");
			}
			foreach (var script in Scripts())
			{
				Send(script, "Update");
			}
			foreach (var type in new[] { EventType.Layout, EventType.Repaint })
			{
				Event.current = new Event { type = type };
				foreach (var script in Scripts())
				{
					GUI.matrix = Matrix4x4.identity;
					Send(script, "OnGUI");
				}
			}
		}

		static MonoBehaviour[] Scripts() => objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(s => s.enabled).ToArray();

		// A contact between two active objects sends OnCollisionEnter to each side, naming the other.
		public static void Contact(GameObject a, GameObject b)
		{
			Touch(a, "OnCollisionEnter", new Collision { gameObject = b });
			Touch(b, "OnCollisionEnter", new Collision { gameObject = a });
		}

		// A trigger contact sends OnTriggerEnter to each side, with the other side's collider.
		public static void Trigger(GameObject a, GameObject b)
		{
			Touch(a, "OnTriggerEnter", b.GetComponent<Collider>() ?? b.AddComponent<Collider>());
			Touch(b, "OnTriggerEnter", a.GetComponent<Collider>() ?? a.AddComponent<Collider>());
		}

		static void Touch(GameObject target, string message, object other)
		{
			if (target.activeSelf)
			{
				foreach (var script in target.components.OfType<MonoBehaviour>().ToArray())
				{
					Send(script, message, other);
				}
			}
		}

		// Calls the message, private or not, where the component has it; a destroyed one gets none.
		internal static void Send(Component target, string message, object argument = null)
		{
			var method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null && target.alive)
			{
				method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { argument }, null);
			}
		}

		// Puts the stand-ins' static state back between runs.
		public static void Reset()
		{
			objects.Clear();
			Time.timeScale = 1;
			Screen.SetResolution(1280, 800, true);
			GUI.matrix = Matrix4x4.identity;
			GUI.boxes.Clear();
			GUI.click = null;
			Application.loadedLevelName = "";
			Application.openedURLs.Clear();
			Application.quitAsked = false;
			PlayerPrefs.ints.Clear();
			AndroidJavaObject.loadedUnit = null;
			AndroidJavaObject.displayed = 0;
			HeyzapAds.publisherId = null;
			HZVideoAd.fetched.Clear();
			HZVideoAd.shown = 0;
			HZInterstitialAd.fetched.Clear();
			Advertisements.Advertisement.isInitialized = false;
		}
	}
}

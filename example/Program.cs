// The start: plays the host's part for one session, as Unity would, through the engine stand-in of
// stubs/, and prints what the scripts do. Scenes are built here in code, since none are written.
using System;
using System.Linq;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Play also serves as the end screen's restart button and as the pause button, since each
	/// scene has its own objects; Second is Resume. Click hits their centres, (640, 340) and (640,
	/// 440).
	/// </summary>
	static readonly Rect Play = new Rect(540, 300, 200, 80), Second = new Rect(540, 400, 200, 80);

	/// <summary>
	/// Level n's button sits 120 pixels from the last and is 100 wide, so neighbours never overlap:
	/// level 1 spans x 120 to 220, level 8 spans 960 to 1060.
	/// </summary>
	static Rect Level(int n) => new Rect(120 * n, 400, 100, 100);

	static void Click(Rect rect)
	{
		// One 0.02 s frame; GUI.Button takes the click for the first button that contains it and
		// clears it.
		Engine.Frame(0.02f, new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2));
	}

	static void Main()
	{
		Engine.Reset();
		Application.LoadLevel("MainMenu");
		// Each pass builds the scene that the last click loaded and plays it. A scene not handled
		// ends the run, as does level 1 a second time, which the restart button on GameOver brings
		// back.
		for (var played = false; ; )
		{
			var scene = Application.loadedLevelName;
			Console.WriteLine($"== scene \"{scene}\" loaded");
			if (scene == "MainMenu")
			{
				var menu = new GameObject("menu").AddComponent<MainMenu>();
				// The rect is set after AddComponent has already sent Awake and Main, so only the
				// frames that follow see it.
				menu.rect_Play = Play;
				Console.WriteLine("click Play");
				Click(Play);
			}
			else if (scene == "Levels")
			{
				Levels();
			}
			else if (scene == "1" && !played)
			{
				played = true;
				LevelOne();
			}
			else if (scene == "GameOver")
			{
				var end = new GameObject("end").AddComponent<EndGame>();
				end.rect_rest = Play;
				// restart.Reset is static, so it outlives LoadLevel, which destroys only objects;
				// MenuTests expect the restart click to load the level that a restart component
				// saw.
				Console.WriteLine($"click restart (restart.Reset is {restart.Reset})");
				Click(Play);
			}
			else
			{
				break;
			}
		}
	}

	static void Levels()
	{
		var picker = new GameObject("picker").AddComponent<Levels>();
		for (int n = 1; n <= 8; n++)
		{
			typeof(Levels).GetField("rect_L" + n).SetValue(picker, Level(n));
			// Level 2's lock field is rect_Lock, with no number; GetField returns null for a name
			// the type lacks, and ?. skips it. Each lock shares its level's rect, so it draws over
			// the button.
			typeof(Levels).GetField(n == 2 ? "rect_Lock" : "rect_Lock" + n)?.SetValue(picker, Level(n));
		}
		Engine.Frame(0.02f);
		// Levels 2 to 8 whose rect got a box in this frame's repaint; GUI.boxes is cleared at the
		// start of each frame.
		var locked = Enumerable.Range(2, 7).Where(n => GUI.boxes.Any(b => b.rect.Equals(Level(n))));
		Console.WriteLine("locked levels: " + string.Join(", ", locked));
		Console.WriteLine("click level 1");
		Click(Level(1));
	}

	static GameObject Place(string name, float x, float z)
	{
		var placed = new GameObject(name);
		placed.transform.position = new Vector3(x, 0, z);
		return placed;
	}

	static void LevelOne()
	{
		// The restart component records this level, so the GameOver restart returns to it and Main
		// then stops.
		new GameObject("restart").AddComponent<restart>();
		var menu = new GameObject("pause menu");
		menu.AddComponent<AudioSource>();
		var paused = menu.AddComponent<pause>(p => { p.rect_pause = Play; p.rect_Resume = Second; p.Pmenu = new GUIStyle(); });
		var civilian = new GameObject("civilian");
		var car = Place("car", -5, 0);
		car.AddComponent<Hit>(h => h.Max = civilian);
		var figure = Place("figure", 0, 0);
		figure.AddComponent<Animator>();
		GameObject first = Place("First", 0, 6), second = Place("Second", 6, 6), finish = Place("Finish", 9, 6);
		first.AddComponent<marja>();
		second.AddComponent<marja>();
		finish.tag = "Finish";
		figure.AddComponent<Aanimateur>(a => { a.First = first.transform; a.Second = second.transform; });
		var trigger = new GameObject("box");
		trigger.AddComponent<box>();
		GameObject blip1 = new GameObject("Blip1"), blip2 = new GameObject("Blip2");
		new GameObject("blips").AddComponent<Blips>(b => { b.Blip1 = blip1; b.Blip2 = blip2; b.Person = figure.transform; });
		var drop = Place("drop zone", 3, -3);
		drop.AddComponent<DropZone>();
		// MenuTests expect level 2 to open in the picker once Drop1 is destroyed, as the water
		// contact below does.
		new GameObject("progress").AddComponent<LevInc>(l => l.Drop1 = drop);
		Engine.Frame(0.1f);
		Console.WriteLine($"blips: Blip1 {blip1.activeSelf}, Blip2 {blip2.activeSelf}");

		Console.WriteLine("the car drives into the box");
		Engine.Trigger(car, trigger);
		// At the 3 units a second that SceneTests' 1 s frame shows, each 0.5 s frame moves the
		// figure 1.5, so First, 6 ahead, is met exactly after 4 frames. A waypoint off that 1.5
		// grid would be stepped over, since the 0.35 radius is less than a step. The loop ends
		// when the figure is destroyed, or after 99 frames.
		for (int frame = 1; figure != null && frame < 100; frame++)
		{
			Engine.Frame(0.5f);
			var at = figure.transform.position;
			if (frame % 2 == 0)
			{
				Console.WriteLine($"{frame / 2} s: the figure stands at {at}");
			}
			// A destroyed waypoint reads as null, so each gets its trigger once; SceneTests expect
			// marja to destroy it on that trigger.
			foreach (var waypoint in new[] { first, second }.Where(w => w != null && (w.transform.position - at).magnitude < 0.35f))
			{
				Console.WriteLine($"the figure reaches {waypoint.name} at {at}");
				Engine.Trigger(figure, waypoint);
			}
			if ((finish.transform.position - at).magnitude < 0.35f)
			{
				Console.WriteLine($"the figure reaches Finish at {at}");
				Engine.Contact(figure, finish);
			}
		}
		Engine.Frame(0.1f);
		Console.WriteLine($"the figure is gone; blips: Blip1 {blip1.activeSelf}, Blip2 {blip2.activeSelf}");

		Console.WriteLine("the drop zone touches the water");
		Engine.Contact(drop, new GameObject("sea") { tag = "water" });
		Engine.Frame(0.1f);
		Console.WriteLine($"drop zone removed: {drop == null}; saved Level2 = {PlayerPrefs.GetInt("Level2")}");

		Console.WriteLine("the car hits the civilian");
		Engine.Contact(car, civilian);
		Engine.Frame(0.1f);
		Console.WriteLine("drawn: " + string.Join(", ", GUI.boxes.Select(b => b.text)));

		Console.WriteLine("click pause");
		Click(Play);
		Console.WriteLine($"timeScale {Time.timeScale}; videos shown {HZVideoAd.shown}; menu drawn {GUI.boxes.Any(b => b.style == paused.Pmenu)}");
		Console.WriteLine("click Resume");
		Click(Second);
		Console.WriteLine($"timeScale {Time.timeScale}");

		Console.WriteLine("the car hits the civilian twice more");
		// This makes three contacts in all; SceneTests expect a third to load GameOver on the next
		// frame, which Main then handles.
		Engine.Contact(car, civilian);
		Engine.Contact(car, civilian);
		Engine.Frame(0.1f);
	}
}

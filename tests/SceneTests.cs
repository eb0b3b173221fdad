/*
 * Checks the gameplay scripts by building objects in code and driving them through Engine frames,
 * trigger contacts and collision contacts. The cases are figures that wait for their box and then
 * walk the waypoints, blip sets that follow which targets remain, the hit warning and game over, a
 * timed notice, removal on contact, and the ad and light scripts. Each test starts from
 * SceneTest's reset state. Destruction is checked with Object's ==, which reads destroyed objects
 * as null.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneTests : SceneTest
{
	[Fact]
	public void FiguresWaitForTheirBoxThenRunTheWaypoints()
	{
		Runs<Aanimateur, box>((figure, first, second) => { figure.First = first; figure.Second = second; });
		Runs<Aanimateur1, box1>((figure, first, second) => { figure.First = first; figure.Second = second; });
		Runs<Aanimateur2, box2>((figure, first, second) => { figure.First = first; figure.Second = second; });
		Runs<Aanimateur3, box3>((figure, first, second) => { figure.First = first; figure.Second = second; });
	}

	/// <summary>
	/// Second sits on z = 3, the line the figure reaches first, so the path to it runs along x
	/// alone. After the trigger, 1 s moves the figure from (0, 0, 0) to z 3 toward First, at 3
	/// units a second. With First destroyed, the next 1 s moves it 3 along x, to (3, 0, 3).
	/// </summary>
	static void Runs<TFigure, TBox>(System.Action<TFigure, Transform, Transform> waypoints) where TFigure : MonoBehaviour, new() where TBox : MonoBehaviour, new()
	{
		// Resetting between figure types leaves each run with only its own objects.
		Engine.Reset();
		var first = new GameObject("first");
		first.transform.position = new Vector3(0, 0, 10);
		var second = new GameObject("second");
		second.transform.position = new Vector3(10, 0, 3);
		var runner = new GameObject("figure");
		var animator = runner.AddComponent<Animator>();
		waypoints(runner.AddComponent<TFigure>(), first.transform, second.transform);
		var trigger = new GameObject("box");
		trigger.AddComponent<TBox>();
		Engine.Frame(1);
		Assert.Equal(0, runner.transform.position.z);
		Assert.False(animator.GetBool("Run"));
		// Trigger adds a Collider to the car, which has none, to pass to the box.
		Engine.Trigger(new GameObject("car"), trigger);
		Engine.Frame(1);
		Assert.Equal(3, runner.transform.position.z, 3);
		Assert.True(animator.GetBool("Run"));
		Object.Destroy(first);
		Engine.Frame(1);
		Assert.Equal(3, runner.transform.position.x, 3);
		Assert.Equal(3, runner.transform.position.z, 3);
		Engine.Contact(runner, new GameObject("finish") { tag = "Finish" });
		// Object's == treats a destroyed object as null; Assert.Null would still see a live
		// reference.
		Assert.True(runner == null);
	}

	static GameObject[] Marks(int count) => Enumerable.Range(0, count).Select(i => new GameObject("blip")).ToArray();

	static Transform Target() => new GameObject("target").transform;

	/// <summary>
	/// One digit per mark, 1 when active, in array order: "010" means the second of three is on.
	/// </summary>
	static string On(GameObject[] marks) => string.Concat(marks.Select(m => m.activeSelf ? "1" : "0"));

	[Fact]
	public void BlipsMarkTheFirstTargetLeft()
	{
		GameObject[] a = Marks(2), b = Marks(3), c = Marks(4), d = Marks(5), e = Marks(4);
		Transform person = Target(), prisoner = Target(), civillian = Target(), drop = Target(), person3 = Target();
		new GameObject("map").AddComponent<Blips>(s => { s.Blip1 = a[0]; s.Blip2 = a[1]; s.Person = person; });
		new GameObject("map1").AddComponent<Blips1>(s => { s.Blip1 = b[0]; s.Blip2 = b[1]; s.Blip3 = b[2]; s.Person = person; s.Prisoner = prisoner; });
		new GameObject("map2").AddComponent<Blips2>(s => { s.Blip1 = c[0]; s.Blip2 = c[1]; s.Blip3 = c[2]; s.Blip4 = c[3]; s.Civillian = civillian; s.Prisoner = prisoner; s.Drop_zone = drop; });
		new GameObject("map3").AddComponent<Blips3>(s => { s.Blip1 = d[0]; s.Blip2 = d[1]; s.Blip3 = d[2]; s.Blip4 = d[3]; s.Drop_blip = d[4]; s.Prisoner = prisoner; s.Drop = drop; });
		new GameObject("map4").AddComponent<LevelfourBlip>(s => { s.Blip1 = e[0]; s.Blip2 = e[1]; s.Blip3 = e[2]; s.Blip4 = e[3]; s.Person3 = person3; });
		Engine.Frame(1);
		Assert.Equal(new[] { "10", "100", "1000", "01000", "0010" }, new[] { On(a), On(b), On(c), On(d), On(e) });
		// With person gone, Blips and Blips1 each move on to their next mark.
		Object.Destroy(person.gameObject);
		Engine.Frame(1);
		Assert.Equal(new[] { "01", "010" }, new[] { On(a), On(b) });
		Object.Destroy(prisoner.gameObject);
		Object.Destroy(drop.gameObject);
		Object.Destroy(person3.gameObject);
		Engine.Frame(1);
		Assert.Equal(new[] { "001", "0001", "01000", "0001" }, new[] { On(b), On(c), On(d), On(e) });
	}

	[Fact]
	public void HitWarnsAndEndsTheGameOnTheThirdContact()
	{
		var max = new GameObject("Max");
		var car = new GameObject("car");
		var hit = car.AddComponent<Hit>(h => { h.Max = max; h.hit_me = new GUIStyle(); h.hit_me2 = new GUIStyle(); });
		var civilian = new GameObject("civilian");
		Engine.Frame(0.5f);
		Engine.Contact(car, civilian);
		Engine.Frame(0.5f);
		Assert.Equal(("Don't Hit the Civillians", hit.hit_me), (GUI.boxes.Single().text, GUI.boxes.Single().style));
		// Destroying Max switches the warning to hit_me2 within 1.5 s; 4 s more deactivate the
		// car.
		Object.Destroy(max);
		Engine.Frame(1.5f);
		Assert.Same(hit.hit_me2, GUI.boxes.Single().style);
		Engine.Frame(4);
		Assert.False(car.activeSelf);
		var other = new GameObject("car2");
		// A second car without inspector values; three contacts in one go are expected to load
		// GameOver on the next frame.
		other.AddComponent<Hit>();
		Engine.Frame(0.5f);
		for (int i = 0; i < 3; i++)
		{
			Engine.Contact(other, civilian);
		}
		Engine.Frame(0.5f);
		Assert.Equal("GameOver", Application.loadedLevelName);
	}

	[Fact]
	public void ArrestedShowsOnceCiv2IsGoneForTwentyScaledSeconds()
	{
		var civ2 = new GameObject("civ2");
		var notice = new GameObject("notice");
		notice.AddComponent<arrested1>(a => a.civ2 = civ2);
		Engine.Frame(1);
		Assert.Empty(GUI.boxes);
		Object.Destroy(civ2);
		Engine.Frame(1);
		Assert.Equal("Arrested", GUI.boxes.Single().text);
		// timeScale 0 makes deltaTime 0, so 30 s of frame time count for nothing. At scale 1, the
		// notice is still there 11 scaled seconds after civ2 went and is gone at 21, so its
		// countdown runs on scaled time.
		Time.timeScale = 0;
		Engine.Frame(30);
		Assert.True(notice != null);
		Time.timeScale = 1;
		Engine.Frame(10);
		Assert.True(notice != null);
		Engine.Frame(10);
		Assert.True(notice == null);
	}

	static GameObject With<T>() where T : MonoBehaviour, new()
	{
		var owner = new GameObject(typeof(T).Name);
		owner.AddComponent<T>();
		return owner;
	}

	[Fact]
	public void ObjectsGoOnlyOnTheirContact()
	{
		GameObject drop = With<DropZone>(), over = With<Game_over>(), ok = With<okay>(), marked = With<marja>();
		GameObject water = new GameObject("sea") { tag = "water" }, finish = new GameObject("end") { tag = "Finish" };
		// Each first contact has the wrong tag and removes nothing; the matching contacts below
		// destroy all four, marja on any trigger.
		Engine.Contact(drop, finish);
		Engine.Contact(over, finish);
		Engine.Contact(ok, water);
		Assert.True(drop != null && over != null && ok != null);
		Engine.Contact(drop, water);
		Engine.Contact(over, water);
		Engine.Contact(ok, finish);
		Engine.Trigger(marked, new GameObject("car"));
		Assert.True(drop == null && over == null && ok == null && marked == null);
	}

	[Fact]
	public void TimeupShowsItsTriggerOnAFinishTriggerContactOnly()
	{
		var shown = new GameObject("time up");
		var zone = new GameObject("zone");
		zone.AddComponent<timeup>(t => t.trigger = shown);
		Engine.Frame(0.02f);
		// The shown object is hidden by the first frame, before any contact.
		Assert.False(shown.activeSelf);
		Engine.Trigger(zone, new GameObject("car"));
		Assert.False(shown.activeSelf);
		Engine.Trigger(zone, new GameObject("end") { tag = "Finish" });
		Assert.True(shown.activeSelf);
	}

	[Fact]
	public void AdmobInterstitialDisplaysTheLoadedAdOnce()
	{
		new GameObject("ads").AddComponent<AdmobInterstitial>();
		// Awake or Main loads the unit as the component is added, before any frame.
		Assert.Equal(AdmobInterstitial.InterUnit_Id, AndroidJavaObject.loadedUnit);
		Engine.Frame(0.02f);
		Assert.Equal(1, AndroidJavaObject.displayed);
		// A unit loaded again by hand is not displayed, so the test expects one display only.
		AndroidJavaObject.loadedUnit = "another";
		Engine.Frame(0.02f);
		Assert.Equal(1, AndroidJavaObject.displayed);
	}

	[Fact]
	public void JavaFlashesTheLightAndMainTurnsItOff()
	{
		var lamp = new GameObject("lamp").AddComponent<Light>();
		new GameObject("flasher").AddComponent<java>(j => j.Flashing = lamp);
		// Adding java turns the lamp off at once. The test then checks only that both states occur
		// within 100 frames.
		Assert.False(lamp.enabled);
		var seen = new HashSet<bool>();
		for (int i = 0; i < 100; i++)
		{
			Engine.Frame(0.02f);
			seen.Add(lamp.enabled);
		}
		Assert.Equal(2, seen.Count);
	}
}

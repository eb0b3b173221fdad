/*
 * Checks the menu, level picker, end screen and pause scripts. Each test sets their button fields
 * to the rects A to D or to the level grid, then clicks rect centres one frame at a time. The
 * assertions read what the engine records: the loaded scene name, opened URLs, the quit flag,
 * timeScale, boxes drawn in the frame's repaint and the ad counters. LoadLevel destroys every
 * object, so a test rebuilds a scene's scripts after each scene change it causes.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void MainMenuOpensTheLevelsTheStoreAndQuits()
	{
		var menu = new GameObject("menu").AddComponent<MainMenu>();
		menu.rect_Play = A;
		menu.rect_Rate = B;
		menu.rect_More = C;
		menu.rect_Exit = D;
		// Play is clicked last, since the LoadLevel it brings about destroys the menu; Quit only
		// sets a flag, so the menu survives it.
		Click(B);
		Click(C);
		Click(D);
		Assert.EndsWith("id=com.example.chasegame", Application.openedURLs[0]);
		Assert.Contains("search?q=examplestudio", Application.openedURLs[1]);
		Assert.True(Application.quitAsked);
		// At double the size, a click at twice A's centre, (120, 70), is expected to hit Play.
		// That needs the menu's GUI.matrix to map the click back into A; for example, a scale of 2
		// with no translation gives (60, 35).
		Screen.SetResolution(2560, 1600, true);
		Engine.Frame(0.02f, new Vector2(2 * 60, 2 * 35));
		Assert.Equal("Levels", Application.loadedLevelName);
	}

	[Fact]
	public void Main_MOpensTheLevelSelectTheStoreAndQuits()
	{
		var menu = new GameObject("menu").AddComponent<Main_M>();
		menu.rectplay = A;
		menu.rect_more = B;
		menu.rect_rate = C;
		menu.rect_exit = D;
		Click(B);
		Click(C);
		Click(D);
		Assert.Contains("search?q=examplestudio", Application.openedURLs[0]);
		Assert.EndsWith("big.city.taxi.drive.race.cross", Application.openedURLs[1]);
		Assert.True(Application.quitAsked);
		// Play is clicked last here too, after the store buttons and Exit have been checked.
		Click(A);
		Assert.Equal("LevelSelect", Application.loadedLevelName);
	}

	static Rect Level(int n) => new Rect(120 * n, 400, 100, 100);

	// The picker as a scene holds it: each level's button, and its lock drawn over it.
	static Levels Picker()
	{
		var picker = new GameObject("picker").AddComponent<Levels>();
		for (int n = 1; n <= 8; n++)
		{
			typeof(Levels).GetField("rect_L" + n).SetValue(picker, Level(n));
			typeof(Levels).GetField(n == 2 ? "rect_Lock" : "rect_Lock" + n)?.SetValue(picker, Level(n));
		}
		picker.rect_back = A;
		picker.Lock = new GUIStyle();
		return picker;
	}

	[Fact]
	public void LevelsOpensLevelOneAndBackAndLocksTheLevelsNotSaved()
	{
		var picker = Picker();
		Click(Level(2));
		// Level 2 is not saved, so its click loads nothing, and levels 2 to 8 each get a lock box
		// in the Lock style: 7 in all.
		Assert.Equal(7, GUI.boxes.Count(b => b.style == picker.Lock));
		Assert.Equal("", Application.loadedLevelName);
		// Setting zero beforehand shows that opening a level sets timeScale back to 1.
		Time.timeScale = 0;
		Click(Level(1));
		Assert.Equal("1", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
		// LoadLevel destroyed the last picker, so each scene change needs a new one.
		Picker();
		Click(A);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		PlayerPrefs.SetInt("Level3", 1);
		Picker();
		Click(Level(3));
		Assert.Equal("3", Application.loadedLevelName);
	}

	[Fact]
	public void FinishingALevelOpensTheNextInThePicker()
	{
		var drop = new GameObject("drop");
		new GameObject("progress").AddComponent<LevInc>(l => l.Drop1 = drop);
		new GameObject("progress5").AddComponent<Level5>(l => l.dropsA = drop);
		Picker();
		Click(Level(2));
		Assert.Contains(GUI.boxes, b => b.rect.Equals(Level(2)));
		Assert.Contains(GUI.boxes, b => b.rect.Equals(Level(5)));
		Object.Destroy(drop);
		// This frame lets LevInc and Level5 run once after their drop is destroyed.
		Engine.Frame(0.02f);
		Click(Level(5));
		Assert.Equal("5", Application.loadedLevelName);
		// The picker is rebuilt without the progress scripts, yet level 2 still opens, so the
		// unlock outlasts the scene: LoadLevel does not clear PlayerPrefs.
		Picker();
		Click(Level(2));
		Assert.Equal("2", Application.loadedLevelName);
	}

	static EndGame Ending()
	{
		var end = new GameObject("end").AddComponent<EndGame>();
		end.rect_rest = A;
		end.rect_Main = B;
		end.rect_Adbutton = C;
		return end;
	}

	[Fact]
	public void EndGameRestartsTheLevelThatRestartSaw()
	{
		// restart.Reset is static and Engine.Reset leaves it as it is; at 0, the restart click
		// loads nothing.
		restart.Reset = 0;
		Click(Ending().rect_rest);
		Assert.Equal("", Application.loadedLevelName);
		Application.LoadLevel("4");
		new GameObject("restart").AddComponent<restart>();
		// restart's frame in scene 4 sets what EndGame reads after the GameOver load, since static
		// state survives LoadLevel.
		Engine.Frame(0.02f);
		Application.LoadLevel("GameOver");
		Ending();
		Click(A);
		Assert.Equal("4", Application.loadedLevelName);
		Ending();
		Click(C);
		Assert.EndsWith("id=com.example.citytaxi", Application.openedURLs.Single());
		Click(B);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void PauseFreezesShowsOneVideoMutesAndResumes()
	{
		var game = new GameObject("pause");
		var audio = game.AddComponent<AudioSource>();
		var menu = game.AddComponent<pause>();
		menu.rect_pause = A;
		menu.rect_sound = B;
		menu.rect_Resume = C;
		menu.rect_Mmenu = D;
		menu.Pmenu = new GUIStyle();
		Click(A);
		Assert.True(Advertisement.isInitialized);
		Assert.Equal("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.publisherId);
		Assert.Contains("default", HZInterstitialAd.fetched);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(1, HZVideoAd.shown);
		Assert.Contains(GUI.boxes, b => b.style == menu.Pmenu);
		// The sound button toggles mute on each click.
		Click(B);
		Assert.True(audio.mute);
		Click(B);
		Assert.False(audio.mute);
		Click(B);
		Assert.True(audio.mute);
		Click(C);
		Assert.Equal(1, Time.timeScale);
		// A second pause shows no further video.
		Click(A);
		Assert.Equal(1, HZVideoAd.shown);
		Click(D);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}

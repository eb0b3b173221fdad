/*
 * Draws the end-of-level screen with immediate-mode GUI on a 1280 by 800 layout scaled to the
 * screen, with buttons to open an external page, return to MainMenu, or restart the level recorded
 * in restart.Reset.
 */
using UnityEngine;

public class EndGame : MonoBehaviour {
	public Rect rect_Background;
	public GUIStyle Background;

	public Rect rect_game;
	public GUIStyle back;
	
	public Rect rect_rest;
	public GUIStyle rest;

	public Rect rect_Main;
	public GUIStyle Main;

	public Rect rect_Adbutton;
	public GUIStyle Adbutton;

	public Rect Line;
	public GUIStyle Linestyle;
	
	/// <summary>
	/// Every Rect is authored in this 1280 by 800 space, and OnGUI scales it to the real screen.
	/// </summary>
	private float native_width = 1280f;
	private float native_height = 800f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
			
		}
	
	void OnGUI()
	{
		// Example: on a 1920 by 1080 screen, rx is 1.5 and ry is 1.35, so a rect at x 200 that is
		// 100 wide draws at x 300 and 150 wide.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(rx, ry, 1));
		
		
		// Elements draw in call order, so later boxes and buttons appear on top of earlier ones.
		GUI.Box(rect_Background, string.Empty, Background);
		GUI.Box(rect_game, string.Empty, back);
		
		GUI.Box(Line, string.Empty, Linestyle);


		if (GUI.Button(rect_Adbutton, string.Empty, Adbutton)) {
			
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.citytaxi");
			
			
		}

		if (GUI.Button(rect_Main, string.Empty, Main)) {
			
			Application.LoadLevel("MainMenu");
			
			
		}
		
		
		
		if (GUI.Button(rect_rest, string.Empty, rest)) {
			
			// Reloads the scene named by the number in restart.Reset; a value outside 1 to 8 makes
			// the button do nothing.
			if(restart.Reset == 1){ Application.LoadLevel("1");
				
			}
			if(restart.Reset == 2){ Application.LoadLevel("2");
				
			}
			if(restart.Reset == 3){ Application.LoadLevel("3");
				
			}
			if(restart.Reset == 4){ Application.LoadLevel("4");
				
			}
			if(restart.Reset == 5){ Application.LoadLevel("5");
				
			}
			if(restart.Reset == 6){ Application.LoadLevel("6");
				
			}
			if(restart.Reset == 7){ Application.LoadLevel("7");
				
			}
			if(restart.Reset == 8){ Application.LoadLevel("8");
				
			}
		}
		
		
	}
}

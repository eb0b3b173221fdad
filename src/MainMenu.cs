/*
 * Main menu drawn with immediate-mode GUI on a 1280 by 800 layout scaled to the screen: Play loads
 * the Levels scene, Exit quits, and Rate and More open external web pages.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {
	public Rect rect_Background;
	public GUIStyle Background;

	public Rect rect_Play;
	public GUIStyle Play;

	public Rect rect_More;
	public GUIStyle More;

	public Rect rect_Rate;
	public GUIStyle Rate;

	public Rect rect_Exit;
	public GUIStyle Exit;
	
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
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		// Each axis is scaled separately, so the layout stretches on screens whose shape is not
		// 16:10.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(rx, ry, 1));


		GUI.Box(rect_Background, string.Empty, Background);


		if (GUI.Button(rect_Play, string.Empty, Play)) {
					
			Application.LoadLevel("Levels");
			
			
		}
		if (GUI.Button(rect_Exit, string.Empty, Exit)) {
			// Application.Quit has no effect while the game runs inside the editor.
			Application.Quit();
		}

		if (GUI.Button(rect_Rate, string.Empty, Rate)) {

			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.chasegame");


		}

		if (GUI.Button(rect_More, string.Empty, More)) {
			Application.OpenURL ("https://play.google.com/store/search?q=examplestudio&hl=en");
		}

	}
}

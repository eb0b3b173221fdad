/*
 * Level-select screen drawn with immediate-mode GUI on a 1280 by 800 layout scaled to the screen.
 * Level 1 can always be chosen, while levels 2 to 8 show a button only when the matching
 * PlayerPrefs key is 1, and a lock box otherwise. Choosing a level loads the scene named by its
 * number, and Back returns to MainMenu.
 */
using UnityEngine;

public class Levels : MonoBehaviour {
	public Rect rect_Background;
	public GUIStyle Background;

	public Rect rect_back;
	public GUIStyle back;

	public Rect rect_LevBackground;
	public GUIStyle LevBackground;

	public Rect rect_L1;
	public GUIStyle L1;

	public Rect rect_L2;
	public GUIStyle L2;

	public Rect rect_L3;
	public GUIStyle L3;

	public Rect rect_L4;
	public GUIStyle L4;

	public Rect rect_L5;
	public GUIStyle L5;

	public Rect rect_L6;
	public GUIStyle L6;

	public Rect rect_L7;
	public GUIStyle L7;

	public Rect rect_L8;
	public GUIStyle L8;

	public Rect rect_Lock;
	public Rect rect_Lock3;
	public Rect rect_Lock4;
	public Rect rect_Lock5;
	public Rect rect_Lock6;
	public Rect rect_Lock7;
	public Rect rect_Lock8;
	public GUIStyle Lock;

	/// <summary>
	/// Button and lock rects are laid out for this size and stretched to fit by OnGUI.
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
		// Example: on an 800 by 480 screen, rx is 0.625 and ry is 0.6, so a 200 by 100 button
		// draws 125 by 60.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(rx, ry, 1));
		
		GUI.Box(rect_Background, string.Empty, Background);
		GUI.Box(rect_LevBackground, string.Empty, LevBackground);
		
		if (GUI.Button(rect_back, string.Empty, back)) {
			Application.LoadLevel("MainMenu");
		}

		if (GUI.Button(rect_L1, string.Empty, L1)) {
			Application.LoadLevel("1");
			// Time scale is global and carries across scene loads, so it is set back to 1 here so
			// the chosen level does not start paused or slowed.
			Time.timeScale = 1;
		}
		// GetInt returns 0 for a missing key, so on a fresh install only level 1 is open; any
		// stored value other than 1 also counts as locked.
		if(PlayerPrefs.GetInt ("Level2") ==1){		
		if (GUI.Button(rect_L2, string.Empty, L2)) {
			Application.LoadLevel("2");
			Time.timeScale = 1;
		}
		}
		else
		{
			// Level 2 uses the plain rect_Lock, while levels 3 to 8 use their numbered lock rects.
			GUI.Box(rect_Lock, string.Empty, Lock);
		}//2
		if(PlayerPrefs.GetInt ("Level3") ==1){		
			if (GUI.Button(rect_L3, string.Empty, L3)) {
				Application.LoadLevel("3");
				Time.timeScale = 1;
			}
		}
		else
		{
			GUI.Box(rect_Lock3, string.Empty, Lock);
		}//3
		if(PlayerPrefs.GetInt ("Level4") ==1){		
			if (GUI.Button(rect_L4, string.Empty, L4)) {
				Application.LoadLevel("4");
				Time.timeScale = 1;
			}
		}
		else
		{
			GUI.Box(rect_Lock4, string.Empty, Lock);
		}//4
		if(PlayerPrefs.GetInt ("Level5") ==1){		
			if (GUI.Button(rect_L5, string.Empty, L5)) {
				Application.LoadLevel("5");
				Time.timeScale = 1;
			}
		}
		else
		{
			GUI.Box(rect_Lock5, string.Empty, Lock);
		}//5
		if(PlayerPrefs.GetInt ("Level6") ==1){		
			if (GUI.Button(rect_L6, string.Empty, L6)) {
				Application.LoadLevel("6");
				Time.timeScale = 1;
			}
		}
		else
		{
			GUI.Box(rect_Lock6, string.Empty, Lock);
		}//6
		if(PlayerPrefs.GetInt ("Level7") ==1){		
			if (GUI.Button(rect_L7, string.Empty, L7)) {
				Application.LoadLevel("7");
				Time.timeScale = 1;
			}
		}
		else
		{
			GUI.Box(rect_Lock7, string.Empty, Lock);
		}//7
		if(PlayerPrefs.GetInt ("Level8") ==1){		
			if (GUI.Button(rect_L8, string.Empty, L8)) {
				Application.LoadLevel("8");
				Time.timeScale = 1;
			}
		}
		else
		{
			GUI.Box(rect_Lock8, string.Empty, Lock);
		}//8
	}
}

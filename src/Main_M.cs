/*
 * Draws a menu with immediate-mode GUI: a background box and four image buttons, laid out in a
 * 1280 by 800 space and stretched to the screen on each OnGUI call. Play loads the LevelSelect
 * scene, two buttons open web pages, and exit quits the application.
 */
using UnityEngine;
using UnityEngine.UI;

public class Main_M : MonoBehaviour
{
    public GUIStyle background;
    public Rect rectangle;

    public GUIStyle play;
    public Rect rectplay;

    public GUIStyle more;
    public Rect rect_more;

    public GUIStyle rate;
    public Rect rect_rate;

    public GUIStyle exit;
    public Rect rect_exit;

    private float native_width = 1280f;
    private float native_height = 800f;

    void Start()
    {
	    
    }

    void Update()
    {
	    
    }

    void OnGUI()
    {
	    //Screen scaling code
	    var svx = Screen.width / native_width;
	    var svy = Screen.height / native_height;
	
	    GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(svx, svy, 1));
		
	    GUI.Box(rectangle, "back_", background);
	    	
        if (GUI.Button(rectplay, string.Empty, play))
        {
	        Application.LoadLevel("LevelSelect");
        }
        if (GUI.Button(rect_more, string.Empty, more))
        {
	        Application.OpenURL("https://play.google.com/store/search?q=examplestudio&hl=en");
        }
        if (GUI.Button(rect_rate, string.Empty, rate))
        {
	        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.big.city.taxi.drive.race.cross");
        }
        if (GUI.Button(rect_exit, string.Empty, exit))
        {
	        ClickExit();
        }
    }
    
    void ClickExit()
	{
        Application.Quit();
	}
}

/*
 * Shows a pause button that freezes game time and opens a panel with sound, resume and main menu
 * buttons. The public resume flag decides whether the panel is drawn; pause sets it and timeScale
 * 0, and resume clears both. The first pause press with a video ad available shows it and clears
 * Adtogle, so later presses show none.
 */
using UnityEngine;

public class pause : MonoBehaviour 
{

	public Rect rect_pause;
	public GUIStyle pawse;

	AudioSource Audio;

	public Rect rect_Pmenu;
	public GUIStyle Pmenu;
	public bool resume;
	public Rect rect_Mmenu;
	public GUIStyle Mmenu;

	public GUIStyle Resume;
	public Rect rect_Resume;

	public GUIStyle soundoff;
	public Rect rect_sound;

	private int counter;

	public bool Adtogle;

	
	private float native_width = 1280f;
	private float native_height = 800f;

	void Start()
	{
		Audio = GetComponent<AudioSource> ();
		counter = 0;
		Adtogle = true;

		UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS); 
		HZVideoAd.fetch("default");
		HZInterstitialAd.fetch("default");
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
		
		
		
		if( GUI.Button(rect_pause, string.Empty, pawse))
		{
			Time.timeScale = 0;
			resume = true;
			if( Adtogle == true && HZVideoAd.isAvailable("default") )
			{
				HZVideoAd.show("default");
				Adtogle = false;
			}

		}

		if (resume)
		{
			GUI.Box(rect_Pmenu, string.Empty, Pmenu);
			if (GUI.Button(rect_sound, string.Empty, soundoff))
			{
				countPress();	
				if( counter == 1)
				{
					Audio.mute = true;
				}
				if( counter == 2)
				{
					Audio.mute = false;
				}
			}
			
			
			if (GUI.Button(rect_Resume, string.Empty, Resume))
			{
				Time.timeScale = 1;
				resume = false;
			}
			
			if(GUI.Button(rect_Mmenu, string.Empty, Mmenu))
			{
				Application.LoadLevel("MainMenu");	
			}
			
			
		}
	}

	/// <summary>
	/// counter runs 1, 2, then wraps back to 1 on the third press, so sound presses alternate mute
	/// and unmute.
	/// </summary>
	void countPress()
	{
		
		counter++;
		
		if( counter >= 3)
		{
			counter = 0;
			counter++;
		}
	}
}

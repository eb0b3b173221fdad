using UnityEngine;

public class arrested1 : MonoBehaviour
{
	public GameObject civ2;

	public Rect rect_um;
	public GUIStyle arrest;

	private float seconds = 20f;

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


		// The notice and countdown run only once civ2 is destroyed or unset.
		if( civ2 == null)
		{
			// Uses scaled time, so the 20 seconds halt while timeScale is 0. OnGUI runs for several
			// events a frame, so the countdown runs on the repaint event alone, once a frame.
			if (Event.current.type == EventType.Repaint)
			{
				seconds -= 1f*Time.deltaTime;
			}
			GUI.Box(rect_um, "Arrested", arrest);
			if (seconds < 0f)
			{
				Destroy(gameObject);
			}
		}
	}
}

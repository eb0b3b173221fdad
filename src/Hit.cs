/*
 * Counts collisions on this object: the first shows a warning box, the third loads the GameOver
 * scene, and once Max is gone a five-second countdown deactivates the object.
 */
using UnityEngine;

public class Hit : MonoBehaviour {

		public  Rect  rect_hit;
		public  GUIStyle hit_me;
		public  GUIStyle hit_me2;
		private int hits;
		public GameObject Max;
		float seconds;
	// Use this for initialization
	void Start () {
				
		hits = 0;
		seconds = 5;
		}
	
	// Update is called once per frame
	void Update () {

				if (Max == null) {
			seconds -= 1 * Time.deltaTime;
						if (seconds < 0) {
								this.gameObject.SetActive (false);	
						}
				}
		}

	void OnCollisionEnter (Collision col)
	{
		countHit();
		this.gameObject.SetActive (true);
		}
	void countHit()
	{

		hits ++;
	}
	void OnGUI()
	{
		// With seconds between 1 and 2, hit_me2 and then hit_me are both drawn, the later on top;
		// while Max exists, seconds stays 5, so hit_me is used.
		if (hits == 1 && hits < 2) {
						if (seconds > 4) {

								GUI.Box (rect_hit, "Don't Hit the Civillians", hit_me);
						}
						if (seconds < 4) {
			
								GUI.Box (rect_hit, "Don't Hit the Civillians", hit_me2);
						}
						if (seconds > 1 && seconds < 2) {
								
								GUI.Box (rect_hit, "Don't Hit the Civillians", hit_me);
						}
				}
		// A second hit shows nothing, and the third makes hits 3 and ends the game.
		if (hits > 2) {
			Application.LoadLevel("GameOver");		
		}
				}


}

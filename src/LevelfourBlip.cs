/*
 * Each frame, turns on one of four markers for the first of Person, Person2 and Person3 still
 * present, or Blip4 once all three are gone; the tests do not overlap and cover every case, so
 * exactly one marker is on.
 */
using UnityEngine;

public class LevelfourBlip : MonoBehaviour {
	public GameObject Blip1, Blip2, Blip3, Blip4;
	
	public Transform Person, Person2, Person3;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Person != null) {
			Blip1.SetActive (true);
			Blip2.SetActive (false);
			Blip3.SetActive (false);
			Blip4.SetActive (false);
		}
		if (Person == null && Person2 != null)
		{
			Blip1.SetActive (false);
			Blip2.SetActive (true);
			Blip3.SetActive (false);
			Blip4.SetActive (false);

		}
		if (Person == null && Person2 == null && Person3 != null) {

			Blip1.SetActive (false);
			Blip2.SetActive (false);
			Blip3.SetActive (true);
			Blip4.SetActive (false);

		}

		if (Person == null && Person2 == null && Person3 == null) {
			
			Blip1.SetActive (false);
			Blip2.SetActive (false);
			Blip3.SetActive (false);
			Blip4.SetActive (true);


		}
	}
}

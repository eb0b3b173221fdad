/*
 * Each frame, shows exactly one of three markers: Blip1 while Person exists, Blip2 once Person is
 * gone but Prisoner remains, and Blip3 when both are gone.
 */
using UnityEngine;

public class Blips1 : MonoBehaviour {
	public GameObject Blip1, Blip2, Blip3;
	
	public Transform Person, Prisoner;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Person != null) {
			Blip1.SetActive (true);
			Blip2.SetActive (false);
			Blip3.SetActive (false);

		}
		if (Person == null && Prisoner != null)
		{
			Blip1.SetActive (false);
			Blip2.SetActive (true);
			Blip3.SetActive (false);

		}
		if (Person == null && Prisoner == null)
		{
			Blip1.SetActive (false);
			Blip2.SetActive (false);
			Blip3.SetActive (true);


			
		}
	}
}

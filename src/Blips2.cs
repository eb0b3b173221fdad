/*
 * Each frame, picks one of four markers from the targets that still exist: Blip1 for the civilian,
 * then Blip2 while the drop zone remains, then Blip3 for the prisoner, and Blip4 once the drop
 * zone and prisoner are gone.
 */
using UnityEngine;

public class Blips2 : MonoBehaviour {
	public GameObject Blip1, Blip2, Blip3, Blip4;
	
	public Transform Civillian, Prisoner, Drop_zone;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Civillian != null) {
			Blip1.SetActive (true);
			Blip2.SetActive (false);
			Blip3.SetActive (false);
			Blip4.SetActive (false);

		}
		if (Civillian == null && Drop_zone != null)
		{
			Blip1.SetActive (false);
			Blip2.SetActive (true);
			Blip3.SetActive (false);
			Blip4.SetActive (false);

		}
		// The prisoner marker shows only after both the civilian and the drop zone are gone.
		if (Drop_zone == null && Civillian == null && Prisoner != null)
		{
			Blip1.SetActive (false);
			Blip2.SetActive (false);
			Blip3.SetActive (true);
			Blip4.SetActive (false);


		}
		
		if (Drop_zone == null && Prisoner == null) {
			
			Blip1.SetActive (false);
			Blip2.SetActive (false);
			Blip3.SetActive (false);
			Blip4.SetActive (true);
			
			
		}
	}
}

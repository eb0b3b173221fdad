/*
 * While Drop exists, each frame enables exactly one of five markers, for the first target still
 * present in the order Civillian, Prisoner, Prisoner2, Civ, and switches to Drop_blip when all
 * four are gone.
 */
using UnityEngine;

public class Blips3 : MonoBehaviour {
	public GameObject Blip1, Blip2, Blip3, Blip4, Drop_blip;
	
	public Transform Civillian, Prisoner, Prisoner2, Civ, Drop;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Once Drop is null, no branch runs, so the markers keep the state they had in the last
		// frame Drop existed.
		if (Drop != null) {
			if (Civillian != null) {
				Blip1.SetActive (true);
				Blip2.SetActive (false);
				Blip3.SetActive (false);
				Blip4.SetActive (false);
				Drop_blip.SetActive (false);
			}
			if (Civillian == null && Prisoner != null) {
				Blip1.SetActive (false);
				Blip2.SetActive (true);
				Blip3.SetActive (false);
				Blip4.SetActive (false);
				Drop_blip.SetActive (false);
			}
			if (Civillian == null && Prisoner == null && Prisoner2 != null) {
				Blip1.SetActive (false);
				Blip2.SetActive (false);
				Blip3.SetActive (true);
				Blip4.SetActive (false);
				Drop_blip.SetActive (false);
				
				
			}
			if (Civillian == null && Prisoner == null && Prisoner2 == null && Civ != null) {
					Blip1.SetActive (false);
					Blip2.SetActive (false);
					Blip3.SetActive (false);
					Blip4.SetActive (true);	
					Drop_blip.SetActive (false);
			}
			// Only this branch turns Drop_blip on, and only after all four targets are destroyed.
			if (Civillian == null && Prisoner == null && Prisoner2 == null && Civ == null) {
				
					Blip1.SetActive (false);
					Blip2.SetActive (false);
					Blip3.SetActive (false);
					Blip4.SetActive (false);
					Drop_blip.SetActive (true);
				
			}
		}
	}
}

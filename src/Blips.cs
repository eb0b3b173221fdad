using UnityEngine;

public class Blips : MonoBehaviour {
	public GameObject Blip1, Blip2;

	public Transform Person;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

			// Blip1 marks Person while it exists; once Person is destroyed, Blip2 takes over.
			if (Person != null) {

			Blip1.SetActive (true);
			Blip2.SetActive (false);
			}
				else
			{
			Blip1.SetActive (false);
			Blip2.SetActive (true);
			}
	}
}

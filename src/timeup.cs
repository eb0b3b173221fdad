using UnityEngine;

public class timeup : MonoBehaviour {
	public GameObject trigger;
	// Use this for initialization
	void Start () {
		// Hidden at start; only a Finish-tagged trigger contact shows it again.
		trigger.SetActive (false);

	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnTriggerEnter(Collider col1)
	{	
		if (col1.gameObject.tag == "Finish"){
			
			trigger.SetActive (true);
		}
	}
	

}

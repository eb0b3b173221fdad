using UnityEngine;

public class okay : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Removed only on a physical collision with an object tagged Finish.
	/// </summary>
	void OnCollisionEnter(Collision col){
		if (col.gameObject.tag == "Finish") {
			Destroy (gameObject);
		}
	}
}

/*
 * Walks this object through up to six waypoints once the shared box.Move flag is 1, playing the
 * Run animation, and destroys it when it touches an object tagged Finish.
 */
using UnityEngine;

public class Aanimateur : MonoBehaviour {
	private Animator animator;
	private bool stupid;
	public Transform First,Second,Third,Fourth,Fifth,Sixth;

	// Use this for initialization
	void Start () {
		animator = GetComponent<Animator>();
		animator.SetBool("Run", false);
		// Start clears the flag, so after a scene load the object stays still until box.Move
		// becomes 1.
		box.Move = 0;

	}
	
	// Update is called once per frame
	void Update () {


		// Destroyed targets compare equal to null, so the aim passes to the next waypoint in
		// order; if all six are gone, the last facing stays.
		if (First != null) {
			transform.LookAt (First.position);	
		}
		if (First == null && Second != null) {
			transform.LookAt (Second.position);	
		}
		if (First == null && Second == null && Third != null) {
			transform.LookAt (Third.position);	
		}
		if (First == null && Second == null && Third == null && Fourth != null) {
			transform.LookAt (Fourth.position);	
		}
		if (First == null && Second == null && Third == null && Fourth == null && Fifth != null) {
			transform.LookAt (Fifth.position);	
		}
		if (First == null && Second == null && Third == null && Fourth == null && Fifth == null && Sixth != null) {
			transform.LookAt (Sixth.position);	
		}







		if (box.Move == 1) {
			Debug.Log ("here");
			// After LookAt, local forward points at the target; 3 units per second is 0.05 per
			// frame at 60 fps.
			transform.Translate (Vector3.forward * 3 * Time.deltaTime);
			animator.SetBool ("Run", true);
		}

	}

	void OnCollisionEnter( Collision col2)
	{
		if(col2.gameObject.tag == "Finish")
		{
			Destroy(this.gameObject);
		}
	}
}

/*
 * Steers this object along six optional waypoints, running forward on the Run animation while
 * box3.MoveC is 1, and destroys it on contact with an object tagged Finish.
 */
using UnityEngine;

public class Aanimateur3 : MonoBehaviour {
	private Animator animator;
	private bool stupid;
	public Transform First,Second,Third,Fourth,Fifth,Sixth;
	
	// Use this for initialization
	void Start () {
		animator = GetComponent<Animator>();
		animator.SetBool("Run", false);
		// Clearing the flag at start keeps the object still until box3.MoveC is set to 1.
		box3.MoveC = 0;

	}
	
	// Update is called once per frame
	void Update () {


		// The null tests cascade in order, so the earliest waypoint not yet destroyed is the one
		// looked at.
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

		
		
		if (box3.MoveC == 1) {
			// Translate works in local space, so this moves the object along the direction LookAt
			// just set.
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

/*
 * Each frame, turns this object toward the first of six waypoints still present and, while
 * box1.MoveA is 1, drives it forward with the Run animation on; touching a Finish-tagged object
 * destroys it.
 */
using UnityEngine;

public class Aanimateur1 : MonoBehaviour {
	private Animator animator;
	private bool stupid;
	public Transform First,Second,Third,Fourth,Fifth,Sixth;
	
	// Use this for initialization
	void Start () {
		animator = GetComponent<Animator>();
		animator.SetBool("Run", false);
		// Resetting the static flag here keeps the object idle after a load until the flag is set
		// to 1 again.
		box1.MoveA = 0;

	}
	
	// Update is called once per frame
	void Update () {



		// Each later test needs every earlier target to be null, so only the first live one sets
		// the facing.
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

	
		
		if (box1.MoveA == 1) {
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

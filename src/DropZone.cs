/*
 * Destroys its own object when a collider tagged water hits it.
 */
using UnityEngine;

public class DropZone : MonoBehaviour
{
	

	void OnCollisionEnter(Collision col3)
	{
		if(col3.gameObject.tag == "water")
		{
			Destroy(gameObject);
		}
	}	
	
}

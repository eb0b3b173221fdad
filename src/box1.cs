using UnityEngine;

/// <summary>
/// Invisible trigger box. When the chasing car drives into it, box1.MoveA becomes 1, and
/// Aanimateur1's figure starts to run.
/// </summary>
public class box1 : MonoBehaviour {
	public static int MoveA;

	void OnTriggerEnter(Collider col){
		MoveA = 1;
	}
}

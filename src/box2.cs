using UnityEngine;

/// <summary>
/// Invisible trigger box. When the chasing car drives into it, box2.MoveB becomes 1, and
/// Aanimateur2's figure starts to run.
/// </summary>
public class box2 : MonoBehaviour {
	public static int MoveB;

	void OnTriggerEnter(Collider col){
		MoveB = 1;
	}
}

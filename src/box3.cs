using UnityEngine;

/// <summary>
/// Invisible trigger box. When the chasing car drives into it, box3.MoveC becomes 1, and
/// Aanimateur3's figure starts to run.
/// </summary>
public class box3 : MonoBehaviour {
	public static int MoveC;

	void OnTriggerEnter(Collider col){
		MoveC = 1;
	}
}

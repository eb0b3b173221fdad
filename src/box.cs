using UnityEngine;

/// <summary>
/// Invisible trigger box. When the chasing car drives into it, box.Move becomes 1, and
/// Aanimateur's figure starts to run.
/// </summary>
public class box : MonoBehaviour {
	public static int Move;

	void OnTriggerEnter(Collider col){
		Move = 1;
	}
}

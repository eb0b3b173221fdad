using UnityEngine;

public class Level5 : MonoBehaviour {
	// Use this for initialization
	  public GameObject dropsA;

	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
		// This is also true when dropsA is unassigned, so progress saves from the first frame.
		if (dropsA == null) {
						PlayerPrefs.SetInt("Level5", 1);
						}
	
	}
}

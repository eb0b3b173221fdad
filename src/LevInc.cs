using UnityEngine;

public class LevInc : MonoBehaviour {
	// Use this for initialization
	public GameObject Drop1;
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
				// Unity's == treats a destroyed drop as null; the key is rewritten every frame
				// afterwards.
				if (Drop1 == null) 
						{
						  PlayerPrefs.SetInt("Level2", 1);
						}
	  
	}
}

using UnityEngine;

public class Game_over : MonoBehaviour {
	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
		void OnCollisionEnter(Collision col)
		{
				if(col.gameObject.tag == "water")
				{
						// Destroy takes effect at frame end, so the log below still runs.
						Destroy(this.gameObject);
				}
				Debug.Log(col.gameObject.name);
		}
}

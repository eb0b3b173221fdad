using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.UI;
public class marja:MonoBehaviour {
	private float seconds;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		
	}
	/// <summary>
	/// Any trigger contact, whatever the other collider's tag, destroys this object.
	/// </summary>
	void OnTriggerEnter(Collider col){
		Destroy (gameObject);	
	}
}

/*
 * Names the two screen edges, top or bottom, where banners sit.
 */
using UnityEngine;

public class restart : MonoBehaviour {
	/// <summary>
	/// Keeps its previous value, zero at first, for any other scene name, since it is static.
	/// </summary>
	public static int Reset = 0;
	// Use this for initialization
	void Start () {
		if (Application.loadedLevelName == "1") {
			Reset = 1;
		} 
		if (Application.loadedLevelName == "2") {
			Reset = 2;
		} 
		if (Application.loadedLevelName == "3") {
			Reset = 3;
		} 
		if (Application.loadedLevelName == "4") {
			Reset = 4;
		} 
		if (Application.loadedLevelName == "5") {
			Reset = 5;
		} 
		if (Application.loadedLevelName == "6") {
			Reset = 6;
		} 
		if (Application.loadedLevelName == "7") {
			Reset = 7;
		} 
		if (Application.loadedLevelName == "8") {
			Reset = 8;
		} 
	}
	// Update is called once per frame
	void Update () {
	}
}

/*
 * Asks an Android Java plugin object to load an interstitial ad on Awake, then polls it every
 * frame and shows the ad once it reports loaded.
 */
using System;
using UnityEngine;

[Serializable]
public class AdmobInterstitial : MonoBehaviour
{
	[NonSerialized]
	private static AdmobInterstitial s_Controller;

	[NonSerialized]
	private static AndroidJavaObject jo;

	[NonSerialized]
	public static string InterUnit_Id = "ca-app-pub-0000000000000000/0000000000";

	public bool bol_ = true;

	[NonSerialized]
	private static int iTime = 0;

	public virtual void Awake()
	{
		s_Controller = this;
		jo = new AndroidJavaObject("com.example.googleplayplugin.playads");
		jo.Call("playintads", InterUnit_Id);
	}

	public virtual void Update()
	{
		if (jo.Call<bool>("isInterstitialLoaded") && bol_)
		{
			// Clearing the flag before displaying stops later frames from showing the ad again
			// while it stays loaded.
			bol_ = false;
			jo.Call("displayInterstitial");
		}
	}
}

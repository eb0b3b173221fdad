// Plain stand-ins of the ad services that the scripts call (Heyzap, Unity Ads, Google Mobile Ads'
// types): no network and no ads, only what was asked, kept where a caller can read it.
using System.Collections.Generic;

public static class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 0;
	// Stand-in only: the publisher id that start was given, null before.
	public static string publisherId;

	public static void start(string publisherId, int options)
	{
		HeyzapAds.publisherId = publisherId;
	}
}

public static class HZVideoAd
{
	// Stand-in only: the fetched tags, which stay available, and the count of videos shown.
	public static readonly HashSet<string> fetched = new HashSet<string>();
	public static int shown;

	public static void fetch(string tag)
	{
		fetched.Add(tag);
	}

	public static bool isAvailable(string tag) => fetched.Contains(tag);

	public static void show(string tag)
	{
		shown++;
	}
}

public static class HZInterstitialAd
{
	// Stand-in only: the fetched tags.
	public static readonly HashSet<string> fetched = new HashSet<string>();

	public static void fetch(string tag)
	{
		fetched.Add(tag);
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool isInitialized { get; internal set; }

		public static void Initialize(string gameId, bool testMode)
		{
			isInitialized = true;
		}
	}
}

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}
}

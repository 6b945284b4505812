// Stand-in for the AppLovin SDK: only the members these scripts call. A preloaded interstitial stays
// until a show uses it up.
using UnityEngine;

public static class AppLovin
{
	private static bool preloaded;

	public static void ShowAd()
	{
		Debug.Log("AppLovin banner shown");
	}

	public static void HideAd()
	{
		Debug.Log("AppLovin banner hidden");
	}

	public static void PreloadInterstitial()
	{
		preloaded = true;
		Debug.Log("AppLovin interstitial preloaded");
	}

	public static bool HasPreloadedInterstitial()
	{
		return preloaded;
	}

	public static void ShowInterstitial()
	{
		if (!preloaded)
			return;
		preloaded = false;
		Debug.Log("AppLovin interstitial shown");
	}
}

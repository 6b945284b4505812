// Stand-in for the Vungle SDK: only the members these scripts call. It caches by itself, so an ad is
// ready again after each play.
using UnityEngine;

public static class Vungle
{
	/// <summary>True while an ad is cached; a test may clear it to have none.</summary>
	public static bool advertCached = true;

	public static bool isAdvertAvailable()
	{
		return advertCached;
	}

	public static void playAd()
	{
		Debug.Log("Vungle ad played");
		advertCached = true;
	}
}

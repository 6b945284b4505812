using UnityEngine;

/// <summary>
/// Wraps Vungle: tells whether a video ad is cached and plays it.
/// </summary>
public class VungleAdHandler : MonoBehaviour
{
	public static bool HasCachedAd()
	{
		return Vungle.isAdvertAvailable();
	}

	public static void ShowVideoAd()
	{
		Debug.Log("Showing Vungle Ad");
		Vungle.playAd();
	}
}

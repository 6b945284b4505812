// Stand-in for the Chartboost SDK (ChartboostSDK): only the members these scripts call. A cached
// interstitial stays until a show uses it up.
using System.Collections.Generic;
using UnityEngine;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation();
	}

	public static class Chartboost
	{
		private static readonly HashSet<CBLocation> cached = new HashSet<CBLocation>();

		public static void cacheInterstitial(CBLocation location)
		{
			cached.Add(location);
			Debug.Log("Chartboost interstitial cached");
		}

		public static bool hasInterstitial(CBLocation location)
		{
			return cached.Contains(location);
		}

		public static void showInterstitial(CBLocation location)
		{
			if (cached.Remove(location))
				Debug.Log("Chartboost interstitial shown");
		}

		public static void showMoreApps(CBLocation location)
		{
			Debug.Log("Chartboost more apps shown");
		}
	}
}

// Stand-in for the AdColony SDK (AdColony): only the members these scripts call. A configured zone gets
// an ad at once; OnExpiring, OnIAPOpportunity, OnRewardGranted and OnCustomMessageReceived come only
// from AdColony's servers, so they are declared and never raised.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AdColony
{
	public enum AdOrientationType
	{
		AdColonyOrientationPortrait,
		AdColonyOrientationLandscape,
		AdColonyOrientationAll
	}

	public class Zone
	{
		public string Identifier;
	}

	public class InterstitialAd
	{
		public string ZoneId;
		public bool Expired;
	}

	public class AdOptions
	{
		public bool ShowPrePopup;
		public bool ShowPostPopup;
	}

	public class UserMetadata
	{
		public int Age;
		public string Gender;
		public List<string> Interests;
		public double Latitude;
		public double Longitude;
		public string ZipCode;
		public double HouseholdIncome;
		public string MaritalStatus;
		public string EducationLevel;
		private readonly Dictionary<string, string> metadata = new Dictionary<string, string>();

		public void SetMetadata(string key, string value)
		{
			metadata[key] = value;
		}
	}

	public class AppOptions
	{
		public string UserId;
		public AdOrientationType AdOrientation;
		public UserMetadata Metadata;
		private readonly Dictionary<string, object> options = new Dictionary<string, object>();

		public void SetOption(string key, object value)
		{
			options[key] = value;
		}
	}

	public static class Ads
	{
		private static readonly List<Zone> zones = new List<Zone>();
		public static event Action<List<Zone>> OnConfigurationCompleted;
		public static event Action<InterstitialAd> OnRequestInterstitial;
		public static event Action<string> OnRequestInterstitialFailedWithZone;
		public static event Action<InterstitialAd> OnOpened;
		public static event Action<InterstitialAd> OnClosed;
		public static event Action<InterstitialAd> OnExpiring;
		public static event Action<InterstitialAd, string, string> OnIAPOpportunity;
		public static event Action<string, bool, string, int> OnRewardGranted;
		public static event Action<string, string> OnCustomMessageReceived;

		/// <summary>Keeps the zones and reports them as configured.</summary>
		public static void Configure(string appId, AppOptions appOptions, params string[] zoneIds)
		{
			Debug.Log("AdColony configured for " + appId);
			zones.Clear();
			foreach (string zoneId in zoneIds)
				zones.Add(new Zone { Identifier = zoneId });
			// This stub raises the event synchronously inside Configure. The SDK raises it later,
			// once it has contacted its servers.
			OnConfigurationCompleted?.Invoke(zones);
		}

		public static void RequestInterstitialAd(string zoneId, AdOptions adOptions)
		{
			if (zones.Exists(zone => zone.Identifier == zoneId))
			{
				Debug.Log("AdColony ad received for zone " + zoneId);
				OnRequestInterstitial?.Invoke(new InterstitialAd { ZoneId = zoneId });
			}
			else
				OnRequestInterstitialFailedWithZone?.Invoke(zoneId);
		}

		public static void ShowAd(InterstitialAd ad)
		{
			Debug.Log("AdColony ad shown for zone " + ad.ZoneId);
			OnOpened?.Invoke(ad);
			// Here OnClosed follows OnOpened at once. In the SDK it fires only when the player
			// closes the ad.
			OnClosed?.Invoke(ad);
		}
	}
}

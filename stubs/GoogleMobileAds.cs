// Stand-in for the AdMob SDK (GoogleMobileAds.Api): only the members these scripts call.
// Ads load at once and print what they do.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public enum AdPosition
	{
		Top
	}

	public class InterstitialAd
	{
		private readonly string adUnitId;
		private bool loaded;
		public event EventHandler OnAdLoaded;
		public event EventHandler OnAdFailedToLoad;
		public event EventHandler OnAdClosed;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			Debug.Log("AdMob interstitial loaded for " + adUnitId);
			// This stub loads and raises OnAdLoaded before LoadAd returns, whereas the SDK loads
			// over the network and raises it later.
			OnAdLoaded?.Invoke(this, EventArgs.Empty);
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		/// <summary>Shows the loaded ad, which is used up, then closes it.</summary>
		public void Show()
		{
			if (!loaded)
				return;
			loaded = false;
			Debug.Log("AdMob interstitial shown");
			OnAdClosed?.Invoke(this, EventArgs.Empty);
		}

		public void Destroy()
		{
			loaded = false;
			Debug.Log("AdMob interstitial destroyed");
		}
	}

	public class BannerView
	{
		private readonly string adUnitId;
		/// <summary>
		/// This stub never raises OnAdFailedToLoad.
		/// </summary>
		public event EventHandler OnAdFailedToLoad;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("AdMob banner loaded for " + adUnitId);
		}

		public void Show()
		{
			Debug.Log("AdMob banner shown");
		}

		public void Hide()
		{
			Debug.Log("AdMob banner hidden");
		}

		public void Destroy()
		{
			Debug.Log("AdMob banner destroyed");
		}
	}
}

/*
 * Tests each AdInitializer button against the stub SDKs: interstitials per network with and
 * without an ad ready, the banner and its AppLovin replacement, rewarded video coins, purchases,
 * link buttons, the rating prompt, AdColony's request cycle and the back button. Scene.Start
 * clears only PlayerPrefs and the captured output. Static ad state carries over between tests, so
 * each test sets the stubs to the state it needs and puts back the FailureStack it changes.
 */
using System;
using System.Text.RegularExpressions;
using ChartboostSDK;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class JobTests
{
	[Fact]
	public void EachNetworkShowsWhenReadyAndFallsBackWhenNot()
	{
		Scene.Start();
		AdvertisementHandler handler = AdvertisementHandler.GetInstance();
		AdvertisementType[] stack = handler.FailureStack;
		// An empty stack gives each miss no fallback, so the output names NONE as the next
		// network.
		handler.FailureStack = new AdvertisementType[0];
		// These shows use up any cached Chartboost or AppLovin interstitial. The lines after them
		// clear readiness for Unity Ads, AdColony and Vungle, so no network has an ad.
		Chartboost.showInterstitial(CBLocation.Default);
		AppLovin.ShowInterstitial();
		Advertisement.isInitialized = false;
		AdColonyAdHandler.Ad = null;
		Vungle.advertCached = false;
		// The count starts at zero, so the five misses that follow give exactly 5.
		AdInitializer.CurrentFailureIndex = 0;
		AdInitializer.ShowChartboost();
		AdInitializer.ShowUnityAds();
		AdInitializer.ShowAppLovinInterstetial();
		AdInitializer.ShowAdColonyInterstetial();
		AdInitializer.ShowVungleAd();
		Assert.Equal(5, AdInitializer.CurrentFailureIndex);
		foreach (string network in new[] { "Chartboost", "UnityAd", "AppLovin", "AdColony", "Vungle" })
			Assert.Contains("Next Ad To Show After Failure of " + network + " is NONE", Scene.Output);

		Scene.Start();
		// The second half makes the networks ready again. Scene.Start cleared only the output, not
		// CurrentFailureIndex.
		Advertisement.isInitialized = true;
		AdColonyAdHandler.RequestAdInter();
		Vungle.advertCached = true;
		AdInitializer.ShowChartboost();
		AdInitializer.ShowUnityAds();
		AdInitializer.ShowAppLovinInterstetial();
		AdInitializer.ShowAdColonyInterstetial();
		AdInitializer.ShowVungleAd();
		AdInitializer.ShowAdmobIntestetial();
		handler.FailureStack = stack;
		// The index is still 5 from the first half, because none of these shows missed and moved
		// it.
		Assert.Equal(5, AdInitializer.CurrentFailureIndex);
		foreach (string shown in new[] { "Chartboost interstitial shown", "Unity Ads video shown", "AppLovin interstitial shown", "AdColony ad shown", "Vungle ad played", "AdMob interstitial shown" })
			Assert.Contains(shown, Scene.Output);
		// The stub marks a shown AdMob interstitial unloaded, so a true result means a fresh one
		// was loaded after the show.
		Assert.True(AdInitializer.interstitial.IsLoaded());
	}

	[Fact]
	public void BannerShowsHidesAndIsReplacedByAppLovinOnFailure()
	{
		Scene.Start();
		// The banner is shown, then hidden as gameplay starts. The failure handler is called by
		// hand because the AdMob banner stub never raises OnAdFailedToLoad.
		AdInitializer.intance.ShowBannerViewNonStatic();
		AdInitializer.StartGamePlay();
		AdInitializer.intance.OnBannerFailedToLoad(null, EventArgs.Empty);
		Assert.Contains("AdMob banner shown", Scene.Output);
		Assert.Contains("AdMob banner hidden", Scene.Output);
		Assert.Contains("AppLovin banner shown", Scene.Output);
	}

	[Fact]
	public void FinishedRewardedVideoAddsCoinsAndReportsTrue()
	{
		Scene.Start();
		// Across both calls, 500 becomes 10500, so a finished video adds 10000 coins in all. The
		// callback receives true.
		PlayerPrefs.SetInt("TotalCoins", 500);
		AdInitializer.ShowUnityAdIncentivizedGetCoins();
		bool played = false;
		AdInitializer.ShowUnityAdIncentivized(result => played = result);
		Assert.Equal(10500, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(played);
	}

	[Fact]
	public void PurchasesAddToTotalsAndUnlock()
	{
		Scene.Start();
		// Worked totals: coins 5 + 60000 = 60005 and diamonds 1 + 20 = 21. Unlocking all levels
		// sets UnlockedLevelsCount to 20.
		PlayerPrefs.SetInt("TotalCoins", 5);
		PlayerPrefs.SetInt("TotalDiamonds", 1);
		PlayerPrefs.SetInt("TotalLevels", 20);
		AdInitializer.PurchaseCoinsTwo();
		AdInitializer.PurchaseDiamondsThree();
		AdInitializer.UnlockAllLevels();
		AdInitializer.UnlockAllItems();
		Assert.Equal(60005, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal(21, PlayerPrefs.GetInt("TotalDiamonds"));
		Assert.Equal(20, PlayerPrefs.GetInt("UnlockedLevelsCount"));
		Assert.Equal(1, PlayerPrefs.GetInt("UnlockAll"));
	}

	[Fact]
	public void LinkButtonsOpenTheirPagesAndFlurryEventsCarryTheVersion()
	{
		Scene.Start();
		AdInitializer.MoreAppsButtonPress();
		AdInitializer.FBButtonClick();
		AdInitializer.TwitterButtonClick();
		AdInitializer.GPlusButtonClick();
		AdInitializer.RateUsButtonPress();
		AdInitializer.ShowCBMoreApps();
		AdInitializer.StoreSceneEntred();
		AdInitializer.ShowGamePlayStartAdd();
		AdInitializer.ShowBackToMainMenuScreenAdd();
		Assert.Contains("Opening URL https://play.google.com/store/apps/developer?id=", Scene.Output);
		Assert.Contains("Opening URL " + MASHSettings.getFB_LINK(), Scene.Output);
		Assert.Contains("Opening URL " + MASHSettings.getTWITTER_LINK(), Scene.Output);
		Assert.Contains("Opening URL " + MASHSettings.getGOOGLE_PLUS_LINK(), Scene.Output);
		Assert.Contains("Opening URL https://play.google.com/store/apps/details?id=" + AdInitializer.GetbundleIdentifier(), Scene.Output);
		Assert.Contains("Chartboost more apps shown", Scene.Output);
		Assert.Contains("Flurry event: Store Scene v 1.0", Scene.Output);
		// The Flurry stub prints an ended line only for an event name it saw begun.
		Assert.Contains("Flurry timed event ended: GameplayStart Session", Scene.Output);
	}

	[Fact]
	public void TenthEventOpensTheRatingPageOnce()
	{
		Scene.Start();
		// Nine events stay below the threshold of ten. The next five pass it, yet the page opens
		// once, because the tenth sets RatingAsked and later events return early.
		for (int i = 0; i < 9; i++)
			RatingSystem.Instance.EventDidOccur("GameComplete");
		Assert.DoesNotContain("Opening URL", Scene.Output);
		for (int i = 0; i < 5; i++)
			RatingSystem.Instance.EventDidOccur("GameComplete");
		Assert.Single(Regex.Matches(Scene.Output, "Opening URL .*details\\?id="));
	}

	[Fact]
	public void AdColonyPlaysItsAdAndRequestsAnother()
	{
		Scene.Start();
		// The scene's start left an AdColony interstitial ready. Playing it requests a
		// replacement, which is a new object.
		Assert.True(AdColonyAdHandler.HasPreloadedInter());
		AdColony.InterstitialAd played = AdColonyAdHandler.Ad;
		AdColonyAdHandler.PlayAd();
		Assert.Contains("AdColony ad shown", Scene.Output);
		Assert.NotSame(played, AdColonyAdHandler.Ad);
		AdColonyAdHandler.Ad = null;
		// Even with no ad held, PlayAd ends with one preloaded.
		AdColonyAdHandler.PlayAd();
		Assert.True(AdColonyAdHandler.HasPreloadedInter());
		// The currency request replaces the held ad with one for the currency zone.
		AdColonyAdHandler.RequestAdCurrency();
		Assert.Equal(Constants.CurrencyZoneID, AdColonyAdHandler.Ad.ZoneId);
		// A shown ad is used up, even when the next request fails.
		AdColony.Ads.Configure(Constants.AppID, null, Constants.CurrencyZoneID);
		AdColonyAdHandler.PlayAd();
		Assert.False(AdColonyAdHandler.HasPreloadedInter());
		// The stub's zone list is static, so the scene's configuration is restored here for later
		// tests.
		AdColonyAdHandler.ConfigureAds();
	}

	[Fact]
	public void BackButtonLoadsMainMenu()
	{
		Scene.Start();
		// The handler is created with new rather than AddComponent, so its Start is not run.
		new AdsTestSceneHandler().BackButtonPressed();
		Assert.Contains("Loading scene MainMenu", Scene.Output);
	}
}

/*
 * Sets up the ad networks once per process, then turns each game event into an ad attempt.
 * ShowAdWithEventType resets the shared failure count and asks AdvertisementHandler which network
 * to use. Each Show method then either shows that network's ready ad, or starts a load and hands
 * off to the next network in AdvertisementHandler's failure stack. The handoff repeats until an ad
 * shows, the stack yields NONE, or the failure count reaches its limit. A stored RemoveAds flag
 * stops network setup and event-driven shows, and the purchase helpers write coin, diamond and
 * unlock totals to PlayerPrefs.
 */
using System;
using Analytics;
using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds;
using GoogleMobileAds.Api;


using UnityEngine.SceneManagement;

public class AdInitializer : MonoBehaviour
{
	/// <summary>
	/// Counts misses within one event's fallback chain; ShowAdWithEventType sets it back to 0, and
	/// IncrementAndTestFailure raises it and compares it with TotalFailuresToTest.
	/// </summary>
	public static int CurrentFailureIndex=0;
	public static int TotalFailuresToTest=10;
	public static string MORE_APPS_URL_MASH="";
	public static string MORE_APPS_URL_ZENSALIO="";
	public static string MORE_APPS_URL_LORNETEC="";
	public static string MORE_APPS_URL_VAIR="";
	public static string MORE_APPS_URL_ZAPPY="";
	public static string MORE_APPS_URL_TORTAVIK="";
	public static string MORE_APPS_URL_ZALTENEX="";
	public static string MORE_APPS_URL_SELLENEX="";
	public static string MORE_APPS_URL_WELDARO="";
	public static string MORE_APPS_URL_STAIN="";
	public static string MORE_APPS_URL_JS = "";
	public static Brand ApplicationUploadBrand;
	/// <summary>
	/// The AdMob interstitial shared by every static load and show call; CreateInterstitial builds
	/// it and wires its events.
	/// </summary>
	public static InterstitialAd interstitial;
	/// <summary>
	/// Loading the next interstitial as soon as one closes lets a later ShowAdmobIntestetial find
	/// it ready.
	/// </summary>
	public void OnInterClosed(object sender, EventArgs args)
	{
		Debug.Log ("Inter did closed....");
		RequestInterstetial ();
		
	}
	
	/// <summary>
	/// When the AdMob banner fails to load, the AppLovin banner is shown in its place, which is why
	/// HideBannerView hides both.
	/// </summary>
	public void OnBannerFailedToLoad(object sender, EventArgs args){
		
		AppLovin.ShowAd ();
		Debug.Log ("Banner did Failed To Load.... Trying To Show Apploving Banner Ads");
		
	}
	
	
	public void OnInterFailedToLoad(object sender, EventArgs args)
	{
		Debug.Log ("Inter did Failed To Load....");
		
	}
	
	
	public void OnInterDidLoaded(object sender, EventArgs args)
	{
		Debug.Log ("Inter did Loaded....");
	}
	/// <summary>
	/// Loads into the static interstitial, so CreateInterstitial must have run first; the load
	/// result arrives through the handlers CreateInterstitial attached.
	/// </summary>
	public static void RequestInterstetial()
	{Debug.Log ("Requesting Admob Interstetial");
		AdRequest request = new AdRequest.Builder()
			.Build();
		
		// Load the interstitial with the request.
		interstitial.LoadAd(request);
		
	}
	
	/// <summary>
	/// Handlers are attached before the first request so that request's loaded or failed event is
	/// caught.
	/// </summary>
	public void CreateInterstitial()
	{
		Debug.Log ("Creating Admob Interstetial");
		interstitial = new InterstitialAd (adUnitIdIntestetial);

		interstitial.OnAdClosed += OnInterClosed;
		interstitial.OnAdLoaded += OnInterDidLoaded;
		interstitial.OnAdFailedToLoad += OnInterFailedToLoad;
		RequestInterstetial ();
		
	}
	
	/// <summary>
	/// Static, so the setup in Start runs once per process even when the scene holding this
	/// component loads again; intance is still replaced on every Start.
	/// </summary>
	private static bool initialized=false;
	public static AdInitializer intance;
	
	private void CacheChartboost(ChartboostSDK.CBLocation location)
	{
		Debug.Log("I am Caching Chartboost");
		ChartboostSDK.Chartboost.cacheInterstitial (location);
	}
	//Variables
	private string FLURRY_API_ANDROID = "";
	private string FLURRY_API_IOS = "";
	
	private string UNITY_ADS = "YOUR_UNITY_ADS_ID";
	private string UNITY_PROJECT_ID = "YOUR_UNITY_PROJECT_ID";
	
	private string adUnitId="ca-app-pub-0000000000000000/0000000000";
	private string adUnitIdIntestetial="ca-app-pub-0000000000000000/0000000000";
	
	public static BannerView bannerView;

	private void InitializeIds()
	{
	}

	void Start ()
	{

		intance = this;
		InitializeIds ();
		if(!initialized)
		{
			
			// initialized is set before any setup step, so a throw partway through is logged and
			// is not retried on later Starts.
			try{
				//Initialize SDK
				initialized = true;
				
				Screen.sleepTimeout = SleepTimeout.NeverSleep;
				
				Debug.Log("Tryng Onlien File Read");
				// StartCoroutine runs the settings load up to its first yield, and Start then
				// carries on without waiting for it.
				StartCoroutine( AdvertisementHandler.GetInstance().LoadAdvertisementSettingsOnline());	 

				Debug.Log("Total Levels " + MASHGameplaySettings.getTotalNoOfLevels());
				
				// Stored so UnlockAllLevels can copy the level count later.
				PlayerPrefs.SetInt("TotalLevels", MASHGameplaySettings.getTotalNoOfLevels());

				// With ads bought off, Start stops here: no Unity Ads init, interstitial or banner
				// is created, and ShowAdWithAdEvent returns early on the same flag.
				if(PlayerPrefs.GetInt("RemoveAds") == 1)
					return;
				// Unity Ads
				Debug.Log("Initializing Ads");
				Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
				Debug.Log("Registring unity analytics with " + UNITY_PROJECT_ID);

				// Create interstitial.
				CreateInterstitial ();
				
				
				bannerView = new BannerView (adUnitId, AdSize.SmartBanner, AdPosition.Top);
				
				Debug.Log("Requesting Banner");
				AdRequest request = new AdRequest.Builder().Build();
				
				// Load the banner with the request.
				bannerView.LoadAd(request);
				
				bannerView.OnAdFailedToLoad += OnBannerFailedToLoad;
			}
			catch(Exception e){Debug.Log("Error Initializing Ads");}
			
		}

	}
	
	public static void ShowCBMoreApps()
	{
		Debug.Log("Showing Chartboost more apps" );
		ChartboostSDK.Chartboost.showMoreApps(ChartboostSDK.CBLocation.Default);
	}
	public static void ShowBannerView()
	{
		
		
		// A throw here, for example when the banner was never created because ads were removed, is
		// caught and logged.
		try{
			
			bannerView.Show();
		}
		catch(Exception e)
		{
			Debug.Log("Exception Hiding Banner");	
		}
		
		
	}
	
	public static void HideBannerView()
	{
		try{
			
			bannerView.Hide();
			
			// AppLovin's banner is hidden too, since OnBannerFailedToLoad may have shown it in
			// place of AdMob's.
			AppLovin.HideAd();
		}
		catch(Exception e)
		{
			Debug.Log("Exception Hiding Banner");	
		}
	}
	public static void LogFlurryEvent(string e)
	{
		
		Debug.Log("Trying to Log Flurry Event " + e);
		// Appending the bundle version gives each release its own event name: "Store Scene" with
		// version 1.0 is logged as "Store Scene v 1.0".
		try{
			//add version number to the events
			e=e + " v " + GetbundleVersion();
			Analytics.MonoSingleton<Flurry>.Instance.LogEvent(e);
			
		}
		catch(Exception exception)
		{
			Debug.Log("Loging Flurry");	
		}
	}
	
	
	//Unity Ads
	public static void ShowUnityAdIncentivizedGetCoins()
	{
		// If the "rewardedVideo" placement isn't ready, nothing is shown and no callback runs, so
		// no coins are granted.
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResultGetCoins };
			Advertisement.Show("rewardedVideo", options);
		}
	}
	
	
	public static void ShowUnityAdIncentivized()
	{
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
	}
	/// <summary>
	/// Only a finished video grants coins, through PurchaseCoinsVideoPlay adding 10000; skipped or
	/// failed views just log.
	/// </summary>
	public static void HandleShowResultGetCoins(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			PurchaseCoinsVideoPlay();
			
			Debug.Log("The ad was successfully shown.");
			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			break;
		}
	}
	
	public static void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log("The ad was successfully shown.");
			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			break;
		}
	}
	
	
	/// <summary>
	/// Unlike the other two overloads, this one always answers the caller: true only when the video
	/// finishes, false for a skip, a failure or a placement that isn't ready.
	/// </summary>
	public static void ShowUnityAdIncentivized(Action<bool> onVideoPlayed)
	{
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions
			{
				pause = true,
				resultCallback = result =>
				{
					switch (result)
					{
					case ShowResult.Finished:
						onVideoPlayed(true);
						break;
					case ShowResult.Failed:
						onVideoPlayed(false);
						break;
					case ShowResult.Skipped:
						onVideoPlayed(false);
						break;
					}
				}
			};
			Advertisement.Show("rewardedVideo", options);
			return;
		}
		onVideoPlayed (false);
	}
	
	
	//functions for add buttons
	
	public void HideBannerViewNonStatic()
	{
		HideBannerView ();
	}
	/// <summary>
	/// Unity UI buttons wired in the Inspector call instance methods on a component, so these
	/// wrappers and the NonStatic ones further down forward to the static versions.
	/// </summary>
	public void ShowBannerViewNonStatic()
	{
		ShowBannerView ();
	}
	
	//events
	public static void ShowAdWithEventType(AdvertisementEventType t)
	{
		// Each event starts its own fallback chain with a fresh count, so misses from earlier
		// events don't shorten it.
		CurrentFailureIndex = 0;
		LogFlurryEvent (t.ToString ());
		// AdvertisementHandler decides which network this event uses; a result of NONE shows
		// nothing.
		ShowAdWithAdEvent (AdvertisementHandler.GetInstance ().GetAdTypeToShowAtAdEvent (t));
	}
	
	/// <summary>
	/// Shows through the network of typeToShow; NONE, or ads removed by purchase, show nothing.
	/// </summary>
	public static void ShowAdWithAdEvent(AdvertisementType typeToShow)
	{
		if (PlayerPrefs.GetInt ("RemoveAds") == 1) {
			return;
		}
		switch (typeToShow)
		{
		case AdvertisementType.Admob: ShowAdmobIntestetial (); break;
		case AdvertisementType.Chartboost: ShowChartboost (); break;
		case AdvertisementType.UnityAd: ShowUnityAds (); break;
		case AdvertisementType.AppLovin: ShowAppLovinInterstetial (); break;
		case AdvertisementType.AdColony: ShowAdColonyInterstetial (); break;
		case AdvertisementType.Vungle: ShowVungleAd (); break;
		}
	}
	
	/// <summary>
	/// Returns the network after ae in the failure stack, wrapping from the last entry to the
	/// first. With a stack of Admob, Chartboost, UnityAd, Admob gives Chartboost and UnityAd gives
	/// Admob. A type not in the stack gives NONE, and with repeated entries the first match
	/// decides.
	/// </summary>
	public static AdvertisementType FindNextAdEventToShowOnAdEventFailure(AdvertisementType ae)
	{
		AdvertisementType[] failureStack=AdvertisementHandler.GetInstance ().FailureStack;
		for(int i=0;i<failureStack.Length;i++)
		{
			if(ae==failureStack[i])
			{
				//next in the stack
				if( i != failureStack.Length-1)
				{
					return failureStack[i+1];
				}
				//reevaluate the stack
				else
				{
					
					return failureStack[0];
					
				}
				
			}
			
			
		}
		return AdvertisementType.NONE; 
		
	}
	/// <summary>
	/// With ShowAdWithAdEvent and the Show methods this forms a recursion one call deeper per miss,
	/// which IncrementAndTestFailure bounds.
	/// </summary>
	public static void ShowAdOnAdFailure(AdvertisementType ae)
	{
		AdvertisementType t = FindNextAdEventToShowOnAdEventFailure (ae);
		Debug.Log ("Next Ad To Show After Failure of " + ae.ToString () + " is "+t.ToString());
		ShowAdWithAdEvent (t);
	}
	
	/// <summary>
	/// Returns true while another fallback is allowed. With TotalFailuresToTest at 10, misses one
	/// to nine return true and the tenth returns false, so one event tries at most ten shows.
	/// </summary>
	public static bool IncrementAndTestFailure()
	{
		
		CurrentFailureIndex++;
		Debug.Log ("Ads Failed Till Now " + CurrentFailureIndex);
		if (CurrentFailureIndex < TotalFailuresToTest) {
			return true;		
			}
		return false;
	}
	
	
	//configuration for each ad type
	
	public static void ShowAdmobIntestetial()
	{
		if (PlayerPrefs.GetInt ("RemoveAds") == 1) {
			return;
		}
		
		// If nothing is loaded, a new load starts for a later event before this miss is counted
		// and the next network is tried.
		if(interstitial.IsLoaded())
		{
			interstitial.Show();
		}
		else
		{
			RequestInterstetial ();
			if(!IncrementAndTestFailure())
			{
				Debug.Log("Reached Failure Limit, NO AD SHOWN");
				return;
			}
			ShowAdOnAdFailure(AdvertisementType.Admob);
		}
	}
	
	
	public static void ShowChartboost()
	{
		if (PlayerPrefs.GetInt ("RemoveAds") == 1) {
			return;
		}
		
		// Default is the only Chartboost location used here; a miss caches an interstitial there
		// for a later event.
		if (ChartboostSDK.Chartboost.hasInterstitial(ChartboostSDK.CBLocation.Default)) {
			ChartboostSDK.Chartboost.showInterstitial (ChartboostSDK.CBLocation.Default);  
		} else {
			ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
			if(!IncrementAndTestFailure())
			{
				Debug.Log("Reached Failure Limit, NO AD SHOWN");
				return;
			}
			Debug.Log("I am Caching Chartboost");
			ShowAdOnAdFailure(AdvertisementType.Chartboost);
		}
	}
	
	public static void ShowUnityAds()
	{
		if (PlayerPrefs.GetInt ("RemoveAds") == 1) {
			return;
		}
		try{
			Debug.Log("Trying To Show Unity Ads");
			// IsReady(null) checks the default placement, and this show passes no result callback,
			// unlike the rewarded methods.
			if (Advertisement.IsReady(null)) {
				Debug.Log("Showing Unity Ads");
				Advertisement.Show();
			} else {
				if(!IncrementAndTestFailure())
				{
					Debug.Log("Reached Failure Limit, NO AD SHOWN");
					return;
				}
				ShowAdOnAdFailure(AdvertisementType.UnityAd);
			}
		}catch(Exception e)
		{
			
		}
	}
	
	public static void ShowAppLovinInterstetial()
	{
		if (AppLovin.HasPreloadedInterstitial ()) {
			Debug.Log("Has Interstitial");
			AppLovin.ShowInterstitial ();
		} else {
			if(!IncrementAndTestFailure())
			{
				Debug.Log("Reached Failure Limit, NO AD SHOWN");
				return;
			}
			ShowAdOnAdFailure(AdvertisementType.AppLovin);
		}
		// Preloading runs after both branches, so after a show or a fallback the next event can
		// still find an AppLovin ad ready.
		AppLovin.PreloadInterstitial ();
	}
	
	public static void ShowAdColonyInterstetial()
	{
		
		
		// HasPreloadedInter is true only while AdColonyAdHandler holds an ad it received that
		// hasn't yet closed or started expiring.
		if(AdColonyAdHandler.HasPreloadedInter())
		{
			AdColonyAdHandler.PlayAd();
		}
		else
		{
			if(!IncrementAndTestFailure())
			{
				Debug.Log("Reached Failure Limit, NO AD SHOWN");
				return;
			}
			ShowAdOnAdFailure(AdvertisementType.AdColony);
		}
	}
	
	public static void ShowVungleAd()
	{
		
		// VungleAdHandler's cache decides; a miss here starts no load, unlike the AdMob and
		// Chartboost paths.
		if (VungleAdHandler.HasCachedAd ()) {
			VungleAdHandler.ShowVideoAd ();		
		}
		else
		{
			if(!IncrementAndTestFailure())
			{
				Debug.Log("Reached Failure Limit, NO AD SHOWN");
				return;
			}
			ShowAdOnAdFailure(AdvertisementType.Vungle);
		}
	}
	
	
	
	//functions for when player purchases something
	public static void UnlockAllItems()
	{
		// UnlockAll is a persisted flag, so calls after the first change nothing.
		if (PlayerPrefs.GetInt ("UnlockAll") == 1) {
			return;
		}
		
		PlayerPrefs.SetInt ("UnlockAll", 1);
	}
	public static void DisableAllAds()
	{
		if (PlayerPrefs.GetInt ("RemoveAds") == 1) {
			return;
		}
		// Setting the flag first makes Start and ShowAdWithAdEvent skip ads from now on, including
		// later launches, because PlayerPrefs persists it; a second call returns above, so the
		// banner and interstitial are destroyed once.
		PlayerPrefs.SetInt ("RemoveAds", 1);
		HideBannerView ();
		bannerView.Destroy ();
		
		interstitial.Destroy ();
	}
	public static void PurchaseCoinsVideoPlay()
	{
		// Each Purchase method adds its fixed amount to the stored total, which starts at 0 when
		// the key is missing; this one is the reward for a finished video.
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 10000);
	}
	public static void PurchaseCoinsOne()
	{
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 20000);
	}
	public static void PurchaseCoinsTwo()
	{
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 60000);
	}
	public static void PurchaseCoinsThree()
	{
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 100000);
	}
	public static void PurchaseCoinsFour()
	{
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 150000);
	}
	public static void PurchaseCoinsFive()
	{
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 5000000);
	}
	public static void PurchaseDiamondsOne()
	{
		PlayerPrefs.SetInt ("TotalDiamonds", PlayerPrefs.GetInt ("TotalDiamonds") + 5);
	}
	public static void PurchaseDiamondsTwo()
	{
		PlayerPrefs.SetInt ("TotalDiamonds", PlayerPrefs.GetInt ("TotalDiamonds") + 10);
	}
	public static void PurchaseDiamondsThree()
	{
		PlayerPrefs.SetInt ("TotalDiamonds", PlayerPrefs.GetInt ("TotalDiamonds") + 20);
	}
	public static void PurchaseDiamondsFour()
	{
		PlayerPrefs.SetInt ("TotalDiamonds", PlayerPrefs.GetInt ("TotalDiamonds") + 40);
	}
	public static void PurchaseDiamondsFive()
	{
		PlayerPrefs.SetInt ("TotalDiamonds", PlayerPrefs.GetInt ("TotalDiamonds") + 100);
	}
	public static void UnlockAllLevels()
	{
		// Copies the count Start stored under TotalLevels; if that key was never stored,
		// PlayerPrefs returns 0 and the unlocked count becomes 0.
		PlayerPrefs.SetInt ("UnlockedLevelsCount", PlayerPrefs.GetInt ("TotalLevels"));	
	}
	
	//on click event functions
	public static void ShowStartButtonPressAdd()
	{
		
		ShowAdWithEventType (AdvertisementEventType.PlayButtonPress);
		RatingSystem.Instance.EventDidOccur ("StartButtonPress");
	}
	public static void ShowGamePlayStartAdd()
	{
		RatingSystem.Instance.EventDidOccur ("GameStart");
		LogFlurryEvent ("GamePlay Start "+PlayerPrefs.GetInt ("SelectedLevel"));
		ShowAdWithEventType (AdvertisementEventType.GameplayStart);
		// Ending and then beginning the timed Flurry session restarts its timing at each gameplay
		// start; ShowBackToMainMenuScreenAdd ends it.
		Analytics.MonoSingleton<Flurry>.Instance.EndLogEvent("GameplayStart Session");
		Analytics.MonoSingleton<Flurry>.Instance.BeginLogEvent("GameplayStart Session");
	}
	
	public static void ShowGamePausedAdd()
	{
		
		ShowAdWithEventType (AdvertisementEventType.GamePause);
	}
	
	public static void ShowGameCompleteScreenAdd()
	{
		RatingSystem.Instance.EventDidOccur ("GameComplete");
		ShowAdWithEventType (AdvertisementEventType.GameComplete);
		
	}
	public static void ShowGameFaillScreenAdd()
	{
		RatingSystem.Instance.EventDidOccur ("GameFail");
		
		ShowAdWithEventType (AdvertisementEventType.GameFail);
	}
	public static void ShowBackToMainMenuScreenAdd()
	{
		ShowAdWithEventType (AdvertisementEventType.GameplayHome);
		Analytics.MonoSingleton<Flurry>.Instance.EndLogEvent("GameplayStart Session");
	}
	
	public static void ShowMainMenuExitDialogueAdd()
	{
		ShowAdWithEventType (AdvertisementEventType.MainMenuExitDialogue);
		RatingSystem.Instance.EventDidOccur ("MainMenuExit");
	}
	
	public static void ShowGameplayExitDialogueAdd()
	{
		
		ShowAdWithEventType (AdvertisementEventType.GameplayExitDialogue);
		RatingSystem.Instance.EventDidOccur ("GameplayExit");
	}
	public static void ShowSelectionScreenEntredAd()
	{
		ShowAdWithEventType (AdvertisementEventType.SelectionScene);
		
	}
	
	public static void StoreSceneEntred()
	{
		
		LogFlurryEvent ("Store Scene");
	}
	public static void ShowGameStartedAdd()
	{
		
		ShowAdWithEventType (AdvertisementEventType.GameStart);
	}
	
	//Non Static Functions to Use In Button
	public  void ShowStartButtonPressAddNonStatic()
	{
		ShowStartButtonPressAdd ();
	}
	public  void ShowGamePlayStartAddNonStatic()
	{
		ShowGamePlayStartAdd();
	}
	
	public  void ShowGamePausedAddNonStatic()
	{
		ShowGamePausedAdd();
	}
	
	public  void ShowGameCompleteScreenAddNonStatic()
	{
		ShowGameCompleteScreenAdd();
	}
	
	public  void ShowGameFaillScreenAddNonStatic()
	{
		ShowGameFaillScreenAdd();
	}
	public  void ShowBackToMainMenuScreenAddNonStatic()
	{
		ShowBackToMainMenuScreenAdd();
	}
	
	
	
	public  void ShowSelectionScreenEntredAdNonStatic()
	{
		ShowSelectionScreenEntredAd();
	}
	
	
	public  void ShowGameStartedAddNonStatic()
	{
		ShowGameStartedAdd();
	}
	
	
	
	//Unique Functions
	
	public static void StartGamePlay()
	{
		HideBannerView ();
	}
	
	public static void MoreAppsButtonPress()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Game+Studio");
	}
	
	public static void FBButtonClick()
	{
		// These links, like the bundle identifier, version and product name below, come from
		// MASHSettings.
		Application.OpenURL(MASHSettings.getFB_LINK());
	}
	public static void TwitterButtonClick()
	{
		Application.OpenURL(MASHSettings.getTWITTER_LINK());
	}
	public static void GPlusButtonClick()
	{
		
		Application.OpenURL(MASHSettings.getGOOGLE_PLUS_LINK());
		
	}
	
	
	 public static string GetbundleIdentifier()
	{
		return MASHSettings.getANDROID_PACKAGE();
	}
	
	   public static string GetbundleVersion()
	{
		return MASHSettings.getBUNDLE_VERSION();
	}
	
	     public static string GetproductName()
	{
		return MASHSettings.getNAME();
	}
	
	public static void RateUsButtonPress()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.truck.driving.offroad.hillclimb.simulator.game3d2018");
	}
	
	
	void Update ()
	{
	}
}

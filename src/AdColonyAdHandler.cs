using System;
using System.Collections.Generic;
using UnityEngine;
using AdColony;


/// <summary>
/// Wraps AdColony: subscribes to the SDK events, configures the zones and keeps one received
/// interstitial in the static Ad field until it is shown or expires.
/// </summary>
public class AdColonyAdHandler : MonoBehaviour
{
	// The current ad we have available to show.
	public static InterstitialAd Ad = null;
	
	void Start()
	{
		InitializeAdColony ();
		ConfigureAds (); // ads config
	}
	

	private static bool handlersAdded = false;

	/// <summary>
	/// Adds the handlers once per process, so a reloaded scene doesn't make every event run twice;
	/// Start calls it before ConfigureAds so the handlers exist when configuration completes.
	/// </summary>
	public static void InitializeAdColony()
	{
		if (handlersAdded)
			return;
		handlersAdded = true;
		// ADC SDK has finished configuration (this is also called for every launch which might not make
		// using this directly in C# very useful).
		Ads.OnConfigurationCompleted += (List<Zone> zones_ ) =>
		{
			Debug.Log ("AdColony.Ads.OnConfigurationCompleted called");
			// A null or empty zone list leaves nothing to request, so only a non-empty list starts
			// the first interstitial request.
			if( zones_ == null || zones_.Count <= 0 )
			{
				Debug.Log ("No Zone Added");
			}
			else
			{
				RequestAdInter();
			}
		};
		
		// Received new or replacement ad for your ad request
		Ads.OnRequestInterstitial += (ad_) => 
		{
			Debug.Log ("AdColony.Ads.OnRequestInterstitial called");
			// Replaces any earlier ad; HasPreloadedInter and PlayAd both read this field.
			Ad = ad_;
		};
		
		// Ad request failed
		Ads.OnRequestInterstitialFailedWithZone += (zoneId) => 
		{
			Debug.Log ("AdColony.Ads.OnRequestInterstitialFailedWithZone called, zone: " + zoneId);
		};
		
		// Ad opened
		Ads.OnOpened += (ad_) => 
		{
			Debug.Log ("AdColony.Ads.OnOpened called");
		};
		
		// Ad closed, request the next one
		Ads.OnClosed += (ad_) => 
		{
			Debug.Log ("AdColony.Ads.OnClosed called, expired: " + ad_.Expired);
			// The shown ad is used up; requesting again on close keeps an ad loading after each showing.
			Ad = null;
			RequestAdInter();
		};
		
		// Called when the ad is about to expire / leave the cache
		Ads.OnExpiring += (ad_) => 
		{
			Debug.Log ("AdColony.Ads.OnExpiring called");
			// Clearing the field makes HasPreloadedInter report false, so callers re-request or
			// fall back instead of using an expiring ad.
			Ad = null;
		};
		
		// Called when the user taps on an in-ad purchase link, or when the in-ad offers something in-app 
		Ads.OnIAPOpportunity += (ad_, iapProductId_, engagement_) =>
		{
			Debug.Log ("AdColony.Ads.OnIAPOpportunity called");
		};
		
		// Virtual currency reward granted
		Ads.OnRewardGranted += (zoneId, success, name, amount) => 
		{
			Debug.Log (
				string.Format(
					"AdColony.Ads.OnRewardGranted called\n\t" +
					"zoneId: {0}\n\t" +
					"success: {1}\n\t" +
					"name: {2}\n\t" +
					"amount: {3}",
					zoneId, success, name, amount));
		};
		
		// Arbitrary message from ad to your app
		Ads.OnCustomMessageReceived += (type, message) => 
		{
			
			Debug.Log(
				string.Format(
					"AdColony.Ads.OnCustomMessageReceived called\n\t"+
					"type: {0}\n\t" +
					"message: {1}", 
					type, message));
		};
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	public static void ConfigureAds()
	{
		Debug.Log ("**** Configure ADC SDK ****");

		AppOptions appOptions = new AppOptions ();
		appOptions.UserId = "foo";
		appOptions.AdOrientation = AdOrientationType.AdColonyOrientationAll;
		appOptions.SetOption ("test_key", "Happy Fun Time!");
		UserMetadata metadata = new UserMetadata();
		metadata.Age = 35;
		metadata.Gender = "Male";
		metadata.Interests = new List<string>() {"gaming", "hiking"};
		metadata.Latitude = 47.6469425;
		metadata.Longitude = -122.2004281;
		metadata.ZipCode = "98033";
		metadata.HouseholdIncome = 75000;
		metadata.MaritalStatus = "Single";
		metadata.EducationLevel = "Bachelors";
		metadata.SetMetadata ("test_key_02", "Happy Meta Time?");
		appOptions.Metadata = metadata;

		// Only zones listed here can be requested later; RequestAdCurrency and RequestAdInter each
		// use one of them.
		string[] zoneIds = new string[] {Constants.InterstitialZoneID, Constants.CurrencyZoneID};	// Zone IDs obtained via admin.adcolony.com page
	
		
		Ads.Configure (Constants.AppID, appOptions, zoneIds);

	}
	
	
	// Show Request Ad
	 public static void RequestAdCurrency()
	{
		Debug.Log ("**** Request Ad ****");
		
		AdOptions adOptions = new AdOptions(); // Ad specific options to send to server
		
		// Determine whether a pre / post-popup alert is shown to the user 
		adOptions.ShowPrePopup = true;
		adOptions.ShowPostPopup = true;
		
		// Request an interstitial ad for the currency zone
		Ads.RequestInterstitialAd( Constants.CurrencyZoneID, adOptions );
	}

	public static void RequestAdInter()
	{
		Debug.Log ("**** Request Ad  Interstetial Zone****");
		
		AdOptions adOptions = new AdOptions(); // Ad specific options to send to server
		
		// Determine whether a pre / post-popup alert is shown to the user 
		adOptions.ShowPrePopup = true;
		adOptions.ShowPostPopup = true;
		
		// Request an interstitial ad for the interstitial zone
		Ads.RequestInterstitialAd( Constants.InterstitialZoneID, adOptions );
	}
	//show ad  check 
	public static bool HasPreloadedInter()
	{
		// True only while a received ad has not been shown or expired.
		if (Ad != null) {
			return true;		
			}
		return false;
	}
	public static void PlayAd()
	{
				if( Ad != null )
		{
			Debug.Log ("AdColony APP ID" + Constants.AppID);
			Debug.Log ("AdColony APP ID" + Constants.InterstitialZoneID);				
			Ads.ShowAd( Ad );
		
		}
		else
		{
			// With no ad ready this only starts a request, and nothing is shown on this call.
			RequestAdInter();
		}
}
}

/*
 * Checks what starting the scene leaves behind: the settings read from the bundled file, with
 * their fallback order and ten events, the AdMob ads loaded at start, and the level count. It also
 * checks that a settings URL that cannot be read leaves the loaded settings in place.
 */
using Xunit;

public class StartTests
{
	[Fact]
	public void StartLoadsSettingsAndAds()
	{
		Scene.Start();
		AdvertisementHandler handler = AdvertisementHandler.GetInstance();
		Assert.Equal(new[] { AdvertisementType.Admob, AdvertisementType.Chartboost, AdvertisementType.UnityAd, AdvertisementType.AppLovin, AdvertisementType.AdColony, AdvertisementType.Vungle }, handler.FailureStack);
		Assert.Equal(10, handler.AdvertisementEvents.Length);
		Assert.Equal(100, handler.AdvertisementEvents[0].MaximumPercentage);
		// Startup lines are read from StartupOutput because each Scene.Start clears the live
		// output.
		Assert.Contains("AdMob interstitial loaded", Scene.StartupOutput);
		Assert.Contains("AdMob banner loaded", Scene.StartupOutput);
		Assert.Equal(MASHGameplaySettings.getTotalNoOfLevels(), Scene.StartupTotalLevels);
	}

	[Fact]
	public void SettingsThatCannotBeReadKeepThoseLoaded()
	{
		Scene.Start();
		string url = AdvertisementHandler.SettingsURL;
		// The stub WWW cannot read the missing file and sets error, so the coroutine stops before
		// PopulateObject and the ten events stay.
		AdvertisementHandler.SettingsURL = url + ".missing";
		AdInitializer.intance.StartCoroutine(AdvertisementHandler.GetInstance().LoadAdvertisementSettingsOnline());
		AdvertisementHandler.SettingsURL = url;
		Assert.Contains("Error Reading Advertisement Settings", Scene.Output);
		Assert.Equal(10, AdvertisementHandler.GetInstance().AdvertisementEvents.Length);
	}
}

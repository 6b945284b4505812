/*
 * Tests how ad events pick a network: the weighted random choice and its skip count, the fallback
 * along FailureStack when a network has no ad, and the effect of disabling ads. Most tests start
 * the shared scene, press AdInitializer buttons and check the captured console output. The last
 * two build AdvertisementEvent objects directly through the Event helper.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EventAdTests
{
	/// <summary>
	/// Builds an event whose ads are all Vungle with the given weights. It then lays out their
	/// random ranges, as loading the settings does.
	/// </summary>
	private static AdvertisementEvent Event(AdvertisementEventType name, int skipCount, params int[] percentages)
	{
		AdvertisementEvent e = new AdvertisementEvent { DefinedName = name, SkipCount = skipCount };
		e.Advertisements = percentages.Select(p => new AdvertisementInfo { Type = AdvertisementType.Vungle, Percentage = p }).ToArray();
		e.RefreshAdvertisementRandomRangeLimits();
		return e;
	}

	[Fact]
	public void EventButtonShowsPickedNetworkLogsAndCountsForRating()
	{
		Scene.Start();
		AdInitializer.ShowGameCompleteScreenAdd();
		Assert.Contains("AdColony ad shown", Scene.Output);
		Assert.Contains("Flurry event: GameComplete v 1.0", Scene.Output);
		Assert.Equal(1, PlayerPrefs.GetInt("RatingEventCount"));
	}

	[Fact]
	public void AfterDisableAllAdsNoAdIsShown()
	{
		Scene.Start();
		AdInitializer.DisableAllAds();
		AdInitializer.RequestInterstetial();
		AdInitializer.ShowBackToMainMenuScreenAdd();
		AdInitializer.ShowAdmobIntestetial();
		Assert.DoesNotContain("AppLovin interstitial", Scene.Output);
		Assert.DoesNotContain("AdMob interstitial shown", Scene.Output);
	}

	[Fact]
	public void MissFallsBackAlongFailureStackUntilTenthFailure()
	{
		Scene.Start();
		AdvertisementHandler handler = AdvertisementHandler.GetInstance();
		AdvertisementType[] stack = handler.FailureStack;
		// With the preloaded AdColony ad cleared, AdColony misses and the scene falls back to
		// Vungle, its next entry in the stack. That one miss moves the failure index to 1.
		AdColonyAdHandler.Ad = null;
		AdInitializer.ShowGameCompleteScreenAdd();
		Assert.Contains("Vungle ad played", Scene.Output);
		Assert.Equal(1, AdInitializer.CurrentFailureIndex);

		// With AdColony as the only fallback, every miss falls back to AdColony again, which
		// misses again, until the limit of ten failures stops the chain.
		handler.FailureStack = new[] { AdvertisementType.AdColony };
		AdInitializer.ShowGameCompleteScreenAdd();
		handler.FailureStack = stack;
		// This reloads the removed AdColony ad. The index still reads 10 afterwards, so requesting
		// does not reset it.
		AdColonyAdHandler.RequestAdInter();
		Assert.Equal(10, AdInitializer.CurrentFailureIndex);
		Assert.Contains("Reached Failure Limit, NO AD SHOWN", Scene.Output);
	}

	[Fact]
	public void NextOnFailureWrapsAndIsNoneOutsideTheStack()
	{
		Scene.Start();
		// Chartboost is the entry after Admob. Vungle is the last entry, so its next wraps to
		// Admob. NONE is not in the stack, so it gives NONE.
		Assert.Equal(AdvertisementType.Chartboost, AdInitializer.FindNextAdEventToShowOnAdEventFailure(AdvertisementType.Admob));
		Assert.Equal(AdvertisementType.Admob, AdInitializer.FindNextAdEventToShowOnAdEventFailure(AdvertisementType.Vungle));
		Assert.Equal(AdvertisementType.NONE, AdInitializer.FindNextAdEventToShowOnAdEventFailure(AdvertisementType.NONE));
	}

	[Fact]
	public void WeightsLayOutRangesAndAllZeroPicksNone()
	{
		// Weights 30, 50 and 20 are laid end to end as 0–30, 30–80 and 80–100, so the maximum is
		// their sum, 100. With all weights zero, the pick is NONE.
		AdvertisementEvent e = Event(AdvertisementEventType.GamePause, 0, 30, 50, 20);
		Assert.Equal(new[] { 0, 30, 80 }, e.Advertisements.Select(a => a.RandomRangeStart));
		Assert.Equal(new[] { 30, 80, 100 }, e.Advertisements.Select(a => a.RandomRangeEnd));
		Assert.Equal(100, e.MaximumPercentage);
		Assert.Equal(AdvertisementType.NONE, Event(AdvertisementEventType.GamePause, 0, 0, 0).GetRandomAdTypeShownThisTime());
	}

	[Fact]
	public void SkipCountIsKeptForEachEvent()
	{
		PlayerPrefs.DeleteAll();
		// With a skip count of 2, each event gives NONE on its first two calls and its ad on the
		// third. Interleaving the two events shows that each keeps its own count.
		AdvertisementEvent pause = Event(AdvertisementEventType.GamePause, 2, 100);
		AdvertisementEvent fail = Event(AdvertisementEventType.GameFail, 2, 100);
		AdvertisementType[] shown = new AdvertisementType[6];
		for (int i = 0; i < 6; i += 2)
		{
			shown[i] = pause.GetRandomAdTypeShownThisTime();
			shown[i + 1] = fail.GetRandomAdTypeShownThisTime();
		}
		AdvertisementType none = AdvertisementType.NONE, vungle = AdvertisementType.Vungle;
		Assert.Equal(new[] { none, none, none, none, vungle, vungle }, shown);
	}
}

/// <summary>
/// The ad networks an event can show through; NONE shows nothing.
/// </summary>
public enum AdvertisementType
{
	NONE,
	Admob,
	Chartboost,
	UnityAd,
	AppLovin,
	AdColony,
	Vungle
}

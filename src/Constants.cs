/// <summary>
/// AdColony ids, from the admin.adcolony.com page.
/// </summary>
public class Constants
{
	public const string AppID = "YOUR_ADCOLONY_APP_ID";
	public const string InterstitialZoneID = "YOUR_ADCOLONY_INTERSTITIAL_ZONE_ID";
	public const string CurrencyZoneID = "YOUR_ADCOLONY_CURRENCY_ZONE_ID";
}

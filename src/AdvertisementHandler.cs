using System.Collections;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// Holds the ad settings loaded online: the ads of each game event and the fallback order.
/// </summary>
public class AdvertisementHandler
{
	public static string SettingsURL = "YOUR_ADVERTISEMENT_SETTINGS_URL";
	private static AdvertisementHandler instance;
	public AdvertisementEvent[] AdvertisementEvents = new AdvertisementEvent[0];
	public AdvertisementType[] FailureStack = new AdvertisementType[0];

	public static AdvertisementHandler GetInstance()
	{
		if (instance == null)
			instance = new AdvertisementHandler();
		return instance;
	}

	/// <summary>
	/// On an error the settings loaded before stay.
	/// </summary>
	public IEnumerator LoadAdvertisementSettingsOnline()
	{
		WWW www = new WWW(SettingsURL);
		yield return www;
		if (!string.IsNullOrEmpty(www.error))
		{
			Debug.Log("Error Reading Advertisement Settings " + www.error);
			yield break;
		}
		JsonConvert.PopulateObject(www.text, this);
		foreach (AdvertisementEvent e in AdvertisementEvents)
			e.RefreshAdvertisementRandomRangeLimits();
		Debug.Log("Advertisement Settings Read From " + SettingsURL);
	}

	public AdvertisementType GetAdTypeToShowAtAdEvent(AdvertisementEventType t)
	{
		foreach (AdvertisementEvent e in AdvertisementEvents)
		{
			if (e.DefinedName == t)
				return e.GetRandomAdTypeShownThisTime();
		}
		return AdvertisementType.NONE;
	}
}

using UnityEngine;

/// <summary>
/// Asks the player once for a rating: counts game events in PlayerPrefs and opens the rating page
/// at the tenth.
/// </summary>
public class RatingSystem
{
	public static RatingSystem Instance = new RatingSystem();
	private const int EventsBeforeAsking = 10;

	public void EventDidOccur(string name)
	{
		if (PlayerPrefs.GetInt("RatingAsked") == 1)
			return;
		int count = PlayerPrefs.GetInt("RatingEventCount") + 1;
		PlayerPrefs.SetInt("RatingEventCount", count);
		Debug.Log("Rating Event " + name + " Count " + count);
		if (count < EventsBeforeAsking)
			return;
		PlayerPrefs.SetInt("RatingAsked", 1);
		AdInitializer.RateUsButtonPress();
	}
}

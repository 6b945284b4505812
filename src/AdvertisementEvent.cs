/*
 * Holds one game event's ad mix and picks a network by weighted random choice, optionally skipping
 * showings.
 */
using System;
using UnityEngine;

[System.Serializable]
public class AdvertisementEvent
{
	public string RawName;
	public AdvertisementEventType DefinedName;
	public AdvertisementInfo[] Advertisements;
	
	public int MaximumPercentage;
	
	public int SkipCount;
	/// <summary>
	/// Lays the percentages end to end, so weights 50, 30 and 20 give [0,50), [50,80) and [80,100),
	/// with MaximumPercentage 100; it needs at least one entry.
	/// </summary>
	public void RefreshAdvertisementRandomRangeLimits()
	{
		int startPoint=0;
		for(int i=0;i<Advertisements.Length;i++)
		{
			Advertisements[i].RandomRangeStart=startPoint;
			Advertisements[i].RandomRangeEnd=Advertisements[i].RandomRangeStart+Advertisements[i].Percentage;
			startPoint=Advertisements[i].RandomRangeEnd;
		}
		MaximumPercentage=Advertisements[Advertisements.Length-1].RandomRangeEnd;
	}
	
	public AdvertisementType GetRandomAdTypeShownThisTime()
	{
		// A per-event counter in PlayerPrefs allows one ad per SkipCount+1 calls: with SkipCount
		// 2, the counter goes 1 and 2 (NONE), then 3 resets it to 0 and an ad is picked.
		if(SkipCount != 0)
		{
			string currentPrefString=DefinedName.ToString()+"SkipCount";
			int val=PlayerPrefs.GetInt(currentPrefString);
			
			val++;
			
		
			if(val>SkipCount)
			{
				val=0;
				Debug.Log("Have To Skip Ad "+(SkipCount-val)+" Times");
			}
			
			PlayerPrefs.SetInt(currentPrefString,val);
			if(val!=0)
				return AdvertisementType.NONE;
		}
		
		
		// Range excludes its upper bound; with MaximumPercentage 0 it returns 0, no range matches,
		// and NONE results.
		int valueToTest=UnityEngine.Random.Range (0, MaximumPercentage);

		for(int i=0;i<Advertisements.Length;i++)
		{
			if(valueToTest>=Advertisements[i].RandomRangeStart && valueToTest<Advertisements[i].RandomRangeEnd)
			{
				Debug.Log("Random Number Was "+valueToTest+" And Generating Ad "+Advertisements[i].Type);
				return Advertisements[i].Type;
			}
		}
		return AdvertisementType.NONE;
	}
	
	
		  
}

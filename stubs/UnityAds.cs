// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): only the members these scripts call.
// It prints what it shows and plays every video to its end.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public bool pause;
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		/// <summary>Set by Initialize; a test may clear it to have no ad ready.</summary>
		public static bool isInitialized;

		public static void Initialize(string gameId)
		{
			isInitialized = true;
			Debug.Log("Unity Ads initialized with " + gameId);
		}

		public static bool IsReady(string placementId)
		{
			return isInitialized;
		}

		public static void Show()
		{
			Debug.Log("Unity Ads video shown");
		}

		public static void Show(string placementId, ShowOptions options)
		{
			Debug.Log("Unity Ads " + placementId + " shown to the end");
			options.resultCallback(ShowResult.Finished);
		}
	}
}

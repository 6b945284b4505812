using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the engine's part for the tests: starts the scene once, as the example does, and captures
/// what the scripts print.
/// </summary>
static class Scene
{
	private static readonly StringWriter output = new StringWriter();
	public static string StartupOutput;
	public static int StartupTotalLevels;

	public static string Output
	{
		get { return output.ToString(); }
	}

	/// <summary>
	/// Starts the scene on first use, then clears PlayerPrefs and the captured output.
	/// </summary>
	public static void Start()
	{
		if (StartupOutput == null)
		{
			Console.SetOut(output);
			AdvertisementHandler.SettingsURL = new Uri(Path.Combine(AppContext.BaseDirectory, "AdvertisementSettings.json")).AbsoluteUri;
			GameObject scene = new GameObject();
			scene.AddComponent<AdInitializer>();
			scene.AddComponent<AdColonyAdHandler>();
			StartupOutput = output.ToString();
			StartupTotalLevels = PlayerPrefs.GetInt("TotalLevels");
		}
		PlayerPrefs.DeleteAll();
		output.GetStringBuilder().Clear();
	}
}

// Plays the engine's part: starts the ads scene as Unity would, then presses each button named on the command line.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

AdvertisementHandler.SettingsURL = new Uri(Path.Combine(AppContext.BaseDirectory, "AdvertisementSettings.json")).AbsoluteUri;
GameObject scene = new GameObject();
MonoBehaviour[] components = { scene.AddComponent<AdInitializer>(), scene.AddComponent<AdColonyAdHandler>(), scene.AddComponent<AdsTestSceneHandler>() };
foreach (string button in args)
{
	MonoBehaviour component = components.FirstOrDefault(c => c.GetType().GetMethod(button, Type.EmptyTypes) != null);
	Console.WriteLine();
	if (component == null)
	{
		Console.WriteLine("No button calls " + button);
		continue;
	}
	Console.WriteLine("Button " + button);
	component.GetType().GetMethod(button, Type.EmptyTypes).Invoke(component, null);
}

// Stand-in for the Flurry analytics SDK (Analytics): only the members these scripts call. It prints
// each event and how long a timed event ran.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Analytics
{
	public class MonoSingleton<T> where T : new()
	{
		public static readonly T Instance = new T();
	}

	public class Flurry
	{
		private readonly Dictionary<string, DateTime> begun = new Dictionary<string, DateTime>();

		public void LogEvent(string eventName)
		{
			Debug.Log("Flurry event: " + eventName);
		}

		public void BeginLogEvent(string eventName)
		{
			begun[eventName] = DateTime.Now;
			Debug.Log("Flurry timed event begun: " + eventName);
		}

		public void EndLogEvent(string eventName)
		{
			DateTime start;
			if (begun.Remove(eventName, out start))
				Debug.Log("Flurry timed event ended: " + eventName + " after " + (DateTime.Now - start).TotalSeconds + " s");
		}
	}
}

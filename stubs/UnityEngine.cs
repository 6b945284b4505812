// Stand-in for the Unity engine (UnityEngine): only the members these scripts call. It prints what it does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		/// <summary>Runs the coroutine to its end at once.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
		}
	}

	public class GameObject
	{
		/// <summary>Creates the component and calls its Start, as the engine does.</summary>
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			MethodInfo start = typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (start != null)
				start.Invoke(component, null);
			return component;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}

	/// <summary>Keeps the values in memory for the process and prints each one set; an unset key reads 0.</summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			Debug.Log("PlayerPrefs " + key + " = " + value);
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public static class Random
	{
		private static readonly System.Random random = new System.Random();

		/// <summary>The upper bound is excluded; equal bounds give min.</summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Application
	{
		public static void OpenURL(string url)
		{
			Debug.Log("Opening URL " + url);
		}
	}

	/// <summary>Reads a file:// or http(s) URL at once; error holds the reason when it can't.</summary>
	public class WWW
	{
		public string text;
		public string error;

		public WWW(string url)
		{
			try
			{
				Uri uri = new Uri(url);
				text = uri.IsFile ? File.ReadAllText(uri.LocalPath) : new HttpClient().GetStringAsync(uri).Result;
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Debug.Log("Loading scene " + sceneName);
		}
	}
}

// Stand-in for the engine: screen, input, application, resources, logging and saved preferences.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; private set; } = 600;
		public static int height { get; private set; } = 1024;
		public static int sleepTimeout;

		public static void SetResolution(int width, int height)
		{
			// The new size takes effect at once here, unlike Unity, which applies a resolution
			// change only after the current frame.
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public enum TouchPhase
	{
		Began, Moved, Stationary, Ended, Canceled
	}

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>The host sets the touches and the keys held for each frame.</summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static KeyCode[] heldKeys = new KeyCode[0];

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetKey(KeyCode key)
		{
			return heldKeys.Contains(key);
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }
		public static event Action quitting;

		public static void LoadLevel(string name)
		{
			// This stub only records the name and loads no scene, unlike Unity.
			loadedLevelName = name;
		}

		public static void Quit()
		{
			// This stub raises quitting and returns, so the program runs on until its host stops,
			// unlike Unity, which ends the player.
			quitting?.Invoke();
		}

		/// <summary>Prints the address and opens nothing.</summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL (stand-in, nothing opened): " + url);
		}
	}

	/// <summary>Loads the files of the Resources folder beside the built program: a .mat file as a Material named after it, any other as a TextAsset.</summary>
	public static class Resources
	{
		public static object Load(string path)
		{
			return Load(path, typeof(object));
		}

		public static object Load(string path, Type systemTypeInstance)
		{
			string file = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources"), path + ".*").FirstOrDefault();
			if (file == null) {
				return null;
			}
			object asset = file.EndsWith(".mat") ? new Material { name = path } : new TextAsset { text = File.ReadAllText(file) };
			return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>Kept in memory; Save writes them to a plain text file in the working folder, read back at the next launch.</summary>
	public static class PlayerPrefs
	{
		private const string FileName = "PlayerPrefs.txt";
		private static Dictionary<string, string> prefs;

		private static Dictionary<string, string> Prefs
		{
			get {
				if (prefs == null) {
					prefs = File.Exists(FileName) ? File.ReadAllLines(FileName).Select(line => line.Split('\t', 2)).ToDictionary(pair => pair[0], pair => pair[1]) : new Dictionary<string, string>();
				}
				return prefs;
			}
		}

		public static string GetString(string key, string defaultValue)
		{
			return Prefs.TryGetValue(key, out string value) ? value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			Prefs[key] = value;
		}

		public static int GetInt(string key, int defaultValue)
		{
			return int.Parse(GetString(key, defaultValue.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static float GetFloat(string key, float defaultValue)
		{
			return float.Parse(GetString(key, defaultValue.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
		}

		public static void SetFloat(string key, float value)
		{
			SetString(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static void Save()
		{
			File.WriteAllLines(FileName, Prefs.Select(pair => pair.Key + "\t" + pair.Value));
		}

		public static void DeleteAll()
		{
			Prefs.Clear();
		}
	}

	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header)
		{
		}
	}

	public class SerializeField : Attribute
	{
	}
}

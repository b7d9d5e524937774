// Stand-in for Unity 4's device and player services (PlayerPrefs, Application, Screen, Time, Input,
// Handheld): the host sets the readings and sees the requests; PlayerPrefs is a real store in a file.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static string file = "PlayerPrefs.json";
		static Dictionary<string, object> prefs;

		// The file the store is read from at its first use and written to by Save.
		public static string path
		{
			get { return file; }
			set { file = value; prefs = null; }
		}

		public static IDictionary<string, object> entries
		{
			get {
				if (prefs == null) {
					prefs = new Dictionary<string, object>();
					if (File.Exists(file)) {
						foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file))) {
							prefs[pair.Key] = pair.Value.ValueKind == JsonValueKind.Number ? pair.Value.GetInt32() : pair.Value.GetString();
						}
					}
				}
				return prefs;
			}
		}

		public static string GetString(string key)
		{
			object value;
			return entries.TryGetValue(key, out value) && value is string ? (string)value : "";
		}

		public static int GetInt(string key)
		{
			object value;
			return entries.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetString(string key, string value) { entries[key] = value; }
		public static void SetInt(string key, int value) { entries[key] = value; }
		public static bool HasKey(string key) { return entries.ContainsKey(key); }
		public static void DeleteAll() { entries.Clear(); }

		public static void Save()
		{
			File.WriteAllText(file, JsonSerializer.Serialize(entries));
		}
	}

	public static class Application
	{
		// The level the last LoadLevel asked for, till the host loads it.
		public static int? requestedLevel;

		public static void LoadLevel(int index) { requestedLevel = index; }
	}

	public static class Screen
	{
		public static int width = 480;
		public static int height = 800;
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
	}

	public static class Input
	{
		public static Compass compass { get; } = new Compass();
	}

	public class Compass
	{
		public bool enabled { get; set; }
		public Vector3 rawVector { get; set; }
	}

	public static class Handheld
	{
		public static int vibrations;

		public static void Vibrate() { vibrations++; }
	}
}

// Stand-in for Unity's PlayerPrefs: kept in a file, like on a device. Its path is
// $UNITY_PLAYERPREFS, or PlayerPrefs.txt in the user's local application data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, string> values = new Dictionary<string, string>();
		private static string path;

		internal static string Path
		{
			get
			{
				if (path == null)
				{
					string p = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");
					if (string.IsNullOrEmpty(p))
					{
						p = System.IO.Path.Combine(Environment.GetFolderPath(
							Environment.SpecialFolder.LocalApplicationData), "boxing", "PlayerPrefs.txt");
					}
					Open(p);
				}
				return path;
			}
		}

		// Reads the prefs kept at this path.
		internal static void Open(string file)
		{
			path = file;
			values.Clear();
			if (!File.Exists(file)) return;
			foreach (string line in File.ReadAllLines(file))
			{
				int tab = line.IndexOf('\t');
				if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
			}
		}

		private static void Save()
		{
			string dir = System.IO.Path.GetDirectoryName(Path);
			if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in values)
			{
				lines.Add(pair.Key + "\t" + pair.Value);
			}
			File.WriteAllLines(Path, lines);
		}

		private static string Get(string key)
		{
			string value;
			return Path != null && values.TryGetValue(key, out value) ? value : null;
		}

		private static void Set(string key, string value)
		{
			string old = Get(key);
			if (old == value) return;
			values[key] = value;
			// The file is rewritten on every change, unlike Unity, which keeps changes in memory
			// until PlayerPrefs.Save or quitting.
			Save();
		}

		public static int GetInt(string key, int defaultValue)
		{
			string v = Get(key);
			int result;
			return v != null && v.StartsWith("i:") && int.TryParse(v.Substring(2), NumberStyles.Integer,
				CultureInfo.InvariantCulture, out result) ? result : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue)
		{
			string v = Get(key);
			float result;
			return v != null && v.StartsWith("f:") && float.TryParse(v.Substring(2), NumberStyles.Float,
				CultureInfo.InvariantCulture, out result) ? result : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Set(key, "i:" + value.ToString(CultureInfo.InvariantCulture));
		}

		public static void SetFloat(string key, float value)
		{
			Set(key, "f:" + value.ToString("R", CultureInfo.InvariantCulture));
		}
	}
}

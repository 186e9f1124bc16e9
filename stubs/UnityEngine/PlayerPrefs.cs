// Stand-in for Unity's UnityEngine.PlayerPrefs: kept in PlayerPrefs.txt in the working directory,
// one key=value a line, written on every Set.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string File = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (System.IO.File.Exists(File))
					{
						foreach (var line in System.IO.File.ReadAllLines(File))
						{
							int eq = line.IndexOf('=');
							if (eq > 0)
							{
								values[line.Substring(0, eq)] = line.Substring(eq + 1);
							}
						}
					}
				}
				return values;
			}
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			// Every value is kept as text, so a key set with one Set method can be read by any Get
			// whose parse succeeds, while Unity keeps each key's type and gives the default for
			// another type.
			return Values.TryGetValue(key, out var s) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			return Values.TryGetValue(key, out var s) && float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : defaultValue;
		}

		public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var s) ? s : defaultValue;

		public static bool HasKey(string key) => Values.ContainsKey(key);

		public static void SetInt(string key, int value) => SetString(key, value.ToString(CultureInfo.InvariantCulture));

		public static void SetFloat(string key, float value) => SetString(key, value.ToString("R", CultureInfo.InvariantCulture));

		public static void SetString(string key, string value)
		{
			Values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			Values.Clear();
			Save();
		}

		public static void Save() => System.IO.File.WriteAllLines(File, Values.Select(p => p.Key + "=" + p.Value));
	}
}

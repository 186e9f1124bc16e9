using System.Globalization;
using UnityEngine;

/// <summary>
/// Float arrays kept in PlayerPrefs, as one string of comma-separated values under the key.
/// </summary>
public class PlayerPrefsX {
	/// <summary>
	/// An absent key gives size copies of defaultValue.
	/// </summary>
	public static float[] GetFloatArray(string key, float defaultValue, int size) {
		if (!PlayerPrefs.HasKey(key)) {
			float[] values = new float[size];
			for (int i = 0; i < size; i++) {
				values[i] = defaultValue;
			}
			return values;
		}
		string[] parts = PlayerPrefs.GetString(key).Split(',');
		float[] stored = new float[parts.Length];
		for (int i = 0; i < parts.Length; i++) {
			stored[i] = float.Parse(parts[i], CultureInfo.InvariantCulture);
		}
		return stored;
	}

	public static void SetFloatArray(string key, float[] values) {
		string[] parts = new string[values.Length];
		for (int i = 0; i < values.Length; i++) {
			parts[i] = values[i].ToString("R", CultureInfo.InvariantCulture);
		}
		PlayerPrefs.SetString(key, string.Join(",", parts));
	}
}

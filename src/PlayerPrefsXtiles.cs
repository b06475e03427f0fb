using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// Keeps a string array in one PlayerPrefs string. Each entry is stored as its length, ":" and its
/// text, so any characters, "@" and line breaks included, and an empty array come back exactly.
/// </summary>
public static class PlayerPrefsXtiles
{
	public static void SetStringArray(string key, string[] values)
	{
		StringBuilder stored = new StringBuilder();
		foreach (string value in values)
		{
			string text = value ?? string.Empty;
			stored.Append(text.Length).Append(':').Append(text);
		}
		PlayerPrefs.SetString(key, stored.ToString());
	}

	public static string[] GetStringArray(string key)
	{
		string stored = PlayerPrefs.GetString(key);
		List<string> values = new List<string>();
		int position = 0;
		while (position < stored.Length)
		{
			int colon = stored.IndexOf(':', position);
			int length = int.Parse(stored.Substring(position, colon - position));
			values.Add(stored.Substring(colon + 1, length));
			position = colon + 1 + length;
		}
		return values.ToArray();
	}
}

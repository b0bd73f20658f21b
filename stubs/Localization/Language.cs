// Stand-in for the localization asset's Language class: string tables read from Resources/Languages.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public enum LanguageCode { AR, DE, EN, ES, FR, ID, IT, JA, KO, MS, PT, RU, TH, TL, TR, ZH }

/// <summary>
/// Current language and its string table. Each table is a file Resources/Languages/CODE.txt beside
/// the program: one KEY=text a line, "\n" in the text for a line break, blank lines and lines
/// starting with # skipped.
/// </summary>
public static class Language
{
	static LanguageCode current = LanguageCode.EN;

	/// <summary>
	/// The Engine.starts value the saved choice was last read for; any other value means a fresh
	/// start, so the choice saved under "current_language" is read again.
	/// </summary>
	static int loaded_for = int.MinValue;

	static Dictionary<LanguageCode, Dictionary<string, string>> tables = new Dictionary<LanguageCode, Dictionary<string, string>>();

	public static LanguageCode CurrentLanguage()
	{
		CheckStart();
		return current;
	}

	/// <summary>
	/// The text for key in the current language, else in English, else the key itself.
	/// </summary>
	public static string Get(string key)
	{
		CheckStart();
		string text;
		if (Table(current).TryGetValue(key, out text))
			return text;
		if (Table(LanguageCode.EN).TryGetValue(key, out text))
			return text;
		return key;
	}

	/// <summary>
	/// The codes that have a table file, in enum order.
	/// </summary>
	public static string[] GetLanguages()
	{
		CheckStart();
		List<string> codes = new List<string>();
		foreach (LanguageCode code in Enum.GetValues(typeof(LanguageCode)))
		{
			if (File.Exists(TablePath(code)))
				codes.Add(code.ToString());
		}
		return codes.ToArray();
	}

	/// <summary>
	/// Switches to the language named by code ("FR"); an unknown code changes nothing.
	/// </summary>
	public static void SwitchLanguage(string code)
	{
		CheckStart();
		LanguageCode parsed;
		if (TryParse(code, out parsed))
			current = parsed;
	}

	static void CheckStart()
	{
		if (loaded_for == Engine.starts)
			return;
		loaded_for = Engine.starts;
		current = LanguageCode.EN;
		LanguageCode saved;
		if (PlayerPrefs.HasKey("current_language") && TryParse(PlayerPrefs.GetString("current_language"), out saved))
			current = saved;
	}

	/// <summary>
	/// Only the exact code names count, so numbers and other text are refused.
	/// </summary>
	static bool TryParse(string code, out LanguageCode parsed)
	{
		parsed = LanguageCode.EN;
		if (code == null || !Enum.IsDefined(typeof(LanguageCode), code))
			return false;
		parsed = (LanguageCode)Enum.Parse(typeof(LanguageCode), code);
		return true;
	}

	static string TablePath(LanguageCode code)
	{
		return Path.Combine(AppContext.BaseDirectory, "Resources", "Languages", code + ".txt");
	}

	/// <summary>
	/// Reads a table the first time it is asked for; a missing file gives an empty table.
	/// </summary>
	static Dictionary<string, string> Table(LanguageCode code)
	{
		Dictionary<string, string> table;
		if (tables.TryGetValue(code, out table))
			return table;
		table = new Dictionary<string, string>();
		string path = TablePath(code);
		if (File.Exists(path))
		{
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.TrimEnd('\r');
				int eq = line.IndexOf('=');
				if (line.Trim().Length == 0 || line.StartsWith("#") || eq <= 0)
					continue;
				table[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Replace("\\n", "\n");
			}
		}
		tables[code] = table;
		return table;
	}
}

/*
 * Picks the splash screen font from the current language and applies it to the presents and
 * loading labels, then sets both labels to their localized strings. The font choice falls back to
 * English, and RefreshLanguage reapplies everything whenever it is called.
 */
using System;
using UnityEngine;

[Serializable]
public class localization_splashscreen : MonoBehaviour
{
	public UILabel presents;

	public UILabel loading;

	public string _;

	private UIFont selected_font;

	public UIFont english_font;

	public UIFont korean_font;

	public UIFont japanese_font;

	public UIFont russian_font;

	public UIFont thai_font;

	public UIFont chinese_font;

	public void Start()
	{
		RefreshLanguage();
	}

	public virtual void RefreshLanguage()
	{
		// There is no Arabic branch here, so Arabic, like any other unlisted code, gets the
		// English font.
		var languageCode = Language.CurrentLanguage();
		if (languageCode == LanguageCode.KO)
		{
			selected_font = korean_font;
		}
		else if (languageCode == LanguageCode.JA)
		{
			selected_font = japanese_font;
		}
		else if (languageCode == LanguageCode.RU)
		{
			selected_font = russian_font;
		}
		else if (languageCode == LanguageCode.TH)
		{
			selected_font = thai_font;
		}
		else if (languageCode == LanguageCode.ZH)
		{
			selected_font = chinese_font;
		}
		else
		{
			selected_font = english_font;
		}
		presents.font = selected_font;
		loading.font = selected_font;
		// Both strings come from Language.Get, so changing what a label shows means editing the
		// localization table, not this code.
		presents.text = Language.Get("LOAD_SCREEN_PRESENTS");
		loading.text = Language.Get("LOAD_SCREEN_LOADING");
	}

	public void Main()
	{
	}
}

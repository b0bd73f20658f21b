/*
 * Sets the mission pre-load screen's single loading label to a font chosen from the current
 * language code, with English as the fallback, and fills it with the localized loading text. Start
 * applies this once. RefreshLanguage is public, so it can be called again to reapply the font and
 * text.
 */
using System;
using UnityEngine;

[Serializable]
public class localization_missionpreload : MonoBehaviour
{
	public UILabel loading;

	public string _;

	private UIFont selected_font;

	public UIFont english_font;

	public UIFont korean_font;

	public UIFont japanese_font;

	public UIFont russian_font;

	public UIFont thai_font;

	public UIFont chinese_font;

	public UIFont arabic_font;

	public void Start()
	{
		RefreshLanguage();
	}

	public virtual void RefreshLanguage()
	{
		// The language check runs in order from Korean to Arabic, and any other code uses the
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
		else if (languageCode == LanguageCode.AR)
		{
			selected_font = arabic_font;
		}
		else
		{
			selected_font = english_font;
		}
		// The font is assigned before the text, so the new string is drawn with the font for the
		// new language.
		loading.font = selected_font;
		loading.text = Language.Get("LOAD_SCREEN_LOADING");
	}

	public void Main()
	{
	}
}

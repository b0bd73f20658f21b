/*
 * Sets the mission loading screen's tips and loading labels to a font that matches the current
 * language, falling back to English, and fills the loading label with localized text. The tips
 * label gets only its font here. RefreshLanguage can be called again to reapply both after a
 * language change.
 */
using System;
using UnityEngine;

[Serializable]
public class localization_missionload : MonoBehaviour
{
	public UILabel tips;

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
		// Arabic is one of the languages handled here. Any code not listed falls through to the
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
		// Both labels share one selected font. An unassigned font field for the active language
		// leaves that label's font null.
		tips.font = selected_font;
		loading.font = selected_font;
		loading.text = Language.Get("LOAD_SCREEN_LOADING");
	}

	public void Main()
	{
	}
}

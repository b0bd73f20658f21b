/*
 * Chooses a language-specific font for the tutorial's skip label and subtitle label, with English
 * as the fallback for unlisted codes, and sets the localized text of the skip label. Start runs
 * this once. RefreshLanguage is public and reapplies the font and text when called again.
 */
using System;
using UnityEngine;

[Serializable]
public class localization_tutorial : MonoBehaviour
{
	public UILabel TUTORIAL_SKIP;

	public UILabel subtitles;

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
		// Arabic has no branch here and falls through to the English font.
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
		TUTORIAL_SKIP.font = selected_font;
		// Only the subtitle label's font is set here. Its text is not assigned by this method.
		subtitles.font = selected_font;
		TUTORIAL_SKIP.text = Language.Get("TUTORIAL_SKIP");
	}

	public void Main()
	{
	}
}
